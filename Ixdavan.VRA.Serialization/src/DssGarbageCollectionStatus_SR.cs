/*
 * Holds the counters, timings, result code and message of one datapool garbage-collection run, and
 * turns them into a bracketed hexadecimal text form and back. Serialize writes each field in
 * declaration order as its own <...> token inside one outer <...>. The bool-returning Deserialize
 * must read the fields back in that same order, so adding, removing or reordering a field means
 * changing both methods together, along with CompareTo, GetHashCode, ToString and SetRandom.
 * Equals is built on CompareTo, which compares the fields one by one in that same order.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    /// <summary>
    /// Garbage Collection status
    /// </summary>
    public class DssGarbageCollectionStatus_SR : BaseSerializable
    {

        #region properties

        /// <summary>
        /// Number of objects processed
        /// </summary>
        public UInt64 Processed { get; protected set; }

        /// <summary>
        /// Number of surviving objects
        /// </summary>
        public UInt64 Survivors { get; protected set; }

        /// <summary>
        /// Number of deleted objects
        /// </summary>
        public UInt64 Deleted { get; protected set; }

        /// <summary>
        /// Seconds since start
        /// </summary>
        public UInt64 SecondsSinceStart { get; protected set; }

        /// <summary>
        /// Seconds since finish
        /// </summary>
        public UInt64? SecondsSinceFinish { get; protected set; }

        /// <summary>
        /// RC__SUCCESS - GC is inprogress. Any other value - GC has failed/succeeded
        /// </summary>
        public ReturnCode_SR Result { get; protected set; }

        /// <summary>
        /// Error message in case of failure
        /// </summary>
        public string Details { get; protected set; }

        /// <summary>
        /// Indicator of progress - in permils
        /// </summary>
        public UInt64 Progress { get; protected set; }

        #endregion // properties

        #region constructors

        /// <summary>
        /// default constructor
        /// </summary>
        public DssGarbageCollectionStatus_SR()
        {

            // A default instance has no finish time, an empty Details string and RC__SUCCESS as
            // Result; Serialize calls Details.Contains, so the empty string rather than null
            // matters here.
            this.Processed = 0;
            this.Survivors = 0;
            this.Deleted = 0;
            this.SecondsSinceStart = 0;
            this.SecondsSinceFinish = null;
            this.Result = ReturnCode_SR.RC__SUCCESS;
            this.Details = "";
            this.Progress = 0;
        } //ctor()

        /// <summary>
        /// constructor from fields
        /// </summary>
        public DssGarbageCollectionStatus_SR(
                UInt64 processed,
                UInt64 survivors,
                UInt64 deleted,
                UInt64 secondsSinceStart,
                UInt64? secondsSinceFinish,
                ReturnCode_SR result,
                string details,
                UInt64 progress)
        {

            // Values are stored as given with no range checks; details must not be null, since
            // Serialize, CompareTo, GetHashCode and ToString all call members on it.
            this.Processed = processed;
            this.Survivors = survivors;
            this.Deleted = deleted;
            this.SecondsSinceStart = secondsSinceStart;
            this.SecondsSinceFinish = secondsSinceFinish;
            this.Result = result;
            this.Details = details;
            this.Progress = progress;
        } // ctor()

        #endregion // constructors


        /// <summary>
        /// Serialize
        /// </summary>
        public override void Serialize(StreamWriter s)
        {

            // Numbers are written as uppercase hexadecimal with no prefix, each in its own angle
            // brackets: Processed = 255 becomes <FF>, and zero becomes <0>.
            s.Write("<");

            // UInt64 Processed
            s.Write(string.Format("<{0:X}>", (this.Processed)));


            // UInt64 Survivors
            s.Write(string.Format("<{0:X}>", (this.Survivors)));


            // UInt64 Deleted
            s.Write(string.Format("<{0:X}>", (this.Deleted)));


            // UInt64 SecondsSinceStart
            s.Write(string.Format("<{0:X}>", (this.SecondsSinceStart)));

            // UInt64? SecondsSinceFinish
            {
                // The nullable is written as a presence flag, followed by the value only when one
                // is present: null gives <0>, while 300 gives <1><12C>; Deserialize reads the flag
                // first and reads a value only when the flag is non-zero.
                int val_SecondsSinceFinish_HasValue = (this.SecondsSinceFinish.HasValue == true) ? 1 : 0;
                s.Write(string.Format("<{0:X}>", (val_SecondsSinceFinish_HasValue)));
                if (val_SecondsSinceFinish_HasValue != 0)
                {
                    s.Write(string.Format("<{0:X}>", (this.SecondsSinceFinish)));
                }
            }


            // ReturnCode_SR Result
            s.Write(string.Format("<{0:X}>", (int)(this.Result)));


            // string Details
            if (this.Details.Contains("\""))
            {
                // Strings are written between double quotes with no escaping, so a quote inside
                // Details could not be told apart from the closing quote; such a value is rejected
                // here, but the earlier fields and the opening '<' are already in the stream by
                // then.
                throw new System.Exception("serializer cannot serialize strings with double quotes (\")" + " member name=Details" + " val=" + Details);
            }
            // Example: Details = "disk full" is written as <"disk full">.
            s.Write("<\"" + this.Details + "\">");


            // UInt64 Progress
            s.Write(string.Format("<{0:X}>", (this.Progress)));

            s.Write(">");
        } // Serialize()


        /// <summary>
        /// Deserialize
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            // Reading one character first lets a container loop find its end: if that character is
            // containerEndChar the method returns false without changing any field, and otherwise
            // it must be '<'.
            char[] three = new char[2];

            // (eat start array char)
            s.Read(three, 0, 1);


            // check for end of array
            if (three[0] == containerEndChar)
                return false; // end of array detected


            //- deserialize class: start-tag

            if (three[0] != '<')
                throw new System.FormatException("class serialization does not start with '<'");


            //- deserialize into class fields


            // UInt64 Processed
            UInt64 Processed = 0;
            // Fields are read back in exactly the order Serialize wrote them; '*' is passed as the
            // end char because no container can end in the middle of an object.
            DeserializeUlong(s, '*', out Processed);
            this.Processed = Processed;


            // UInt64 Survivors
            UInt64 Survivors = 0;
            DeserializeUlong(s, '*', out Survivors);
            this.Survivors = Survivors;


            // UInt64 Deleted
            UInt64 Deleted = 0;
            DeserializeUlong(s, '*', out Deleted);
            this.Deleted = Deleted;


            // UInt64 SecondsSinceStart
            UInt64 SecondsSinceStart = 0;
            DeserializeUlong(s, '*', out SecondsSinceStart);
            this.SecondsSinceStart = SecondsSinceStart;

            // UInt64? SecondsSinceFinish
            int val_SecondsSinceFinish_HasValue;
            // The flag is read as an int and any non-zero value means a value follows; when it is
            // zero nothing more is read, and SecondsSinceFinish keeps its current value, which is
            // null on a default-constructed instance.
            DeserializeInt(s, '*', out val_SecondsSinceFinish_HasValue);
            if (val_SecondsSinceFinish_HasValue != 0)
            {
                SecondsSinceFinish = new UInt64?(0);
                UInt64 val_SecondsSinceFinish_Value = 0;
                DeserializeUlong(s, '*', out val_SecondsSinceFinish_Value);
                SecondsSinceFinish = new UInt64?(val_SecondsSinceFinish_Value);
            }


            // ReturnCode_SR Result
            ReturnCode_SR Result = ReturnCode_SR.RC__SUCCESS;
            // The enum is read back from the integer that Serialize wrote through the (int) cast.
            DeserializeEnum<ReturnCode_SR>(s, '*', out Result);
            this.Result = Result;


            // string Details
            string Details = "";
            DeserializeString(s, '*', out Details);
            this.Details = Details;


            // UInt64 Progress
            UInt64 Progress = 0;
            DeserializeUlong(s, '*', out Progress);
            this.Progress = Progress;


            //- deserialize class: end-tag


            // (eat > char)
            s.Read(three, 0, 1);

            // A stream with more fields than this class reads fails here, because the next
            // character is then '<' instead of '>'.
            if (three[0] != '>')
                throw new System.FormatException("class serialization does not end with '>'");


            return true;
        } // Deserialize()

        /// <summary>
        /// Deserialize
        /// </summary>
        public override void Deserialize(StreamReader s)
        {
            // A top-level object has no enclosing container, so '*' is passed as the end char, and
            // a false return is turned into a FormatException.
            if (!Deserialize(s, '*'))
            {
                throw new System.FormatException("main class deserialization failed");
            }
        }


        /// <summary>
        /// CompareTo common interface like IComparable, but not from it because it forces you to repeat the type name in the derive lines
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public override int CompareTo(object o)
        {
            int compareRes;
            // o must be a non-null instance of this type, or the cast or the member access below
            // fails; Equals checks both before it calls this.
            DssGarbageCollectionStatus_SR casted = (DssGarbageCollectionStatus_SR)o;

            // Fields are compared in declaration order and the first difference decides: with
            // Processed 5 against 7 the result is negative, whatever the other fields hold.
            compareRes = this.Processed.CompareTo(casted.Processed);

            if (compareRes != 0)
                return compareRes;


            compareRes = this.Survivors.CompareTo(casted.Survivors);

            if (compareRes != 0)
                return compareRes;


            compareRes = this.Deleted.CompareTo(casted.Deleted);

            if (compareRes != 0)
                return compareRes;


            compareRes = this.SecondsSinceStart.CompareTo(casted.SecondsSinceStart);

            if (compareRes != 0)
                return compareRes;

            {
                // An absent value sorts after a present one, because bool.CompareTo orders false
                // before true: if this is null and the other is 10, true compared with false gives
                // a positive result.
                bool this_SecondsSinceFinish_isNull = (this.SecondsSinceFinish == null);
                bool val_SecondsSinceFinish_isNull = (casted.SecondsSinceFinish == null);
                compareRes = this_SecondsSinceFinish_isNull.CompareTo(val_SecondsSinceFinish_isNull);
                if (compareRes != 0)
                    return compareRes;

                // if both null, then they're equal.
                if (this_SecondsSinceFinish_isNull)
                    compareRes = 0;
                else
                    compareRes = this.SecondsSinceFinish.Value.CompareTo(casted.SecondsSinceFinish.Value);

                if (compareRes != 0)
                    return compareRes;
            }


            // Result is compared by its underlying integer value.
            compareRes = this.Result.CompareTo(casted.Result);

            if (compareRes != 0)
                return compareRes;


            // String.CompareTo uses the current culture's comparison rules, not ordinal order.
            compareRes = this.Details.CompareTo(casted.Details);

            if (compareRes != 0)
                return compareRes;


            compareRes = this.Progress.CompareTo(casted.Progress);

            if (compareRes != 0)
                return compareRes;

            return 0;
        }


        /// <summary>
        /// Equals
        /// </summary>
        public override bool Equals(object obj)
        {
            // If parameter is null return false.
            if (obj == null || GetType() != obj.GetType())
                return false;

            // Equality means every field compares equal; an object of a derived type never equals
            // this one, because GetType must match exactly.
            return (this.CompareTo(obj) == 0);
        }


        /// <summary>
        /// GetHashCode
        /// </summary>
        public override int GetHashCode()
        {
            // The hash is the sum of each field's hash, so instances that CompareTo finds equal
            // hash alike; a null SecondsSinceFinish adds zero.
            return 0
               + (this.Processed == null ? 0 : this.Processed.GetHashCode())
               + (this.Survivors == null ? 0 : this.Survivors.GetHashCode())
               + (this.Deleted == null ? 0 : this.Deleted.GetHashCode())
               + (this.SecondsSinceStart == null ? 0 : this.SecondsSinceStart.GetHashCode())
               + (this.SecondsSinceFinish == null ? 0 : this.SecondsSinceFinish.GetHashCode())
               + (this.Result == null ? 0 : this.Result.GetHashCode())
               + this.Details.GetHashCode()
               + (this.Progress == null ? 0 : this.Progress.GetHashCode());
        }

        /// <summary>
        /// ToString
        /// </summary>
        public override string ToString()
        {
            StringBuilder retVal = new StringBuilder();

            retVal.Append("<");

            // ulong Processed
            retVal.Append("Processed=");
            retVal.Append((Processed == null ? "NA" : Processed.ToString()));
            retVal.Append(" ");

            // ulong Survivors
            retVal.Append("Survivors=");
            retVal.Append((Survivors == null ? "NA" : Survivors.ToString()));
            retVal.Append(" ");

            // ulong Deleted
            retVal.Append("Deleted=");
            retVal.Append((Deleted == null ? "NA" : Deleted.ToString()));
            retVal.Append(" ");

            // ulong SecondsSinceStart
            retVal.Append("SecondsSinceStart=");
            retVal.Append((SecondsSinceStart == null ? "NA" : SecondsSinceStart.ToString()));
            retVal.Append(" ");

            // ulong? SecondsSinceFinish
            retVal.Append("SecondsSinceFinish=");
            // A missing finish time is shown as SecondsSinceFinish=NA; numbers in this text are
            // decimal, unlike the hexadecimal form that Serialize writes.
            if (SecondsSinceFinish == null)
            {
                retVal.Append("NA");
            }
            else
            {
                retVal.Append(SecondsSinceFinish.ToString());
            }
            retVal.Append(" ");

            // ReturnCode_SR Result
            retVal.Append("Result=");
            retVal.Append((Result == null ? "NA" : Result.ToString()));
            retVal.Append(" ");

            // string Details
            retVal.Append("Details=");
            retVal.Append(Details.ToString());
            retVal.Append(" ");

            // ulong Progress
            retVal.Append("Progress=");
            retVal.Append((Progress == null ? "NA" : Progress.ToString()));
            retVal.Append(" ");

            retVal.Append(">");

            return retVal.ToString();
        } // ToString()

        /// <summary>
        /// SetRandom
        /// </summary>
        public override void SetRandom(Random rand)
        {

            // ulong Processed
            this.Processed = NextUInt64(rand);


            // ulong Survivors
            this.Survivors = NextUInt64(rand);


            // ulong Deleted
            this.Deleted = NextUInt64(rand);


            // ulong SecondsSinceStart
            this.SecondsSinceStart = NextUInt64(rand);

            // ulong? SecondsSinceFinish
            if ((rand.Next(0, int.MaxValue) % 2 == 0 ? false : true))
            {
                // Reached on an odd draw, so in about half of the calls; the 0 set first is
                // replaced at once by a random UInt64.
                SecondsSinceFinish = new ulong?(0);
                {
                    SecondsSinceFinish = NextUInt64(rand);
                }
            }
            else
            {
                // An even draw leaves the run without a finish time.
                this.SecondsSinceFinish = null;
            }


            // ReturnCode_SR Result
            this.Result = (ReturnCode_SR)rand.Next(0, 100);


            // string Details
            this.Details = RandomString(rand);


            // ulong Progress
            this.Progress = NextUInt64(rand);

        } // SetRandom()
    }
} // namespace
