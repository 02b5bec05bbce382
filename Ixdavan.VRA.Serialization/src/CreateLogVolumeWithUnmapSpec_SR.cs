/*
 * Holds a volume identifier, a nested disk-location object and an unmap flag, and converts them to
 * and from a bracketed text form. In that form each scalar is written as uppercase hex inside
 * angle brackets. Serialize and the two-argument Deserialize must walk the fields in the same
 * order (VolumeIdentifier, Dlp, IsUnmapAllowed), because the reader relies on position alone.
 * CompareTo orders instances field by field in that same order, and Equals and GetHashCode are
 * built on it.
 */
using System;
using System.Text;
using System.Xml.Serialization;

namespace Ixdavan.VRA.Serialization
{
    public class CreateLogVolumeWithUnmapSpec_SR: BaseSerializable
    {
        public CreateLogVolumeWithUnmapSpec_SR()
        {
            VolumeIdentifier = 0;
            // Dlp starts as a fresh nested object rather than null, because Serialize, CompareTo,
            // GetHashCode, ToString and SetRandom all call into it directly.
            Dlp = new DiskLocationParams_SR();
            IsUnmapAllowed = false;
        }

        public CreateLogVolumeWithUnmapSpec_SR(UInt64 volumeIdentifier, DiskLocationParams_SR dlp, Boolean isUnmapAllowed)
        {
            VolumeIdentifier = volumeIdentifier;
            Dlp = dlp;
            IsUnmapAllowed = isUnmapAllowed;
        }

        public UInt64 VolumeIdentifier { get; protected set; }
        public DiskLocationParams_SR Dlp { get; protected set; }
        public Boolean IsUnmapAllowed { get; protected set; }

        #region IBinarySerializable

        /// <summary>
        /// Writes an outer '&lt;', the fields, then '&gt;'. For example, VolumeIdentifier 26 with
        /// IsUnmapAllowed true gives "&lt;&lt;1A&gt;", then whatever Dlp.Serialize writes, then
        /// "&lt;1&gt;&gt;".
        /// </summary>
        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<");
            s.Write(String.Format("<{0:X}>", VolumeIdentifier));
            Dlp.Serialize(s);
            s.Write(String.Format("<{0:X}>", IsUnmapAllowed ? 1 : 0));
            s.Write(">");
        }

        /// <summary>
        /// Returns false without reading further when the first character equals containerEndChar,
        /// so a caller reading a sequence can detect its end. Otherwise the object must begin with
        /// '&lt;' and end with '&gt;', or a FormatException is thrown; the fields inside are read
        /// with '*' as their end character.
        /// </summary>
        public bool Deserialize(System.IO.StreamReader s, Char containerEndChar)
        {
            char[] readChars = new Char[2];
            s.Read(readChars, 0, 1);

            if (readChars[0] == containerEndChar)
                return false;

            if (readChars[0] != '<')
                throw new FormatException("class serialization does not start with '<'");

            {
                UInt64 val = 0;
                DeserializeUlong(s, '*', out val);
                VolumeIdentifier = val;
            }
            {
                DiskLocationParams_SR val = new DiskLocationParams_SR();
                val.Deserialize(s, '*');
                Dlp = val;
            }
            {
                Boolean val = false;
                DeserializeBool(s, '*', out val);
                IsUnmapAllowed = val;
            }

            // After the last field the next character must close this object; anything else means
            // the reader and writer disagree on the field layout.
            s.Read(readChars, 0, 1);

            if (readChars[0] != '>')
                throw new FormatException("class serialization does not end with '>'");

            return true;
        }

        public override void Deserialize(System.IO.StreamReader s)
        {
            if (!Deserialize(s, '*'))
                throw new FormatException("main class deserialization failed");
        }

        /// <summary>
        /// The cast throws for an object of another type, and Equals checks the runtime type first
        /// so it never reaches that case. For the bool field, false sorts before true.
        /// </summary>
        public override int CompareTo(object o)
        {
            int retval;

            CreateLogVolumeWithUnmapSpec_SR obj = (CreateLogVolumeWithUnmapSpec_SR)o;

            retval = VolumeIdentifier.CompareTo(obj.VolumeIdentifier);
            if (retval != 0)
                return retval;

            retval = Dlp.CompareTo(obj.Dlp);
            if (retval != 0)
                return retval;

            retval = IsUnmapAllowed.CompareTo(obj.IsUnmapAllowed);
            if (retval != 0)
                return retval;

            return 0;
        }

        public override bool Equals(object obj)
        {
            //Check for null and compare run-time types
            if ((obj == null) || !this.GetType().Equals(obj.GetType()))
                return false;
            else
                return (CompareTo(obj) == 0);
        }

        /// <summary>
        /// Sums the field hashes, so instances that CompareTo calls equal also hash equally.
        /// </summary>
        public override int GetHashCode()
        {
            int retval = 0;

            retval += VolumeIdentifier.GetHashCode();
            retval += Dlp.GetHashCode();
            retval += IsUnmapAllowed.GetHashCode();

            return retval;
        }

        #endregion //IBinarySerialization

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            builder.Append("<");

            builder.Append("VolumeIdentifier=");
            builder.Append(VolumeIdentifier.ToString());
            builder.Append(" ");
            builder.Append("Dlp=");
            builder.Append(Dlp.ToString());
            builder.Append(" ");
            builder.Append("IsUnmapAllowed=");
            builder.Append(IsUnmapAllowed.ToString());
            builder.Append(" ");

            builder.Append(">");

            return builder.ToString();
        }

        #region UnitTest

        /// <summary>
        /// rand.Next(0, 2) yields 0 or 1, giving each flag value about half the time.
        /// </summary>
        public override void SetRandom(System.Random rand)
        {
            VolumeIdentifier = NextUInt64(rand);
            Dlp.SetRandom(rand);
            IsUnmapAllowed = ((byte)rand.Next(0, 2)) == 0 ? false : true;
        }

        #endregion //UnitTest
    }
}
