/*
 * Carries one optional nested DriverBm_SR and moves it to and from a bracketed text stream.
 * Because the nested value may be null, Serialize writes a presence flag in hex before the nested
 * object's own text, and Deserialize reads that flag to decide whether to parse a bitmap at all.
 * Comparison, hashing and the readable string each handle null as a separate state instead of
 * failing on it, and Equals relies on CompareTo for its result.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    // SR version should be incremented every time a class is added or changed

    /// <summary>
    /// Serialization Class GetBitmapAndPauseRsp_SR
    /// </summary>
    public class GetBitmapAndPauseRsp_SR : BaseSerializable
    {
        #region Properties

        /// <summary>
        /// Null is a valid value that means no bitmap is present, and each method below checks for
        /// it.
        /// </summary>
        public DriverBm_SR DriverBitmap
        {
            get;

            protected set;
        }

        #endregion Properties

        #region Constructors

        public GetBitmapAndPauseRsp_SR()
        {
            // Starts without a bitmap, which serializes as "<<0>>".
            DriverBitmap = null;
        }

        public GetBitmapAndPauseRsp_SR(DriverBm_SR driverBitmap)
        {
            DriverBitmap = driverBitmap;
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
            // The flag is 0 for a null bitmap and 1 otherwise. Worked example: null writes
            // "<<0>>", while a present bitmap writes "<<1>", then the bitmap's own text, then ">".
            int DriverBitmap_ = (DriverBitmap == null) ? 0 : 1;
            s.Write(string.Format("<{0:X}>", DriverBitmap_));
            if (DriverBitmap_ != 0)
            {
                DriverBitmap.Serialize(s);
            }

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
            if (inArray[0] == containerEndChar)
            {
                return false;
            }
            else if (inArray[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }

            int DriverBitmap_ = 0;
            // The flag is read as an int, and any nonzero value, not only 1, is taken to mean a
            // bitmap follows.
            DeserializeInt(s, '*', out DriverBitmap_);
            // When the flag is zero the property is not assigned, so it keeps whatever value it
            // held before the call.
            if (DriverBitmap_ != 0)
            {
                DriverBitmap = new DriverBm_SR();
                // The bitmap is parsed into a fresh instance with '*' as its end character, and
                // only then stored in the property.
                DriverBm_SR DriverBitmap__ = new DriverBm_SR();
                DriverBitmap__.Deserialize(s, '*');
                DriverBitmap = DriverBitmap__;
            }


            // The closing '>' is expected directly after the flag or after the nested bitmap's own
            // closing text.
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
            // A leading '*' counts as failure here, because the one-argument form never expects an
            // empty slot.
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
            GetBitmapAndPauseRsp_SR object2 = (GetBitmapAndPauseRsp_SR)o;
            // Null-ness is compared first. bool.CompareTo puts false before true, so an object
            // that has a bitmap sorts before one that does not.
            bool object1_ = (DriverBitmap == null);
            bool object2_ = (object2.DriverBitmap == null);
            cmp = object1_.CompareTo(object2_);
            if (cmp != 0)
            {
                return cmp;
            }
            // If both bitmaps are null the objects are equal. Returning here keeps CompareTo from
            // being called on a null bitmap.
            if (object1_)
            {
                return 0;
            }
            cmp = DriverBitmap.CompareTo(object2.DriverBitmap);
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

            // Same type and a CompareTo result of zero, so two empty responses are equal.
            return this.CompareTo(obj) == 0;
        }

        // override object.GetHashCode
        public override int GetHashCode()
        {
            int res = 0;
            // A null bitmap adds nothing, so every empty response hashes to 0.
            if (DriverBitmap != null)
            {
                res += DriverBitmap.GetHashCode();
            }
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
            objectString.Append("DriverBitmap=");
            if (DriverBitmap == null)
            {
                // "NA" marks the absent bitmap in the readable form, for example "<DriverBitmap=NA
                // >".
                objectString.Append("NA");
            }
            else
            {
                objectString.Append(DriverBitmap.ToString());
            }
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
            // Even draws leave the bitmap null and odd draws create and randomize one, so roughly
            // half the random instances test the null path.
            bool DriverBitmap_ = rand.Next(0, int.MaxValue) % 2 == 0 ? false : true;
            if (DriverBitmap_)
            {
                DriverBitmap = new DriverBm_SR();
                DriverBitmap.SetRandom(rand);
            }
            else
            {
                DriverBitmap = null;
            }
        }

        #endregion OtherMethods
    }
}
