/*
 * Holds connection settings for a storage device: four strings, five integers and two flags. It
 * converts them to and from bracketed text where strings are written as <"value">, integers in
 * uppercase hexadecimal, and flags as 1 or 0. Serialize and Deserialize(StreamReader, char) walk
 * the eleven fields in the same fixed order, using the inherited DeserializeString, DeserializeInt
 * and DeserializeBool on the read side, so the order must be kept in step in both. CompareTo
 * orders field by field, Equals depends on it, GetHashCode sums the field hashes, and ToString and
 * the quote error hide Password behind ****.
 */
namespace Ixdavan.VRA.Serialization
{
    /// <summary>
    /// Protected setters mean values are changed only by the constructors, Deserialize and
    /// SetRandom.
    /// </summary>
    public class DssCatalystRepositoryParamsV3_SR : BaseSerializable
    {
        public string Device { get; protected set; }
        public string UserName { get; protected set; }
        public string Password { get; protected set; }
        public string Store { get; protected set; }
        public int PortCmd { get; protected set; }
        public int PortData { get; protected set; }
        public int MaxSessionsCmd { get; protected set; }
        public int MaxSessionsData { get; protected set; }
        public bool IsWan { get; protected set; }
        public bool IsFiber { get; protected set; }
        public int LogLevel { get; protected set; }

        /// <summary>
        /// Strings start empty rather than null so the string calls in other members are valid;
        /// this instance serializes as
        /// &lt;&lt;""&gt;&lt;""&gt;&lt;""&gt;&lt;""&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&gt;.
        /// </summary>
        public DssCatalystRepositoryParamsV3_SR()
        {
            Device = "";
            UserName = "";
            Password = "";
            Store = "";
            PortCmd = 0;
            PortData = 0;
            MaxSessionsCmd = 0;
            MaxSessionsData = 0;
            IsWan = false;
            IsFiber = false;
            LogLevel = 0;
        }

        /// <summary>
        /// Values are stored unchecked; a null string later throws NullReferenceException in
        /// Serialize, CompareTo, GetHashCode and ToString, and the integers accept any value,
        /// including negatives.
        /// </summary>
        public DssCatalystRepositoryParamsV3_SR(string device,string userName,string password,string store,int portCmd,int portData,int maxSessionsCmd,int maxSessionsData,bool isWan,bool isFiber,int logLevel)
        {
            Device = device;
            UserName = userName;
            Password = password;
            Store = store;
            PortCmd = portCmd;
            PortData = portData;
            MaxSessionsCmd = maxSessionsCmd;
            MaxSessionsData = maxSessionsData;
            IsWan = isWan;
            IsFiber = isFiber;
            LogLevel = logLevel;
        }

        /// <summary>
        /// Strings are quoted without escaping, so each is checked for a double quote and the
        /// method throws rather than write it; earlier fields are already in s when that happens.
        /// Integers are written with the {0:X} format: PortCmd 443 becomes &lt;1BB&gt;, and a
        /// negative value is written as its 32-bit two's-complement form, so LogLevel -1 becomes
        /// &lt;FFFFFFFF&gt;.
        /// </summary>
        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<");
            if (Device.Contains("\"")) throw new System.Exception("serializer cannot serialize strings with double quotes (\") member name=Device val=" + Device);
            s.Write("<\"" + Device + "\">");
            if (UserName.Contains("\"")) throw new System.Exception("serializer cannot serialize strings with double quotes (\") member name=UserName val=" + UserName);
            s.Write("<\"" + UserName + "\">");
            // The password is shown as **** in the message, so its value is not copied into the
            // exception text.
            if (Password.Contains("\"")) throw new System.Exception("serializer cannot serialize strings with double quotes (\") member name=Password val=****");
            s.Write("<\"" + Password + "\">");
            if (Store.Contains("\"")) throw new System.Exception("serializer cannot serialize strings with double quotes (\") member name=Store val=" + Store);
            s.Write("<\"" + Store + "\">");
            s.Write(string.Format("<{0:X}>", PortCmd));
            s.Write(string.Format("<{0:X}>", PortData));
            s.Write(string.Format("<{0:X}>", MaxSessionsCmd));
            s.Write(string.Format("<{0:X}>", MaxSessionsData));
            // Flags are written as the integer 1 or 0 in the same <hex> form as the other numbers.
            s.Write(string.Format("<{0:X}>", (IsWan) ? 1 : 0));
            s.Write(string.Format("<{0:X}>", (IsFiber) ? 1 : 0));
            s.Write(string.Format("<{0:X}>", LogLevel));
            s.Write(">");
        }

