using System;
using System.Runtime.Serialization;
using Ixdavan.Infra;

namespace Ixdavan.Zalrolin.Zcm.Interfaces
{
    [DataContract]
    public class RouteGroupIdentifierNameDTO : IEquatable<RouteGroupIdentifierNameDTO>
    {
        public RouteGroupIdentifierNameDTO(Guid identifier, string name)
        {
            Identifier = identifier;
            Name = name;
        }

        [DataMember]
        public Guid Identifier { get; private set; }

        [DataMember]
        public string Name { get; private set; }

        public bool Equals(RouteGroupIdentifierNameDTO other)
        {
            return other != null && Identifier == other.Identifier && Name == other.Name;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as RouteGroupIdentifierNameDTO);
        }

        public override int GetHashCode()
        {
            return Identifier.GetHashCode() ^ HashCodeUtils.SafeGetHashCode(Name);
        }

        public override string ToString()
        {
            return $"{Name} ({Identifier})";
        }
    }
}
