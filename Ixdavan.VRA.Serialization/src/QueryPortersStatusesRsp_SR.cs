/*
 * Carries a return code and an optional map from porter id to PorterStatus_SR, converting it to
 * and from the same bracketed hexadecimal text form as the status classes. A null map is written
 * as a "<0>" flag. A present map is written as "<1>", then "{", each key as "<hex>" followed by
 * the value's own form, then "}". Serialize and Deserialize must keep this layout in step.
 * CompareTo and Equals treat the map as unordered by sorting copies, and SetRandom builds either a
 * null or a random map for tests.
 */
namespace Ixdavan.VRA.Serialization
{
    using System;
    using System.IO;

    // QueryPortersStatusesRsp_SR
    public class QueryPortersStatusesRsp_SR : BaseSerializable
    {
		public ReturnCode_SR ReturnCode { get; protected set;	}
		public System.Collections.Generic.Dictionary<ulong, PorterStatus_SR> Statuses { get; protected set;	}

        public QueryPortersStatusesRsp_SR()
        {
			this.ReturnCode = ReturnCode_SR.RC__SUCCESS;
			// The default is null, not an empty dictionary, and Serialize, CompareTo, GetHashCode
			// and ToString handle null explicitly.
			this.Statuses = null; // default value
        }

        public QueryPortersStatusesRsp_SR(
			ReturnCode_SR returnCode
			, System.Collections.Generic.Dictionary<ulong, PorterStatus_SR> statuses
			)
        {
			this.ReturnCode = returnCode;
			// The dictionary is stored as given, not copied, so later changes made by the caller
			// show up in this instance.
			this.Statuses = statuses;
        }

        public override void Serialize(StreamWriter s)
        {
            // start of class
            s.Write("<");

			// serialize each member in turn
			s.Write(String.Format("<{0:X}>", (int)ReturnCode));
			// Presence flag: 0 for null and 1 otherwise. An empty dictionary still writes "<1>"
			// followed by "{}".
			int LStatuses = (Statuses == null) ? 0 : 1;
			s.Write(String.Format("<{0:X}>", LStatuses)); 
			if (Convert.ToBoolean(LStatuses))
			{
            s.Write("{");

            // Entries are written in the dictionary's own enumeration order. CompareTo does not
            // depend on that order.
            foreach (var Lx in Statuses)
            {
                s.Write(String.Format("<{0:X}>", Lx.Key));
                Lx.Value.Serialize(s);
            }

            s.Write("}");
			}


            // end of class
            s.Write(">");
        }

        public bool Deserialize(StreamReader s, char containerEndChar)
        {            
            // create a buffer for byte-by-byte reads (up to 2 bytes for the Serialize code to detect the "end of class" indication)
            char[] buf = new char[2];

            // try to read first char - should be '<'
            s.Read(buf, 0, 1);

            // have we reached our container end char?
            if (buf[0] == containerEndChar)
            {
                // if end of class 
                return false;
            }

        
            // should be start of class name
            if (buf[0] != '<')
                throw new System.FormatException("class serialization does not start with '<'"); 

            
			// deserialize each member in turn
			 ReturnCode_SR ReturnCodeTmp = ReturnCode_SR.RC__SUCCESS;
			DeserializeEnum<ReturnCode_SR>(s, '*', out  ReturnCodeTmp);
			ReturnCode = ReturnCodeTmp;
			int LStatuses;
			// A zero flag leaves Statuses untouched, so it stays null on a fresh instance but
			// keeps any earlier dictionary if the object is reused.
			DeserializeInt(s, '*', out LStatuses);
			if (Convert.ToBoolean(LStatuses))
			{
			Statuses = new System.Collections.Generic.Dictionary<ulong, PorterStatus_SR>();
        
            if (Statuses.Count > 0)
            {
                throw new System.FormatException("Statuses is not empty");
            }

            // After a nonzero flag, the map must open with '{'.
            s.Read(buf, 0, 1);
            if (buf[0] != '{')
                throw new System.FormatException("Dictionary serialization does not start with '}'");

            bool LSuccessKey = true;
            ulong LKey = 0;

            while (LSuccessKey)
            {
                // Each pass reads a key with '}' as the end character. A false result ends the
                // loop, and this pairs with the '}' that Serialize writes after the last entry.
                LSuccessKey = DeserializeUlong(s, '}', out LKey);

                if (LSuccessKey == false)
                {    
                    break;
                }

                PorterStatus_SR LTmpValue = new PorterStatus_SR();
                // A value must follow every key. A false result here means '}' came straight after
                // a key, and a plain Exception is thrown.
                bool LSuccessValue = LTmpValue.Deserialize(s, '}');

                if (LSuccessValue == false)
                {
                    throw new Exception("Unexpected dictionary value format");
                }

                // Indexer assignment: a repeated key replaces the earlier value instead of
                // throwing.
                Statuses[LKey] = LTmpValue;
            }
			}


            
            // end of class - read 1 char - should be '>'
            s.Read(buf, 0, 1);
            if (buf[0] != '>')
                throw new System.FormatException("class serialization does not end with '>'"); 
            
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if (Deserialize(s, '*') == false)
                throw new System.FormatException("main class deserialization failed");
        }