        /// <summary>
        /// Returns false when the first character is containerEndChar; otherwise it requires
        /// '&lt;', reads the four strings, four integers, two flags and LogLevel in Serialize
        /// order, then requires '&gt;'. Each property is set as soon as its value is read, so an
        /// exception midway leaves earlier properties replaced.
        /// </summary>
        public bool Deserialize(System.IO.StreamReader s,char containerEndChar)
        {
            char[] c = new char[2];
            // A zero-filled buffer and a Read that returns 0 at the end of the stream make an
            // empty stream fail the '<' check below.
            s.Read(c, 0, 1);
            if (c[0] == containerEndChar) return false; //this block has no data
            if (c[0] != '<') throw new System.FormatException("class serialization does not start with '<'");
            {
                string val = "";
                DeserializeString(s, '*', out val);
                Device = val;
            }
            {
                string val = "";
                DeserializeString(s, '*', out val);
                UserName = val;
            }
            {
                string val = "";
                DeserializeString(s, '*', out val);
                Password = val;
            }
            {
                string val = "";
                DeserializeString(s, '*', out val);
                Store = val;
            }
            {
                int val = 0;
                // The integers are written in hexadecimal and read here by the inherited
                // DeserializeInt; values are matched to fields only by position, so PortCmd must
                // stay the first integer read.
                DeserializeInt(s, '*', out val);
                PortCmd = val;
            }
            {
                int val = 0;
                DeserializeInt(s, '*', out val);
                PortData = val;
            }
            {
                int val = 0;
                DeserializeInt(s, '*', out val);
                MaxSessionsCmd = val;
            }
            {
                int val = 0;
                DeserializeInt(s, '*', out val);
                MaxSessionsData = val;
            }
            {
                bool val = false;
                // Flags are read by the inherited DeserializeBool, in the same position where
                // Serialize wrote the 1 or 0.
                DeserializeBool(s, '*', out val);
                IsWan = val;
            }
            {
                bool val = false;
                DeserializeBool(s, '*', out val);
                IsFiber = val;
            }
            {
                int val = 0;
                DeserializeInt(s, '*', out val);
                LogLevel = val;
            }
            // If the stream ends here c[0] still holds '<', so the '>' check fails.
            s.Read(c, 0, 1);
            if (c[0] != '>') throw new System.FormatException("class serialization does not end with '>'");
            return true;
        }

        /// <summary>
        /// A block that starts with '*' is reported as a FormatException, so success means every
        /// field was read.
        /// </summary>
        public override void Deserialize(System.IO.StreamReader s)
        {
            if (false == Deserialize(s, '*')) throw new System.FormatException("main class deserialization failed");
        }

        /// <summary>
        /// Returns the first nonzero comparison in declaration order: strings with
        /// culture-sensitive string.CompareTo, integers numerically, and flags with false before
        /// true. For example, with all else equal, IsWan false sorts before IsWan true. An object
        /// of another type fails the cast with InvalidCastException.
        /// </summary>
        public override int CompareTo(object o) {
            DssCatalystRepositoryParamsV3_SR theOther = (DssCatalystRepositoryParamsV3_SR)o;
            int result;
            result = Device.CompareTo(theOther.Device);
            if (result != 0) return result;
            result = UserName.CompareTo(theOther.UserName);
            if (result != 0) return result;
            result = Password.CompareTo(theOther.Password);
            if (result != 0) return result;
            result = Store.CompareTo(theOther.Store);
            if (result != 0) return result;
            result = PortCmd.CompareTo(theOther.PortCmd);
            if (result != 0) return result;
            result = PortData.CompareTo(theOther.PortData);
            if (result != 0) return result;
            result = MaxSessionsCmd.CompareTo(theOther.MaxSessionsCmd);
            if (result != 0) return result;
            result = MaxSessionsData.CompareTo(theOther.MaxSessionsData);
            if (result != 0) return result;
            result = IsWan.CompareTo(theOther.IsWan);
            if (result != 0) return result;
            result = IsFiber.CompareTo(theOther.IsFiber);
            if (result != 0) return result;
            result = LogLevel.CompareTo(theOther.LogLevel);
            if (result != 0) return result;
            return 0;
        }

