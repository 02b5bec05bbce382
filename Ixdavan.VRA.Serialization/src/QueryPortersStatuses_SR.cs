namespace Ixdavan.VRA.Serialization
{
    using System;
    using System.IO;

    // QueryPortersStatuses_SR
    public class QueryPortersStatuses_SR : BaseSerializable
    {
		/// <summary>
		/// Ids keep their list order and duplicates on the wire; nothing here sorts or deduplicates
		/// them.
		/// </summary>
		public System.Collections.Generic.List<ulong> Porters { get; protected set;	}

        public QueryPortersStatuses_SR()
        {
			this.Porters = new  System.Collections.Generic.List<ulong>();
        }

        public QueryPortersStatuses_SR(
			System.Collections.Generic.List<ulong> porters
			)
        {
			this.Porters = porters;
        }

        /// <summary>
        /// Output has the form "&lt;[&lt;1&gt;&lt;FF&gt;]&gt;": the ids are hex tokens between '['
        /// and ']', and an empty list gives "&lt;[]&gt;".
        /// </summary>
        public override void Serialize(StreamWriter s)
        {
            // start of class
            s.Write("<");

			// serialize each member in turn
            s.Write("[");

            for (int i=0; i<Porters.Count; i++)
            {
                s.Write(String.Format("<{0:X}>", Porters[i])); 
            }

            s.Write("]");

            // end of class
            s.Write(">");
        }

        /// <summary>
        /// Appends into the existing Porters list, so it is accepted only while that list is empty.
        /// </summary>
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
			        
            // should be start of list
            if (Porters.Count > 0)
            {
                throw new System.FormatException("Porters is not empty");
            }

            s.Read(buf, 0, 1); 
            if (buf[0] != '[')
                throw new System.FormatException("List serialization does not start with '['");  
            
            bool LStatus = true;
            while (LStatus)
            {
                ulong Ltmp = 0;

                // DeserializeUlong returns false on reaching ']', which ends the list; the closing
                // bracket is consumed there and the next char must be '>'.
                LStatus = DeserializeUlong(s, ']', out Ltmp);
                if (LStatus == false)
                {
                    break;
                }

                Porters.Add(Ltmp);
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
            QueryPortersStatuses_SR Other = (QueryPortersStatuses_SR)o;

            if (Porters.Count != Other.Porters.Count)
            {
                // Shorter lists order first regardless of content; equal lengths fall through to
                // an element-by-element comparison.
                return Porters.Count - Other.Porters.Count;
            }

            for (int i=0; i<Porters.Count; i++)
            {
                res = Porters[i].CompareTo(Other.Porters[i]);
                if (res != 0) return res;
            }

            return 0; // all members match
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

			// Combines the hashes of the list's contents, in order.
			for (int i=0; i<Porters.Count; i++)
			{
				hash = unchecked(hash * 31 + Porters[i].GetHashCode());
			}

            return hash;
        }

        public override string ToString()
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder();
            str.Append("<");

			str.Append("Porters=");
            str.Append("[");

            for (int i=0; i<Porters.Count; i++)
            {
                str.Append(Porters[i].ToString() + " ");
            }

            str.Append("]");
            str.Append(" ");


            str.Append(">");
            return str.ToString();
        }
        
        // for testing we need the ability to create a random instance of each class
        public override void SetRandom(System.Random rand)
        {
            // Between 0 and 999 ids are appended to what the list already holds.
            int num = rand.Next(0, 1000);
            for (int i = 0; i < num; i++)
            {
			    ulong Porters_item = new ulong();
			    Porters_item = NextUInt64(rand);
			    Porters.Add(Porters_item);
            }
		}                
    }
}
