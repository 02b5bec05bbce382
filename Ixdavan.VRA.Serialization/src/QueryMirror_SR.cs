/*
 * Carries one 64-bit mirror identifier and converts it to and from the bracketed hex text form.
 * Comparison, equality and hashing all depend on that single value.
 */
using Ixdavan.VRA.Serialization;
using System;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    public class QueryMirror_SR : BaseSerializable
    {
        public QueryMirror_SR()
        {
            MirrorIdentifier = 0;
        }

        public QueryMirror_SR(UInt64 mirrorIdentifier)
        {
            MirrorIdentifier = mirrorIdentifier;
        }

        public UInt64 MirrorIdentifier { get; protected set; }

        /// <summary>
        /// For example, identifier 255 is written as "&lt;&lt;FF&gt;&gt;": an outer pair for the
        /// object and an inner pair for the field.
        /// </summary>
        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<");
            
            s.Write(String.Format("<{0:X}>", MirrorIdentifier));
            
            s.Write(">");
        }

        /// <summary>
        /// A first character equal to containerEndChar returns false with nothing more consumed.
        /// Otherwise '&lt;', the identifier (read with '*' as end character) and '&gt;' must follow
        /// in that order, or a FormatException is thrown.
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
                MirrorIdentifier = val;
            }

            s.Read(readChars, 0, 1);

            if (readChars[0] != '>')
                throw new FormatException("class serialization does not end with '>'");

            return true;
        }

        #region IBinarySerializable
        public override void Deserialize(System.IO.StreamReader s)
        {
            if (!Deserialize(s, '*'))
                throw new FormatException("main class deserialization failed");
        }

        /// <summary>
        /// The cast throws if o is another type, which Equals avoids by comparing runtime types
        /// first. The identifiers are then compared numerically.
        /// </summary>
        public override Int32 CompareTo(object o)
        {
            int retval;

            QueryMirror_SR obj = (QueryMirror_SR)o;

            retval = MirrorIdentifier.CompareTo(obj.MirrorIdentifier);
            if (retval != 0)
                return retval;

            return 0;
        }

        public override bool Equals(Object obj)
        {
            //Check for null and compare run-time types
            if (obj == null || GetType() != obj.GetType())
                return false;
            else
                return (CompareTo(obj) == 0);
        }

        /// <summary>
        /// Two instances with the same identifier hash alike, as Equals requires.
        /// </summary>
        public override int GetHashCode()
        {
            int retval = 0;

            retval += MirrorIdentifier.GetHashCode();
            
            return retval;
        }
        #endregion //IBinarySerializable

        #region Overrides

        /// <summary>
        /// Shows the identifier in decimal, as in "&lt;MirrorIdentifier=255 &gt;".
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            builder.Append("<");
            
            builder.Append("MirrorIdentifier=");
            builder.Append(MirrorIdentifier.ToString());
            builder.Append(" ");
            
            builder.Append(">");

            return builder.ToString();
        }
        #endregion //Overrides

        #region UnitTest

        public override void SetRandom(Random rand)
        {
            MirrorIdentifier = BaseSerializable.NextUInt64(rand);
        }

        #endregion //UnitTest    
    }
}