        public override bool Equals(object obj) {
            if (null == obj) return false;
            // The exact runtime type is required, which rejects subclasses and keeps CompareTo's
            // cast from failing.
            if (GetType() != obj.GetType()) return false;
            return CompareTo(obj) == 0;
        }

        /// <summary>
        /// An int's hash is its own value and a bool's is 1 or 0, so the sum includes those numbers
        /// directly. Equal instances give equal sums, while swapped values, such as PortCmd and
        /// PortData exchanged, give the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            return 0 + Device.GetHashCode() + UserName.GetHashCode() + Password.GetHashCode() + Store.GetHashCode() + PortCmd.GetHashCode() + PortData.GetHashCode() + MaxSessionsCmd.GetHashCode() + MaxSessionsData.GetHashCode() + IsWan.GetHashCode() + IsFiber.GetHashCode() + LogLevel.GetHashCode();
        }

        /// <summary>
        /// Unlike Serialize, integers are printed in decimal, so PortCmd 443 shows as 443 rather
        /// than 1BB, and flags as True or False. Strings are unquoted and Password always appears
        /// as ****.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder res = new System.Text.StringBuilder();
            res.Append("<");
            res.Append("Device=");
            res.Append(Device.ToString());
            res.Append(" ");
            res.Append("UserName=");
            res.Append(UserName.ToString());
            res.Append(" ");
            res.Append("Password=");
            res.Append("****");
            res.Append(" ");
            res.Append("Store=");
            res.Append(Store.ToString());
            res.Append(" ");
            res.Append("PortCmd=");
            res.Append(PortCmd.ToString());
            res.Append(" ");
            res.Append("PortData=");
            res.Append(PortData.ToString());
            res.Append(" ");
            res.Append("MaxSessionsCmd=");
            res.Append(MaxSessionsCmd.ToString());
            res.Append(" ");
            res.Append("MaxSessionsData=");
            res.Append(MaxSessionsData.ToString());
            res.Append(" ");
            res.Append("IsWan=");
            res.Append(IsWan.ToString());
            res.Append(" ");
            res.Append("IsFiber=");
            res.Append(IsFiber.ToString());
            res.Append(" ");
            res.Append("LogLevel=");
            res.Append(LogLevel.ToString());
            res.Append(" ");
            res.Append(">");
            return res.ToString();
        }

        /// <summary>
        /// rand.Next(0, int.MaxValue) returns 0 to 2147483646, so the random integers are never
        /// negative. rand.Next(0, 2) returns 0 or 1, which gives each flag a roughly even chance.
        /// </summary>
        public override void SetRandom(System.Random rand)
        {
            Device = RandomString(rand);
            UserName = RandomString(rand);
            Password = RandomString(rand);
            Store = RandomString(rand);
            PortCmd = rand.Next(0, int.MaxValue);
            PortData = rand.Next(0, int.MaxValue);
            MaxSessionsCmd = rand.Next(0, int.MaxValue);
            MaxSessionsData = rand.Next(0, int.MaxValue);
            IsWan = (0 != (byte)rand.Next(0, 2)) ? true : false;
            IsFiber = (0 != (byte)rand.Next(0, 2)) ? true : false;
            LogLevel = rand.Next(0, int.MaxValue);
        }
    }
}
