/*
 * Holds a contact's name, email and phone number as an immutable data-contract object.
 */
using System;
using System.Runtime.Serialization;

namespace ZcmCommon.VisualObject;

[DataContract,Serializable]
public class ContactInfoVisualObject
{
    /// <summary>
    /// Parameters come in the order name, email, phoneNumber, which differs from ToString's name,
    /// phone, mail order. The two adjacent strings are easy to swap.
    /// </summary>
    public ContactInfoVisualObject(string name, string email, string phoneNumber)
    {
        PhoneNumber = phoneNumber;
        Name = name;
        Email = email;
    }

    [DataMember]
    public string Name { get; private set; }
    [DataMember]
    public string PhoneNumber { get; private set; }
    [DataMember]
    public string Email { get; private set; }

    public override string ToString()
    {
        return $"[ContactInfoVisualObject: name={Name} phone={PhoneNumber} mail={Email}]";
    }
}
