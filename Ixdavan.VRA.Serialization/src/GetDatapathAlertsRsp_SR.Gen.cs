/*
 * Writes and reads datapath alert data in the same bracketed text format, using BaseSerializable
 * helpers for single fields. A response is '<', then a '[' ... ']' list of alerts, then '>'. Each
 * alert is its scalar fields as hexadecimal groups, followed by its own bracketed list of quoted
 * argument strings. Lists carry no count: the reader keeps asking for the next element until the
 * element reader reports the end. Equality, ordering and hashing follow the fields and list
 * elements in order.
 */
namespace Ixdavan.VRA.Serialization
{
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    
    /// <summary>
    /// Wraps a single required string, which must be non-null because Serialize, CompareTo,
    /// GetHashCode and ToString call into it. "abc" serializes as &lt;&lt;"abc"&gt;&gt;.
    /// </summary>
    public class DatapathAlertArguments_SR : BaseSerializable 
    {
    
        // members
        
        public string Argument { get;  protected set;   }
        
        public DatapathAlertArguments_SR() 
        {
        
            Argument = "";
        
		}

        public DatapathAlertArguments_SR( string argument ) 
        {
        
            Argument = argument;
		}

        public override void Serialize(StreamWriter s)
        {
            s.Write((char)'<');
            /* string */             if (Argument.Contains("\"")) 
            {
                throw new System.Exception("serializer cannot serialize strings with double quotes (\") " + "member name=Argument val=" + Argument);
            }
            s.Write("<\"" + Argument + "\">");
            s.Write((char)'>');
        }
        
        /// <summary>
        /// Returns false when the first character is containerEndChar, which lets a list reader
        /// detect its closing bracket. Otherwise the record must start with '&lt;' and end with
        /// '&gt;'.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] buffer = new char[2];
            
            s.Read(buffer, 0, 1);
            if (buffer[0] == containerEndChar) {
                return false;
            }
            if (buffer[0] != (char)'<') {
                throw new System.FormatException("class serialization does not start with '<'");
            }
            // start parsing into temp fields first
            /* string */ string tempArgument = "";
            DeserializeString(s, '*', out tempArgument);
            // parsing done, lets commit
            /* string */ Argument = tempArgument;
            s.Read(buffer, 0, 1);
            if (buffer[0] != (char)'>') {
                throw new System.FormatException("class serialization does not end with '>'");
            }
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            bool success = Deserialize(s, '*');
            if (!success) {
                throw new System.FormatException("main class deserialization failed");
            }         
        }
        
        public override int CompareTo(object o) 
        {
            int r;
            DatapathAlertArguments_SR rhs = (DatapathAlertArguments_SR) o;
            /* string */ 

            r = Argument.CompareTo(rhs.Argument);
            if (r != 0) {
                return r;
            }
            return 0;
        }

        public override bool Equals(object obj) 
        {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }

            return (CompareTo(obj) == 0);
        }

        public override int GetHashCode()
        {
            return 0
                + Argument.GetHashCode();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<");

		    sb.Append("Argument=");
            sb.Append(Argument.ToString());
            sb.Append(" ");
            sb.Append(">");
            return sb.ToString();
        }
        
        /// <summary>
        /// Replaces Argument with a random string.
        /// </summary>
        public override void SetRandom(System.Random rand)
        {
            Argument = RandomString(rand);
        }
    }

	/// <summary>
	/// One alert: an id, an enum type, two timestamps, an occurrence count and a list of argument
	/// strings. For example, Id 10, type value 2, both timestamps 0, OccurrenceCount 1 and
	/// Arguments ["a","b"] serialize as
	/// &lt;&lt;A&gt;&lt;2&gt;&lt;0&gt;&lt;0&gt;&lt;1&gt;[&lt;"a"&gt;&lt;"b"&gt;]&gt;.
	/// </summary>
	public class DatapathAlert_SR : BaseSerializable 
    {
    
        // members
        
        public ulong Id { get;  protected set;   }
        public DatapathAlertsType_SR AlertType { get;  protected set;   }
        public ulong CreatTimestamp { get;  protected set;   }
        public ulong LastTimestamp { get;  protected set;   }
        public ulong OccurrenceCount { get;  protected set;   }
        public List<string> Arguments { get;  protected set;   }
        
        /// <summary>
        /// Default alert: every number is 0, the enum value is 0 and the argument list is empty,
        /// which is the state Deserialize requires.
        /// </summary>
        public DatapathAlert_SR() 
        {
        
            Id = 0;
            AlertType = (DatapathAlertsType_SR)0;
            CreatTimestamp = 0;
            LastTimestamp = 0;
            OccurrenceCount = 0;
            Arguments = new List<string>();
		}

        /// <summary>
        /// Stores the given list reference, so later changes to the caller's list also show up in
        /// this alert.
        /// </summary>
        public DatapathAlert_SR( ulong id, DatapathAlertsType_SR alertType, ulong creatTimestamp, ulong lastTimestamp, ulong occurrenceCount, List<string> arguments) 
        {
        
            Id = id;
            AlertType = alertType;
            CreatTimestamp = creatTimestamp;
            LastTimestamp = lastTimestamp;
            OccurrenceCount = occurrenceCount;
            Arguments = arguments;
		}

        /// <summary>
        /// Arguments are checked one at a time, so a double quote in a later argument throws after
        /// the earlier groups are already written to s.
        /// </summary>
        public override void Serialize(StreamWriter s)
        {
            s.Write((char)'<');
            /* ulong */
            s.Write(string.Format("<{0:X}>", Id));
            /* enum DatapathAlertsType_SR */
            s.Write(string.Format("<{0:X}>", (int)AlertType));
            /* ulong */
            s.Write(string.Format("<{0:X}>", CreatTimestamp));
            /* ulong */
            s.Write(string.Format("<{0:X}>", LastTimestamp));
            /* ulong */
            s.Write(string.Format("<{0:X}>", OccurrenceCount));
            /* List<string> */
            s.Write((char)'[');
            for (int i = 0; i < Arguments.Count; i++)
            {
                /* string */
                if (Arguments[i].Contains("\"")) 
                {
                    throw new System.Exception("serializer cannot serialize strings with double quotes (\") " + "member name=Arguments[i] val=" + Arguments[i]);
                }
                s.Write("<\"" + Arguments[i] + "\">");
            }
            // The closing ']' is the only end marker, because no element count is written.
            s.Write((char)']');
            s.Write((char)'>');
        }
        
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] buffer = new char[2];
            
            s.Read(buffer, 0, 1);
            if (buffer[0] == containerEndChar) {
                return false;
            }
            if (buffer[0] != (char)'<') {
                throw new System.FormatException("class serialization does not start with '<'");
            }
            /* ulong */ ulong tempId = 0;
            DeserializeUlong(s, '*', out tempId);
            Id = tempId;
            /* enum DatapathAlertsType_SR */ DatapathAlertsType_SR tempAlertType = (DatapathAlertsType_SR)0;
            DeserializeEnum<DatapathAlertsType_SR>(s, '*', out tempAlertType);
            AlertType = tempAlertType;
            /* ulong */ ulong tempCreatTimestamp = 0;
            DeserializeUlong(s, '*', out tempCreatTimestamp);
            CreatTimestamp = tempCreatTimestamp;
            /* ulong */ ulong tempLastTimestamp = 0;
            DeserializeUlong(s, '*', out tempLastTimestamp);
            LastTimestamp = tempLastTimestamp;
            /* ulong */ ulong tempOccurrenceCount = 0;
            DeserializeUlong(s, '*', out tempOccurrenceCount);
            OccurrenceCount = tempOccurrenceCount;
            /* List<string> */
            if (Arguments.Count > 0)
            {
                // Deserialize adds to Arguments, so it accepts only an instance whose list is
                // still empty, such as one from the default constructor.
                throw new System.FormatException("Arguments is not empty");
            }
            s.Read(buffer, 0, 1);
            if (buffer[0] != '[')
            {
                throw new System.FormatException("List serialization does not start with '['");
            }
            // Each pass reads one quoted string, with ']' passed to DeserializeString as the end
            // character. A false result ends the loop, and the next character read must then be
            // the alert's closing '>'.
            while(true)
            {
                /* string */ string tempelement_Arguments = "";
                bool success = DeserializeString(s, ']', out tempelement_Arguments);
                if (!success)
                {
                    break;
                }
                Arguments.Add(tempelement_Arguments);
            } 
            s.Read(buffer, 0, 1);
            if (buffer[0] != (char)'>') {
                throw new System.FormatException("class serialization does not end with '>'");
            }
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            bool success = Deserialize(s, '*');
            if (!success) {
                throw new System.FormatException("main class deserialization failed");
            }         
        }
        
        /// <summary>
        /// Compares the scalar fields in declaration order, then the list length, then the
        /// arguments pair by pair. ulong.CompareTo orders the full unsigned range.
        /// </summary>
        public override int CompareTo(object o) 
        {
            int r;
            DatapathAlert_SR rhs = (DatapathAlert_SR) o;
            /* ulong */ 

            r = Id.CompareTo(rhs.Id);
            if (r != 0) {
                return r;
            }
            /* enum DatapathAlertsType_SR */            r = AlertType.CompareTo(rhs.AlertType);
            if (r != 0) {
                return r;
            }
            /* ulong */            r = CreatTimestamp.CompareTo(rhs.CreatTimestamp);
            if (r != 0) {
                return r;
            }
            /* ulong */            r = LastTimestamp.CompareTo(rhs.LastTimestamp);
            if (r != 0) {
                return r;
            }
            /* ulong */            r = OccurrenceCount.CompareTo(rhs.OccurrenceCount);
            if (r != 0) {
                return r;
            }
            /* List<string> */            
            if (Arguments.Count != rhs.Arguments.Count) 
            {
                // Length is compared before content: 3 arguments against 5 gives -2, whatever the
                // strings are.
                return Arguments.Count - rhs.Arguments.Count;
            }
            for (int i = 0; i < Arguments.Count; i++) 
            {
                r = Arguments[i].CompareTo(rhs.Arguments[i]);
                if (r != 0) {
                    return r;
                }
            }
            return 0;
        }

        public override bool Equals(object obj) 
        {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }

            return (CompareTo(obj) == 0);
        }

        /// <summary>
        /// Arguments adds the hash of each item, so two alerts that compare equal hash equally
        /// even when their lists are separate objects.
        /// </summary>
        public override int GetHashCode()
        {
            int h = 0
                + Id.GetHashCode()
                + AlertType.GetHashCode()
                + CreatTimestamp.GetHashCode()
                + LastTimestamp.GetHashCode()
                + OccurrenceCount.GetHashCode();
            for (int i = 0; i < Arguments.Count; i++)
            {
                h += Arguments[i].GetHashCode();
            }
            return h;
        }

        /// <summary>
        /// Lists the arguments inside [ ] with a space after each, for example Arguments=[a b ]. An
        /// empty list shows as Arguments=[].
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<");

		    sb.Append("Id=");
            sb.Append(Id.ToString());
            sb.Append(" ");

		    sb.Append("AlertType=");
            sb.Append(AlertType.ToString());
            sb.Append(" ");

		    sb.Append("CreatTimestamp=");
            sb.Append(CreatTimestamp.ToString());
            sb.Append(" ");

		    sb.Append("LastTimestamp=");
            sb.Append(LastTimestamp.ToString());
            sb.Append(" ");

		    sb.Append("OccurrenceCount=");
            sb.Append(OccurrenceCount.ToString());
            sb.Append(" ");

		    sb.Append("Arguments=");
            sb.Append("[");
            for (int i = 0; i < Arguments.Count; i++)
            {
               sb.Append(Arguments[i] +" ");
            }
            sb.Append("]");
            sb.Append(" ");
            sb.Append(">");
            return sb.ToString();
        }
        
        /// <summary>
        /// Adds 0 to 999 random strings to the existing list, so a fresh instance ends with that
        /// many arguments.
        /// </summary>
        public override void SetRandom(System.Random rand)
        {
            Id = NextUInt64(rand);
            AlertType = (DatapathAlertsType_SR)rand.Next(0, 100);
            CreatTimestamp = NextUInt64(rand);
            LastTimestamp = NextUInt64(rand);
            OccurrenceCount = NextUInt64(rand);
            int stringCnt_Arguments = rand.Next(0, 1000);
            for(int i = 0; i < stringCnt_Arguments; i++)
            {
                string element = string.Empty;
                element = RandomString(rand);
                Arguments.Add(element); 
            }
        }
    }

	/// <summary>
	/// Response carrying a list of alerts. An empty list serializes as &lt;[]&gt;, and each alert
	/// is written in its own bracketed form between the square brackets.
	/// </summary>
	public class GetDatapathAlertsRsp_SR : BaseSerializable 
    {
    
        // members
        
        public List<DatapathAlert_SR> DatapathAlerts { get;  protected set;   }
        
        /// <summary>
        /// Starts with an empty list, as Deserialize requires.
        /// </summary>
        public GetDatapathAlertsRsp_SR() 
        {
        
            DatapathAlerts = new List<DatapathAlert_SR>();
		}

        /// <summary>
        /// Stores the given list reference. Serialize and CompareTo call into each element
        /// directly.
        /// </summary>
        public GetDatapathAlertsRsp_SR( List<DatapathAlert_SR> datapathAlerts) 
        {
        
            DatapathAlerts = datapathAlerts;
		}

        public override void Serialize(StreamWriter s)
        {
            s.Write((char)'<');
            /* List<DatapathAlert_SR> */
            s.Write((char)'[');
            // Each alert writes its own '<' ... '>' directly after the previous one, with no
            // separator.
            for (int i = 0; i < DatapathAlerts.Count; i++)
            {
                DatapathAlerts[i].Serialize(s);
            }
            s.Write((char)']');
            s.Write((char)'>');
        }
        
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] buffer = new char[2];
            
            s.Read(buffer, 0, 1);
            if (buffer[0] == containerEndChar) {
                return false;
            }
            if (buffer[0] != (char)'<') {
                throw new System.FormatException("class serialization does not start with '<'");
            }
            /* List<DatapathAlert_SR> */
            if (DatapathAlerts.Count > 0)
            {
                // The list must be empty, so responses are deserialized into a new instance.
                throw new System.FormatException("DatapathAlerts is not empty");
            }
            s.Read(buffer, 0, 1);
            if (buffer[0] != '[')
            {
                throw new System.FormatException("List serialization does not start with '['");
            }
            // Each new alert gets ']' as its end character, so meeting the list's closing bracket
            // makes it return false and ends the loop. That unfilled element is never added, and
            // the response's '>' must come next.
            while(true)
            {
                /* DatapathAlert_SR */ DatapathAlert_SR tempelement_DatapathAlerts = new DatapathAlert_SR();
                bool success = tempelement_DatapathAlerts.Deserialize(s, ']');
                if (!success)
                {
                    break;
                }
                DatapathAlerts.Add(tempelement_DatapathAlerts);
            } 
            s.Read(buffer, 0, 1);
            if (buffer[0] != (char)'>') {
                throw new System.FormatException("class serialization does not end with '>'");
            }
            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            bool success = Deserialize(s, '*');
            if (!success) {
                throw new System.FormatException("main class deserialization failed");
            }         
        }
        
        /// <summary>
        /// A shorter alert list sorts first. Lists of equal length compare alerts pair by pair with
        /// DatapathAlert_SR.CompareTo.
        /// </summary>
        public override int CompareTo(object o) 
        {
            int r;
            GetDatapathAlertsRsp_SR rhs = (GetDatapathAlertsRsp_SR) o;
            /* List<DatapathAlert_SR> */            
            if (DatapathAlerts.Count != rhs.DatapathAlerts.Count) 
            {
                return DatapathAlerts.Count - rhs.DatapathAlerts.Count;
            }
            for (int i = 0; i < DatapathAlerts.Count; i++) 
            {
                r = DatapathAlerts[i].CompareTo(rhs.DatapathAlerts[i]);
                if (r != 0) {
                    return r;
                }
            }
            return 0;
        }

        public override bool Equals(object obj) 
        {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }

            return (CompareTo(obj) == 0);
        }

        /// <summary>
        /// Sums the hash of each alert, so equal responses built from separate lists hash
        /// equally.
        /// </summary>
        public override int GetHashCode()
        {
            int h = 0;
            for (int i = 0; i < DatapathAlerts.Count; i++)
            {
                // A null element adds 0 instead of throwing.
                h += DatapathAlerts[i]?.GetHashCode() ?? 0;
            }
            return h;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<");

		    sb.Append("DatapathAlerts=");
            sb.Append("[");
            for (int i = 0; i < DatapathAlerts.Count; i++)
            {
               // A null element prints as an empty entry followed by a space.
               sb.Append(DatapathAlerts[i]?.ToString() +" ");
            }
            sb.Append("]");
            sb.Append(" ");
            sb.Append(">");
            return sb.ToString();
        }
        
        /// <summary>
        /// Adds 0 to 999 randomly filled alerts to the existing list.
        /// </summary>
        public override void SetRandom(System.Random rand)
        {
            int entityCount_DatapathAlerts = rand.Next(0, 1000);
            for(int i = 0; i < entityCount_DatapathAlerts; i++)
            {
                DatapathAlert_SR element= new DatapathAlert_SR();
                element.SetRandom(rand);
                DatapathAlerts.Add(element);
            }
        }
    }
}