        public override Int32 CompareTo(Object o)
        {
            int res;
            QueryPortersStatusesRsp_SR Other = (QueryPortersStatusesRsp_SR)o;

			res = ReturnCode.CompareTo(Other.ReturnCode);
			if (res != 0) return res;
            // A null Statuses compares as true, and bool orders false before true, so an instance
            // with no map sorts after one with a map. Two nulls are equal once ReturnCode matches.
            var Lx = (Statuses == null);
            var Ly = (Other.Statuses == null);
            res = Lx.CompareTo(Ly);
            if (res != 0) return res;
            if (Lx == true)
            {
                return 0;
            }

            // Counts decide next, e.g. 3 entries against 5 returns -2.
            if (Statuses.Count != Other.Statuses.Count)
            {
                return Statuses.Count - Other.Statuses.Count;
            }

            // Sorted copies make the comparison independent of insertion order, so {5:a, 2:b} and
            // {2:b, 5:a} both walk as 2 then 5 and compare equal. Because the counts already
            // match, both enumerators finish together.
            var L_Statuses = new System.Collections.Generic.SortedDictionary<ulong, PorterStatus_SR>(Statuses);
            var L_OtherStatuses = new System.Collections.Generic.SortedDictionary<ulong, PorterStatus_SR>(Other.Statuses);
            var Ldictenum_Statuses = L_Statuses.GetEnumerator();
            var Ldictenum_OtherStatuses = L_OtherStatuses.GetEnumerator(); 
            while (Ldictenum_Statuses.MoveNext() && Ldictenum_OtherStatuses.MoveNext())
            {
                var Lk = Ldictenum_Statuses.Current;
                var L_otherk = Ldictenum_OtherStatuses.Current;

                res = Lk.Key.CompareTo(L_otherk.Key);
                if (res != 0) return res;

                res = Lk.Value.CompareTo(L_otherk.Value);
                if (res != 0) return res;
            }
            return 0;
        }

        public override bool Equals(Object obj)
        {
            // If parameter is null return false.
            if (obj == null)
                return false;

            // If parameter is not of the same type return false.
            if (GetType() != obj.GetType())
                return false;

            // Return true if values fields match:
            return (CompareTo(obj) == 0);
        }

        public override Int32 GetHashCode()
        {
            int hash = 0;

			// A null Statuses adds nothing beyond the ReturnCode hash.
			hash += ReturnCode.GetHashCode();
			// Combines the entries' hashes independently of enumeration order.
			if (Statuses != null)
			    hash += EntriesHash(Statuses);

            return hash;
        }

        public override string ToString()
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            str.Append("<");

			str.Append("ReturnCode=");
			str.Append(ReturnCode.ToString());
			str.Append(" ");

			str.Append("Statuses=");
            // A null map prints "NA", while an empty one prints "{}". Keys appear in decimal, in
            // enumeration order, and a null value prints as empty text.
            if (Statuses == null)
                str.Append("NA");
            else
            {
            str.Append("{");
            foreach (var kv in Statuses)
            {
                str.Append(kv.Key.ToString() + "=>");
                str.Append(kv.Value?.ToString() + " ");
            }
            str.Append("}");
            }
            str.Append(" ");


            str.Append(">");
            return str.ToString();
        }
        
        // for testing we need the ability to create a random instance of each class
        public override void SetRandom(System.Random rand)
        {
            // Set a random value on each field...
			ReturnCode = (ReturnCode_SR)rand.Next(0, 100);
			// An odd draw, about half the time, builds a map; otherwise Statuses is set to null.
			if ((rand.Next(0, Int32.MaxValue) % 2) != 0)
			{
			Statuses = new System.Collections.Generic.Dictionary<ulong, PorterStatus_SR>();
			// Up to 999 entries are drawn. A repeated random key overwrites the earlier entry, so
			// the final count can be smaller than num3.
			int num3 = rand.Next(0, 1000);
			for (int i = 0; i < num3; i++)
			{
			    ulong LKey = new ulong();
                LKey = NextUInt64(rand);
			    PorterStatus_SR LValue = new PorterStatus_SR();
			    LValue.SetRandom(rand);
			    Statuses[LKey] = LValue;
			}
			}
			else
			{
			    Statuses = null;
			}
		}                
    }
}
