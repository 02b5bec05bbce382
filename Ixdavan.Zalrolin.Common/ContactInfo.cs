using System;
using System.Runtime.Serialization;

namespace Ixdavan.Zalrolin.Common
{
    [DataContract]
    public class ContactInfo : IEquatable<ContactInfo>
    {
        public ContactInfo(string name, string email, string phoneNumber)
        {
            Name = name;
            Email = email;
            PhoneNumber = phoneNumber;
        }

        [DataMember]
        public string Name { get; private set; }

        [DataMember]
        public string Email { get; private set; }

        [DataMember]
        public string PhoneNumber { get; private set; }

        public bool Equals(ContactInfo other)
        {
            return other != null && Name == other.Name && Email == other.Email && PhoneNumber == other.PhoneNumber;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ContactInfo);
        }

        public override int GetHashCode()
        {
            return (Name?.GetHashCode() ?? 0) ^ (Email?.GetHashCode() ?? 0) ^ (PhoneNumber?.GetHashCode() ?? 0);
        }

        public override string ToString()
        {
            return $"[ContactInfo: name={Name} phone={PhoneNumber} mail={Email}]";
        }
    }
}
