using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Ixdavan.Zalrolin.Common.VirtualizationManager
{
    [DataContract]
    public class NamedEntity<T>
    {
        public NamedEntity(T entity, string name)
        {
            Entity = entity;
            Name = name;
        }

        [DataMember]
        public T Entity { get; private set; }

        [DataMember]
        public string Name { get; private set; }

        public override bool Equals(object obj)
        {
            var other = obj as NamedEntity<T>;
            return other != null && EqualityComparer<T>.Default.Equals(Entity, other.Entity) && Name == other.Name;
        }

        public override int GetHashCode()
        {
            return EqualityComparer<T>.Default.GetHashCode(Entity) * 397 ^ (Name?.GetHashCode() ?? 0);
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
