/*
 * Pairs the service profiles available for selection with the one currently selected. Instances
 * are compared and hashed by those two values.
 */
using System;
using System.Runtime.Serialization;

namespace ZcmCommon.VisualObject;

[DataContract,Serializable]
public class ManageServiceProfileVisualObject : IEquatable<ManageServiceProfileVisualObject>
{
    [DataMember]
    public PotentialServiceProfileSelection Potentials { get; private set; }
    [DataMember]
    public ServiceProfileVisualObject SelectedServiceProfile { get; private set; }

    public ManageServiceProfileVisualObject(PotentialServiceProfileSelection potentials, ServiceProfileVisualObject selectedServiceProfile)
    {
        Potentials = potentials;
        SelectedServiceProfile = selectedServiceProfile;
    }

    public override string ToString()
    {
        return $"ManageServiceProfileVisualObject: Potentials={Potentials}, SelectedServiceProfile={SelectedServiceProfile}";
    }

    public bool Equals(ManageServiceProfileVisualObject other)
    {
        // Unlike the object overload's filtering, there is no same-reference shortcut here. Both
        // members of this instance must be non-null, or the comparison throws.
        if (ReferenceEquals(null, other))
        {
            return false;
        }

        return Potentials.Equals(other.Potentials)
               && SelectedServiceProfile.Equals(other.SelectedServiceProfile);
    }

    public override bool Equals(object obj)
    {
        if (ReferenceEquals(null, obj))
        {
            return false;
        }

        // The is test also accepts derived types, since the class is not sealed, so equality here
        // is not limited to an exact type match.
        if (!(obj is ManageServiceProfileVisualObject))
        {
            return false;
        }

        return Equals(obj as ManageServiceProfileVisualObject);
    }

    public override int GetHashCode()
    {
        unchecked
        {
            // Uses the same two members as Equals, so equal instances yield equal hashes.
            return Potentials.GetHashCode() ^ SelectedServiceProfile.GetHashCode();
        }
    }
}
