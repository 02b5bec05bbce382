/*
 * Bundles a return code with a nested bitmap object and writes them as one '<...>' record: the
 * code as an Int32 hex field, followed inline by the bitmap's own serialized form. Reading mirrors
 * this. The code is parsed as an enum, and a fresh bitmap object is filled by its own Deserialize,
 * so the bitmap's format is owned entirely by that type. CompareTo, Equals and GetHashCode look at
 * the code first and then delegate to the bitmap.
 */
namespace Ixdavan.VRA.Serialization
{
    using System;
    using System.IO;
    using System.Text;


    public class GetBackupCbtRsp_SR : BaseSerializable
    {
        public ReturnCode_SR ReturnCode { get; protected set; }
        /// <summary>
        /// Serialize, CompareTo, GetHashCode, ToString and SetRandom all dereference this, so it
        /// must not be null.
        /// </summary>
        public Bitmap_SR Bitmap { get; protected set; }



        public GetBackupCbtRsp_SR()
        {
            this.ReturnCode = ReturnCode_SR.RC__SUCCESS;
            // A new bitmap is created so that a default-constructed instance can be serialized,
            // compared and hashed without a null check.
            this.Bitmap = new Bitmap_SR();
        }

        public GetBackupCbtRsp_SR(ReturnCode_SR returnCode, Bitmap_SR bitmap)
        {
            this.ReturnCode = returnCode;
            this.Bitmap = bitmap;
        }


        public override void Serialize(StreamWriter s)
        {
            s.Write(String.Format("<"));

            // The enum is cast to Int32 before formatting, so it is written as a hex number rather
            // than as its name.
            s.Write(String.Format("<{0:X}>", (Int32)this.ReturnCode));

            this.Bitmap.Serialize(s);

            s.Write(String.Format(">"));
        }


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

            ReturnCode_SR se_ReturnCode = ReturnCode_SR.RC__SUCCESS;
            BaseSerializable.DeserializeEnum<ReturnCode_SR>(s, '*', out se_ReturnCode);
            this.ReturnCode = se_ReturnCode;

            // Deserializes into a new bitmap and only then replaces the property, so a bitmap
            // passed to the constructor is not modified.
            Bitmap_SR Bitmap_SR_obj = new Bitmap_SR();
            Bitmap_SR_obj.Deserialize(s, '*');
            this.Bitmap = Bitmap_SR_obj;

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


        public override int CompareTo(Object o)
        {
            GetBackupCbtRsp_SR comp = (GetBackupCbtRsp_SR)o;

            int ret;

            // Enum comparison orders by the underlying numeric value.
            ret = this.ReturnCode.CompareTo(comp.ReturnCode);
            if (ret != 0)
            {
                return ret;
            }
            ret = this.Bitmap.CompareTo(comp.Bitmap);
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

        public override int GetHashCode()
        {
            return 0
                + this.ReturnCode.GetHashCode()
                + this.Bitmap.GetHashCode()
                ;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<");

            sb.Append("ReturnCode=");
            sb.Append(this.ReturnCode.ToString());

            sb.Append(" ");

            sb.Append("Bitmap=");
            sb.Append(this.Bitmap.ToString());

            sb.Append(" ");

            sb.Append(">");
            return sb.ToString();
        }

        public override void SetRandom(Random rand)
        {

            // Any value from 0 to 99 is cast to the enum, whether or not it names a member.
            this.ReturnCode = (ReturnCode_SR)rand.Next(0, 100);

            // Randomizes the bitmap already held rather than a new one, so a bitmap shared through
            // the constructor changes too.
            this.Bitmap.SetRandom(rand);
        }


    } // class GetBackupCbtRsp_SR
}
