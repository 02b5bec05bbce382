/*
 * Pairs a volume identifier with a free-space value and converts both to and from bracketed hex
 * text on a stream, reading them back in the order they are written. It serves as the list entry
 * type in GrainPoolStatus_SR, whose reader calls Deserialize with ']' so that a false return here
 * ends that list. CompareTo orders by volume first, then free space.
 */
using System;
namespace Ixdavan.VRA.Serialization
{
    public class VolumeIdAndFreeSpace_SR : BaseSerializable
    {
        // Constructor
        public VolumeIdAndFreeSpace_SR()
        {
            VolumeId = 0;
            FreeSpace = 0;
        }

        /// <summary>
        /// Constructor.
        /// Initializes all fields.
        /// </summary>
        public VolumeIdAndFreeSpace_SR(ulong volumeId, ulong freeSpace)
        {
            VolumeId = volumeId;
            FreeSpace = freeSpace;
        }

        // The volume ID.
        public ulong VolumeId { get; protected set; }

        // The amount of free space in the volume.
        public ulong FreeSpace { get; protected set; }


        public override void Serialize(System.IO.StreamWriter s)
        {

            s.Write("<");

            // Volume 16 with 4096 free serializes as "<<10><1000>>", with the identifier first.
            s.Write(string.Format("<{0:X}>", VolumeId));

            s.Write(string.Format("<{0:X}>", FreeSpace));

            s.Write(">");
        
        }

        public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
        {

            char[] buf = new char[2];

            s.Read(buf, 0, 1);
            // Inside GrainPoolStatus_SR's list this character is ']', and a false return here is
            // what ends that list.
            if (buf[0] == containerEndChar)
            {
                return false;
            }

            if (buf[0] != '<')
            {
                throw new System.FormatException("class serialization does not start with '<'");
            }

            ulong volumeId0 = new System.Int64();

            BaseSerializable.DeserializeUlong(s, '*', out volumeId0);   

            this.VolumeId = (ulong)volumeId0;

            ulong freeSpace0 = new System.Int64();

            // Read second because Serialize writes it second; the two fields carry no other marker
            // to tell them apart.
            BaseSerializable.DeserializeUlong(s, '*', out freeSpace0);   

            this.FreeSpace = (ulong)freeSpace0;

            s.Read(buf, 0, 1);
            if (buf[0] != '>')
            {
                throw new System.FormatException("class serialization does not end with '>'");
            }

            return true;
        }

        public override void Deserialize(System.IO.StreamReader s)
        {

            if (!Deserialize(s, '*'))
            {
                throw new System.FormatException("main class deserialization failed");
            }

        }

        public override int CompareTo(object o)
        {
            int tmpReturn = 0;

            // A null argument passes the cast and then fails on the first property read, while
            // another type fails at the cast.
            VolumeIdAndFreeSpace_SR obj = (VolumeIdAndFreeSpace_SR)o;

            tmpReturn = VolumeId.CompareTo(obj.VolumeId);
            if (tmpReturn != 0)
            {
                return tmpReturn;
            }

            // Free space only decides between entries on the same volume.
            tmpReturn = FreeSpace.CompareTo(obj.FreeSpace);
            if (tmpReturn != 0)
            {
                return tmpReturn;
            }

            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType()) return false;

            return this.CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            int tmpHashCode = 0;

            tmpHashCode += VolumeId.GetHashCode();
            // The hash is a plain sum, so volume 1 with 2 free and volume 2 with 1 free hash alike
            // while comparing unequal; equal objects still hash equal.
            tmpHashCode += FreeSpace.GetHashCode();

            return tmpHashCode;
        }

        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            builder.Append("<");

            builder.Append("VolumeId=");
            builder.Append((this.VolumeId == null ? "null" : this.VolumeId.ToString()));
            builder.Append(" ");

            builder.Append("FreeSpace=");
            // Both values print in decimal, not the hex used by Serialize.
            builder.Append((this.FreeSpace == null ? "null" : this.FreeSpace.ToString()));
            builder.Append(" ");

            builder.Append(">");

            return builder.ToString();
        }

        public override void SetRandom(System.Random rand)
        {
            VolumeId = BaseSerializable.NextUInt64(rand);

            // Both fields get independent full-range random values.
            FreeSpace = BaseSerializable.NextUInt64(rand);

        }
    }
}
