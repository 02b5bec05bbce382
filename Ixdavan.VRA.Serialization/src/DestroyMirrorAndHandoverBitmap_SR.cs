/*
 * Pairs a mirror identifier with a second volume identifier and moves them through the same
 * '<...>' text form, mirror identifier first. Serialize, Deserialize, CompareTo, GetHashCode and
 * ToString all visit the two fields in that order. A new field must be added to each of them at
 * the matching position, or the written and read layouts drift apart.
 */
namespace Ixdavan.VRA.Serialization
{
    using System;
    using System.IO;
    using System.Text;


    public class DestroyMirrorAndHandoverBitmap_SR : BaseSerializable
    {
        public ulong MirrorIdentifier { get; protected set; }
        public ulong BitmapHandoverPrtVolId { get; protected set; }



        public DestroyMirrorAndHandoverBitmap_SR()
        {
            this.MirrorIdentifier = 0;
            this.BitmapHandoverPrtVolId = 0;
        }

        public DestroyMirrorAndHandoverBitmap_SR(ulong mirrorIdentifier, ulong bitmapHandoverPrtVolId)
        {
            this.MirrorIdentifier = mirrorIdentifier;
            this.BitmapHandoverPrtVolId = bitmapHandoverPrtVolId;
        }


        public override void Serialize(StreamWriter s)
        {
            s.Write(String.Format("<"));

            // The two numbers are written back to back, separated only by their own brackets; for
            // example, 1 and 2 give <<1><2>>.
            s.Write(String.Format("<{0:X}>", this.MirrorIdentifier));

            s.Write(String.Format("<{0:X}>", this.BitmapHandoverPrtVolId));

            s.Write(String.Format(">"));
        }


        /// <summary>
        /// Reads the fields in exactly the order Serialize wrote them. Swapping the two reads would
        /// exchange the values without failing, since both are plain numbers.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] charBuf = new char[2];
            s.Read(charBuf, 0, 1);
            if (charBuf[0] == containerEndChar)
            {
                return false;
            }

            if (charBuf[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }

            ulong su_MirrorIdentifier = 0;
            BaseSerializable.DeserializeUlong(s, '*', out su_MirrorIdentifier);
            this.MirrorIdentifier = su_MirrorIdentifier;

            ulong su_BitmapHandoverPrtVolId = 0;
            BaseSerializable.DeserializeUlong(s, '*', out su_BitmapHandoverPrtVolId);
            this.BitmapHandoverPrtVolId = su_BitmapHandoverPrtVolId;

            // The closing '>' must follow directly after the second field, so input with an extra
            // field fails here.
            s.Read(charBuf, 0, 1);
            if (charBuf[0] != '>')
            {
                throw new FormatException("class serialization does not end with '>'");
            }

            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*'))
            {
                throw new FormatException("main class deserialization failed");
            }

        }


        /// <summary>
        /// Orders by mirror identifier and uses the second identifier only to break ties, so 1/9
        /// sorts before 2/0.
        /// </summary>
        public override int CompareTo(Object o)
        {
            DestroyMirrorAndHandoverBitmap_SR comp = (DestroyMirrorAndHandoverBitmap_SR)o;

            int ret;

            ret = this.MirrorIdentifier.CompareTo(comp.MirrorIdentifier);
            if (ret != 0)
            {
                return ret;
            }
            ret = this.BitmapHandoverPrtVolId.CompareTo(comp.BitmapHandoverPrtVolId);
            if (ret != 0)
            {
                return ret;
            }

            return 0;
        }

        public override bool Equals(Object obj)
        {
            //Check for null and compare run-time types.
            if ((obj == null) || this.GetType() != obj.GetType())
            {
                return false;
            }

            return this.CompareTo(obj) == 0;
        }

        /// <summary>
        /// Adds the two field hashes, so objects that compare equal get equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            return 0
                + this.MirrorIdentifier.GetHashCode()
                + this.BitmapHandoverPrtVolId.GetHashCode()
                ;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<");

            sb.Append("MirrorIdentifier=");
            sb.Append(this.MirrorIdentifier.ToString());

            sb.Append(" ");

            sb.Append("BitmapHandoverPrtVolId=");
            sb.Append(this.BitmapHandoverPrtVolId.ToString());

            sb.Append(" ");

            sb.Append(">");
            return sb.ToString();
        }

        public override void SetRandom(Random rand)
        {

            // Draws the mirror identifier first and then the second identifier from the same rand.
            this.MirrorIdentifier = NextUInt64(rand);

            this.BitmapHandoverPrtVolId = NextUInt64(rand);
        }


    } // class DestroyMirrorAndHandoverBitmap_SR
}
