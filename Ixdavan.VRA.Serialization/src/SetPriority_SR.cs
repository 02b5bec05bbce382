/*
 * Holds a volume identifier and a ProtectionGroupPriority_SR value and moves them to and from a
 * bracketed text form on a stream. Serialize writes the volume as hex and the enum as its
 * underlying int in hex, each in angle brackets, inside an outer '<' and '>'. Deserialize reads
 * the volume with the ulong helper and the priority with the generic enum helper, in that order.
 * CompareTo orders by volume and then by the enum's underlying value, and Equals and GetHashCode
 * follow from it.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    // SR version should be incremented every time a class is added or changed


    /// <summary>
    /// Serialization Class SetPriority_SR
    /// </summary>
    public class SetPriority_SR : BaseSerializable
    {
        #region Properties

        public UInt64 VolumeIdentifier
        {
            get;

            protected set;
        }

        /// <summary>
        /// The enum travels as its numeric value, so changing a member's number changes what is
        /// written and read.
        /// </summary>
        public ProtectionGroupPriority_SR Priority
        {
            get;

            protected set;
        }

        #endregion Properties

        #region Constructors

        public SetPriority_SR()
        {
            VolumeIdentifier = 0;
            // PG_PRIORITY__LOW is the default both here and for the local in Deserialize.
            Priority = ProtectionGroupPriority_SR.PG_PRIORITY__LOW;
        }

        public SetPriority_SR(UInt64 volumeIdentifier, ProtectionGroupPriority_SR priority)
        {
            VolumeIdentifier = volumeIdentifier;
            Priority = priority;
        }

        #endregion Constructors

        #region SerializationMethods

        /// <summary>
        /// Serialize 
        /// </summary>
        /// <param name="s">stream</param>
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            s.Write(string.Format("<{0:X}>", VolumeIdentifier));
            // The cast to int makes the hex specifier write the member's number instead of its
            // name; a member with value 2 writes "<2>".
            s.Write(string.Format("<{0:X}>", (int)Priority));

            s.Write(">");
        }

        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="s">stream</param>
        /// <param name="containerEndChar">container's end char displayed in simple serialization </param>
        /// <returns>true if succeeded to deserialize, false otherwise </returns>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] inArray = new char[2];
            s.Read(inArray, 0, 1);
            // A leading container end character marks an empty slot: the method returns false and
            // nothing is read further.
            if (inArray[0] == containerEndChar)
            {
                return false;
            }
            else if (inArray[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }

            UInt64 VolumeIdentifier_ = 0;
            DeserializeUlong(s, '*', out VolumeIdentifier_);
            VolumeIdentifier = VolumeIdentifier_;

            ProtectionGroupPriority_SR Priority_ = ProtectionGroupPriority_SR.PG_PRIORITY__LOW;
            // The priority is read after the volume, through the generic enum helper, in the same
            // order Serialize writes them.
            DeserializeEnum<ProtectionGroupPriority_SR>(s, '*', out Priority_);
            Priority = Priority_;


            // The outer '>' must follow the priority directly.
            s.Read(inArray, 0, 1);

            if (inArray[0] != '>')
            {
                throw new FormatException("class serialization does not end with '>'");
            }

            return true;
        }

        /// <summary>
        /// Deserialize
        /// </summary>
        /// <param name="s">stream</param>
        public override void Deserialize(StreamReader s)
        {
            // Supplies '*' as the end character, so a leading '*' is reported as a failed
            // deserialization.
            if (!Deserialize(s, '*'))
            {
                throw new FormatException("main class deserialization failed");
            }
        }

        #endregion SerializationMethods

        #region OtherMethods


        public override int CompareTo(object o)
        {
            int cmp;
            // Throws for a null or wrongly typed argument; Equals checks both first.
            SetPriority_SR object2 = (SetPriority_SR)o;
            cmp = VolumeIdentifier.CompareTo(object2.VolumeIdentifier);
            if (cmp != 0)
            {
                return cmp;
            }
            // Enum CompareTo compares the underlying numbers, so the order follows the numeric
            // member values, not their names.
            cmp = Priority.CompareTo(object2.Priority);
            if (cmp != 0)
            {
                return cmp;
            }
            return 0;
        }

        // override object.Equals
        public override bool Equals(object obj)
        {
            //
            // See the full list of guidelines at
            //   http://go.microsoft.com/fwlink/?LinkID=85237
            // and also the guidance for operator== at
            //   http://go.microsoft.com/fwlink/?LinkId=85238
            //

            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }

            // Equal means the same volume and the same numeric priority.
            return this.CompareTo(obj) == 0;
        }

        // override object.GetHashCode
        public override int GetHashCode()
        {
            int res = 0;
            res += VolumeIdentifier.GetHashCode();
            // The enum's hash is derived from its underlying value, so equal priorities hash the
            // same.
            res += Priority.GetHashCode();
            return res;
        }

        /// <summary>
        /// Create string from class instance
        /// </summary>
        /// <returns> string </returns>
        public override string ToString()
        {
            StringBuilder objectString = new StringBuilder();
            objectString.Append("<");
            objectString.Append("VolumeIdentifier=");
            objectString.Append(VolumeIdentifier.ToString());
            objectString.Append(" ");
            objectString.Append("Priority=");
            // Enum ToString prints the member name, or the plain number when the value matches no
            // defined member.
            objectString.Append(Priority.ToString());
            objectString.Append(" ");
            objectString.Append(">");
            return objectString.ToString();
        }

        /// <summary>
        /// Set random values to class members for testing  purposes
        /// </summary>
        /// <param name="rand">random seed</param>
        public override void SetRandom(Random rand)
        {
            VolumeIdentifier = NextUInt64(rand);
            // Any int from 0 to 99 is cast to the enum, whether or not a member with that number
            // exists, so ToString may print a bare number for random instances.
            Priority = (ProtectionGroupPriority_SR)rand.Next(0, 100);
        }

        #endregion OtherMethods
    }
}
