/*
 * Writes and reads repository-opening parameters, and a request that wraps them, in a bracketed
 * text format built on BaseSerializable. Each record is written as '<', then one "<...>" group per
 * property in declaration order, then '>'. Strings are quoted, numbers and enums are hexadecimal,
 * and an optional string follows a 0 or 1 presence flag. Deserialize reads the groups back in the
 * same order, so Serialize and Deserialize must always change together. CompareTo orders records
 * property by property, and Equals and GetHashCode are built on it and on the same properties.
 */
namespace Ixdavan.VRA.Serialization
{
    using System.IO;
    using System.Text;
    
    /// <summary>
    /// Connection parameters made of three required strings and two optional ones. Null is the
    /// "absent" state only for Domain and BasePath. Device, UserName and Password must never be
    /// null, because Serialize, CompareTo, GetHashCode and ToString call methods on them directly.
    /// </summary>
    public class DssRepositoryParamsV2_SR : BaseSerializable 
    {
    
        // members
        
        //Define a new network entrypoint
        
        public string Device { get;  protected set;   }
        
        //user on remote device
        public string UserName { get;  protected set;   }
        
        /// <summary>
        /// Serialize writes it as plain quoted text like the other strings. It is left out of
        /// exception messages, and ToString shows it as ****.
        /// </summary>
        public string Password { get;  protected set;   }
        
        //Optional User domain
        public string Domain { get;  protected set;   }
        
        /// <summary>
        /// Optional: null means absent and is written as a 0 flag with no value group.
        /// </summary>
        public string BasePath { get;  protected set;   }
        
        public DssRepositoryParamsV2_SR() 
        {
        
            // The required strings default to empty rather than null, so a default instance can be
            // serialized, compared and hashed. The optionals default to null, so a default
            // instance serializes as <<""><""><""><0><0>>.
            Device = "";
            UserName = "";
            Password = "";
            Domain = null;
            BasePath = null;
		}

        /// <summary>
        /// Stores the arguments as given. domain and basePath may be null, but the first three must
        /// not be, since the other members dereference them.
        /// </summary>
        public DssRepositoryParamsV2_SR( string device, string userName, string password, string domain, string basePath) 
        {
        
            Device = device;
            UserName = userName;
            Password = password;
            Domain = domain;
            BasePath = basePath;
		}

        /// <summary>
        /// Worked example: Device "d", UserName "u", Password "p", Domain null and BasePath "b"
        /// produce &lt;&lt;"d"&gt;&lt;"u"&gt;&lt;"p"&gt;&lt;0&gt;&lt;1&gt;&lt;"b"&gt;&gt;. A string
        /// that contains a double quote throws before its own group is written, so the earlier
        /// groups are already written to s by then.
        /// </summary>
        public override void Serialize(StreamWriter s)
        {
            s.Write((char)'<');
            /* string */             if (Device.Contains("\"")) 
            {
                throw new System.Exception("serializer cannot serialize strings with double quotes (\") " + "member name=Device val=" + Device);
            }
            // No escaping is done, and the surrounding quote characters alone delimit the value.
            // That is why an embedded double quote is rejected just above.
            s.Write("<\"" + Device + "\">");
            /* string */
            if (UserName.Contains("\"")) 
            {
                throw new System.Exception("serializer cannot serialize strings with double quotes (\") " + "member name=UserName val=" + UserName);
            }
            s.Write("<\"" + UserName + "\">");
            /* string */
            if (Password.Contains("\"")) 
            {
                // Unlike the other checks, this message leaves out the value, so the password does
                // not appear in the exception text.
                throw new System.Exception("serializer cannot serialize strings with double quotes (\") " + "member name=Password");
            }
            s.Write("<\"" + Password + "\">");
            /* Optional string */            int DomainFlag = Domain == null ? 0 : 1;
            // The flag is formatted as hexadecimal like any integer, giving <0> or <1>, and
            // Deserialize reads it with DeserializeInt before it expects a string. An empty Domain
            // is not null, so it is written as <1><"">.
            s.Write(string.Format("<{0:X}>", DomainFlag));
            if (DomainFlag != 0)
            {
                if (Domain.Contains("\"")) 
                {
                    throw new System.Exception("serializer cannot serialize strings with double quotes (\") " + "member name=Domain val=" + Domain);
                }
                s.Write("<\"" + Domain + "\">");
            }
            /* string */
            int BasePathFlag = BasePath == null ? 0 : 1;
            // Same presence-flag scheme as Domain: a null BasePath writes only <0>.
            s.Write(string.Format("<{0:X}>", BasePathFlag));
            if (BasePathFlag != 0)
            {
                if (BasePath.Contains("\"")) 
                {
                    throw new System.Exception("serializer cannot serialize strings with double quotes (\") " + "member name=BasePath val=" + BasePath);
                }
                s.Write("<\"" + BasePath + "\">");
            }
            s.Write((char)'>');
        }
        
        /// <summary>
        /// Returns false without reading further when the first character is containerEndChar. A
        /// list reader passes ']' here so that its closing bracket ends the loop, and the
        /// standalone overload passes '*'. Any other first character except '&lt;' throws
        /// FormatException. Each property is assigned as soon as its group is read, so an exception
        /// partway through leaves the earlier properties already replaced.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            // Only buffer[0] is used, because each Read asks for one character.
            char[] buffer = new char[2];
            
            s.Read(buffer, 0, 1);
            if (buffer[0] == containerEndChar) {
                return false;
            }
            // A record must begin with '<'. Any other character, such as a stray quote, throws
            // instead of being skipped.
            if (buffer[0] != (char)'<') {
                throw new System.FormatException("class serialization does not start with '<'");
            }
            /* string */ string tempDevice = "";
            DeserializeString(s, '*', out tempDevice);
            Device = tempDevice;
            /* string */ string tempUserName = "";
            DeserializeString(s, '*', out tempUserName);
            UserName = tempUserName;
            /* string */ string tempPassword = "";
            DeserializeString(s, '*', out tempPassword);
            Password = tempPassword;
            /* Optional string */ int tempDomainFlag = 0;            DeserializeInt(s, '*', out tempDomainFlag);
            // When the flag is 0, Domain is not assigned and keeps its existing value; on a
            // freshly constructed instance that value is null.
            if (tempDomainFlag != 0)
            {
                Domain = "";
                /* string */ string tempi1_Domain = "";
                DeserializeString(s, '*', out tempi1_Domain);
                Domain = tempi1_Domain;
            }
            int tempBasePathFlag = 0;            DeserializeInt(s, '*', out tempBasePathFlag);
            // Same rule for BasePath: a 0 flag leaves the current value in place.
            if (tempBasePathFlag != 0)
            {
                BasePath = "";
                /* string */ string tempi1_BasePath = "";
                DeserializeString(s, '*', out tempi1_BasePath);
                BasePath = tempi1_BasePath;
            }
            // The closing '>' must come directly after the last group, or FormatException is
            // thrown.
            s.Read(buffer, 0, 1);
            if (buffer[0] != (char)'>') {
                throw new System.FormatException("class serialization does not end with '>'");
            }
            return true;
        }

        /// <summary>
        /// Standalone entry point. A record is never expected to start with '*', so a false result
        /// here is reported as FormatException instead of being returned.
        /// </summary>
        public override void Deserialize(StreamReader s)
        {
            bool success = Deserialize(s, '*');
            if (!success) {
                throw new System.FormatException("main class deserialization failed");
            }         
        }
        
        /// <summary>
        /// Orders records by Device, then UserName, Password, Domain and BasePath, and stops at the
        /// first difference. string.CompareTo is culture-sensitive. Passing an object of another
        /// type makes the cast throw InvalidCastException.
        /// </summary>
        public override int CompareTo(object o) 
        {
            int r;
            DssRepositoryParamsV2_SR rhs = (DssRepositoryParamsV2_SR) o;
            /* string */ 

            r = Device.CompareTo(rhs.Device);
            // Each check returns the first non-zero result, so a later property matters only when
            // all earlier ones are equal.
            if (r != 0) {
                return r;
            }
            /* string */            r = UserName.CompareTo(rhs.UserName);
            if (r != 0) {
                return r;
            }
            /* string */            r = Password.CompareTo(rhs.Password);
            if (r != 0) {
                return r;
            }
            /* Optional string */            bool DomainNull = Domain == null;
            bool rhsDomainNull = rhs.Domain == null;
            // bool.CompareTo puts false before true. A record with a null Domain therefore sorts
            // after one with Domain set; for example, null against "x" gives a positive result.
            int DomainNullComparison = DomainNull.CompareTo(rhsDomainNull);
            if (DomainNullComparison != 0)
            {
                return DomainNullComparison;
            }
            // When both are set, the values decide. When both are null, comparison moves on to
            // BasePath.
            if (!DomainNull)
            {
                r = Domain.CompareTo(rhs.Domain);
                if (r != 0) {
                    return r;
                }
            }
            /* string */            bool BasePathNull = BasePath == null;
            bool rhsBasePathNull = rhs.BasePath == null;
            int BasePathNullComparison = BasePathNull.CompareTo(rhsBasePathNull);
            if (BasePathNullComparison != 0)
            {
                return BasePathNullComparison;
            }
            // BasePath is the last property, so two null paths at this point mean every property
            // matched.
            if (BasePathNull)
            {
                // Both are null
                return 0;
            }
            r = BasePath.CompareTo(rhs.BasePath);
            if (r != 0) {
                return r;
            }
            return 0;
        }

        /// <summary>
        /// Requires the exact same runtime type, so an instance of a derived class never equals a
        /// base instance. After that check, equality is CompareTo returning 0.
        /// </summary>
        public override bool Equals(object obj) 
        {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }

            return (CompareTo(obj) == 0);
        }

        /// <summary>
        /// Adds up the hash of every property, with each null optional counted as 0.
        /// </summary>
        public override int GetHashCode()
        {
            return 0
                + Device.GetHashCode()
                + UserName.GetHashCode()
                + Password.GetHashCode()
                + (Domain == null ? 0 : Domain.GetHashCode())
                + (BasePath == null ? 0 : BasePath.GetHashCode());
        }

        /// <summary>
        /// Builds a one-line display form such as &lt;Device=d UserName=u Password=**** Domain=NA
        /// BasePath=b &gt;, where NA marks a null optional. Deserialize cannot read this form.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<");

		    sb.Append("Device=");
            sb.Append(Device.ToString());
            sb.Append(" ");
            
            sb.Append("UserName=");
            sb.Append(UserName.ToString());
            sb.Append(" ");
            
            sb.Append("Password=");
            sb.Append("****");
            sb.Append(" "); 
            
		    sb.Append("Domain=");
            if (Domain == null)
            {
                sb.Append("NA");
            }
            else
            {
                sb.Append(Domain.ToString());
            }
            sb.Append(" ");
            
		    sb.Append("BasePath=");
            if (BasePath == null)
            {
                sb.Append("NA");
            }
            else
            {
                sb.Append(BasePath.ToString());
            }
            sb.Append(" ");
            sb.Append(">");
            return sb.ToString();
        }
        
        /// <summary>
        /// Fills every property with a random string. Each optional is set only when an odd number
        /// is drawn from rand.Next and is null otherwise, which gives roughly even odds.
        /// </summary>
        public override void SetRandom(System.Random rand)
        {
            Device = RandomString(rand);
            UserName = RandomString(rand);
            Password = RandomString(rand);
            if (rand.Next(0, int.MaxValue) % 2 != 0)
            {
                Domain = "";
                Domain = RandomString(rand);
            }
            else
            {
                Domain = null;
            }
            if (rand.Next(0, int.MaxValue) % 2 != 0)
            {
                BasePath = "";
                BasePath = RandomString(rand);
            }
            else
            {
                BasePath = null;
            }
        }
    }

	/// <summary>
	/// Request that identifies a repository by id, type and connection parameters, with the
	/// parameters' own bracketed form nested inside. For example, id 255, a type whose value is 2
	/// and default parameters give
	/// &lt;&lt;FF&gt;&lt;2&gt;&lt;&lt;""&gt;&lt;""&gt;&lt;""&gt;&lt;0&gt;&lt;0&gt;&gt;&gt;.
	/// </summary>
	public class DssOpenRepositoryV2Req_SR : BaseSerializable 
    {
    
        // members
        
        public ulong RepositoryId { get;  protected set;   }
        public DssRepositoryType_SR RepositoryType { get;  protected set;   }
        
        public DssRepositoryParamsV2_SR RepositoryParams { get;  protected set;   }
        
        /// <summary>
        /// Default request: id 0, the FIRST_INVALID type and an empty parameter record, so every
        /// property is non-null and can be serialized.
        /// </summary>
        public DssOpenRepositoryV2Req_SR() 
        {
        
            RepositoryId = 0;
            RepositoryType = DssRepositoryType_SR.DSS_REPTYPE_FIRST_INVALID;
            RepositoryParams = new DssRepositoryParamsV2_SR();
		}

        /// <summary>
        /// Stores the given parameter reference. A null repositoryParams makes Serialize,
        /// CompareTo, GetHashCode and ToString throw.
        /// </summary>
        public DssOpenRepositoryV2Req_SR( ulong repositoryId, DssRepositoryType_SR repositoryType, DssRepositoryParamsV2_SR repositoryParams) 
        {
        
            RepositoryId = repositoryId;
            RepositoryType = repositoryType;
            RepositoryParams = repositoryParams;
		}

        /// <summary>
        /// The enum is cast to int before hexadecimal formatting, so its numeric value, not its
        /// name, goes on the wire.
        /// </summary>
        public override void Serialize(StreamWriter s)
        {
            s.Write((char)'<');
            /* ulong */
            s.Write(string.Format("<{0:X}>", RepositoryId));
            /* enum DssRepositoryType_SR */
            s.Write(string.Format("<{0:X}>", (int)RepositoryType));
            /* DssRepositoryParamsV2_SR */
           RepositoryParams.Serialize(s);
            // Comes after the nested record's own '>', so the text ends with two closing brackets
            // in a row.
            s.Write((char)'>');
        }
        
        /// <summary>
        /// Start and end handling match the parameter records. The nested record's Deserialize
        /// reads its own '&lt;' ... '&gt;' before this method checks for the outer '&gt;'.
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
            /* ulong */ ulong tempRepositoryId = 0;
            DeserializeUlong(s, '*', out tempRepositoryId);
            RepositoryId = tempRepositoryId;
            /* enum DssRepositoryType_SR */ DssRepositoryType_SR tempRepositoryType = DssRepositoryType_SR.DSS_REPTYPE_FIRST_INVALID;
            DeserializeEnum<DssRepositoryType_SR>(s, '*', out tempRepositoryType);
            RepositoryType = tempRepositoryType;
            /* DssRepositoryParamsV2_SR */ DssRepositoryParamsV2_SR tempRepositoryParams = new DssRepositoryParamsV2_SR();
           tempRepositoryParams.Deserialize(s, '*');
            RepositoryParams = tempRepositoryParams;
            // Once the nested record has been read, the next character must be this request's
            // closing '>'.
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
        /// Orders requests by id, then by the enum's numeric value, then by the parameter record's
        /// own CompareTo.
        /// </summary>
        public override int CompareTo(object o) 
        {
            int r;
            DssOpenRepositoryV2Req_SR rhs = (DssOpenRepositoryV2Req_SR) o;
            /* ulong */ 

            r = RepositoryId.CompareTo(rhs.RepositoryId);
            if (r != 0) {
                return r;
            }
            /* enum DssRepositoryType_SR */            r = RepositoryType.CompareTo(rhs.RepositoryType);
            if (r != 0) {
                return r;
            }
/* DssRepositoryParamsV2_SR */            r = RepositoryParams.CompareTo(rhs.RepositoryParams);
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

        /// <summary>
        /// The result depends on the parameter record's GetHashCode as well as the id and the type.
        /// </summary>
        public override int GetHashCode()
        {
            return 0
                + RepositoryId.GetHashCode()
                + RepositoryType.GetHashCode()
                + RepositoryParams.GetHashCode();
        }

        /// <summary>
        /// Embeds the parameter record's ToString, so the password stays masked here too.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<");

		    sb.Append("RepositoryId=");
            sb.Append(RepositoryId.ToString());
            sb.Append(" ");
            
		    sb.Append("RepositoryType=");
            sb.Append(RepositoryType.ToString());
            sb.Append(" ");
            
		    sb.Append("RepositoryParams=");
            sb.Append(RepositoryParams.ToString());
            sb.Append(" ");
            sb.Append(">");
            return sb.ToString();
        }
        
        /// <summary>
        /// RepositoryType is a number from 0 to 99 cast to the enum, so it may not match a named
        /// member. RepositoryParams is randomized in place instead of being replaced.
        /// </summary>
        public override void SetRandom(System.Random rand)
        {
            RepositoryId = NextUInt64(rand);
            RepositoryType = (DssRepositoryType_SR)rand.Next(0, 100);
            RepositoryParams.SetRandom(rand);
        }
    }

	/// <summary>
	/// Local parameters hold only an optional BasePath. A null path serializes as
	/// &lt;&lt;0&gt;&gt;, and "x" serializes as &lt;&lt;1&gt;&lt;"x"&gt;&gt;.
	/// </summary>
	public class DssLocalRepositoryParamsV3_SR : BaseSerializable 
    {
    
        // members
        
        public string BasePath { get;  protected set;   }
        
        public DssLocalRepositoryParamsV3_SR() 
        {
        
            BasePath = null;
		}

        public DssLocalRepositoryParamsV3_SR( string basePath) 
        {
        
            BasePath = basePath;
		}

        public override void Serialize(StreamWriter s)
        {
            s.Write((char)'<');
            /* Optional string */            int BasePathFlag = BasePath == null ? 0 : 1;
            // Writes <0> or <1>, and the quoted path follows only after a 1.
            s.Write(string.Format("<{0:X}>", BasePathFlag));
            if (BasePathFlag != 0)
            {
                if (BasePath.Contains("\"")) 
                {
                    throw new System.Exception("serializer cannot serialize strings with double quotes (\") " + "member name=BasePath val=" + BasePath);
                }
                s.Write("<\"" + BasePath + "\">");
            }
            s.Write((char)'>');
        }
        
        /// <summary>
        /// Same start and end rules as the other records: returns false on containerEndChar and
        /// throws on a missing '&lt;' or '&gt;'.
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
            /* Optional string */ int tempBasePathFlag = 0;            DeserializeInt(s, '*', out tempBasePathFlag);
            // When the flag is 0, BasePath keeps its existing value; on a default instance that
            // value is already null.
            if (tempBasePathFlag != 0)
            {
                BasePath = "";
                /* string */ string tempi1_BasePath = "";
                DeserializeString(s, '*', out tempi1_BasePath);
                BasePath = tempi1_BasePath;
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
        /// A null path sorts after a set path, two null paths are equal, and otherwise
        /// string.CompareTo decides.
        /// </summary>
        public override int CompareTo(object o) 
        {
            int r;
            DssLocalRepositoryParamsV3_SR rhs = (DssLocalRepositoryParamsV3_SR) o;
            /* Optional string */            bool BasePathNull = BasePath == null;
            bool rhsBasePathNull = rhs.BasePath == null;
            int BasePathNullComparison = BasePathNull.CompareTo(rhsBasePathNull);
            if (BasePathNullComparison != 0)
            {
                return BasePathNullComparison;
            }
            if (BasePathNull)
            {
                // Both are null
                return 0;
            }
            r = BasePath.CompareTo(rhs.BasePath);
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

        /// <summary>
        /// Hash is 0 when the path is null.
        /// </summary>
        public override int GetHashCode()
        {
            return 0
                + (BasePath == null ? 0 : BasePath.GetHashCode());
        }

        /// <summary>
        /// A null path displays as &lt;BasePath=NA &gt;.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<");

		    sb.Append("BasePath=");
            if (BasePath == null)
            {
                sb.Append("NA");
            }
            else
            {
                sb.Append(BasePath.ToString());
            }
            sb.Append(" ");
            sb.Append(">");
            return sb.ToString();
        }
        
        /// <summary>
        /// Roughly half the time the path is a random string, otherwise it is null.
        /// </summary>
        public override void SetRandom(System.Random rand)
        {
            if (rand.Next(0, int.MaxValue) % 2 != 0)
            {
                BasePath = "";
                BasePath = RandomString(rand);
            }
            else
            {
                BasePath = null;
            }
        }
    }

	/// <summary>
	/// Same properties, defaults and encoding as DssRepositoryParamsV2_SR. The two write identical
	/// text for identical values, and each can read the other's output.
	/// </summary>
	public class DssSmbRepositoryParamsV3_SR : BaseSerializable 
    {
        public string Device { get; protected set; }
        public string UserName { get;  protected set;   }
        /// <summary>
        /// ToString masks this value and exception messages leave it out, but Serialize writes it
        /// as plain quoted text.
        /// </summary>
        public string Password { get;  protected set;   }
        public string Domain { get;  protected set;   }
        public string BasePath { get;  protected set;   }

        public DssSmbRepositoryParamsV3_SR() 
        {
        
            Device = "";
            UserName = "";
            Password = "";
            Domain = null;
            BasePath = null;
		}

        public DssSmbRepositoryParamsV3_SR( string device, string userName, string password, string domain, string basePath)

        {
        
            Device = device;
            UserName = userName;
            Password = password;
            Domain = domain;
            BasePath = basePath;
		}

        /// <summary>
        /// Writes three quoted strings, then a flag and optional value for Domain and then for
        /// BasePath, and rejects any string that contains a double quote.
        /// </summary>
        public override void Serialize(StreamWriter s)
        {
            s.Write((char)'<');
            /* string */             if (Device.Contains("\"")) 
            {
                throw new System.Exception("serializer cannot serialize strings with double quotes (\") " + "member name=Device val=" + Device);
            }
            s.Write("<\"" + Device + "\">");
            /* string */
            if (UserName.Contains("\"")) 
            {
                throw new System.Exception("serializer cannot serialize strings with double quotes (\") " + "member name=UserName val=" + UserName);
            }
            s.Write("<\"" + UserName + "\">");
            /* string */
            if (Password.Contains("\"")) 
            {
                throw new System.Exception("serializer cannot serialize strings with double quotes (\") " + "member name=Password");
            }
            s.Write("<\"" + Password + "\">");
            /* Optional string */            int DomainFlag = Domain == null ? 0 : 1;
            s.Write(string.Format("<{0:X}>", DomainFlag));
            if (DomainFlag != 0)
            {
                if (Domain.Contains("\"")) 
                {
                    throw new System.Exception("serializer cannot serialize strings with double quotes (\") " + "member name=Domain val=" + Domain);
                }
                s.Write("<\"" + Domain + "\">");
            }
            /* string */
            int BasePathFlag = BasePath == null ? 0 : 1;
            s.Write(string.Format("<{0:X}>", BasePathFlag));
            if (BasePathFlag != 0)
            {
                if (BasePath.Contains("\"")) 
                {
                    throw new System.Exception("serializer cannot serialize strings with double quotes (\") " + "member name=BasePath val=" + BasePath);
                }
                s.Write("<\"" + BasePath + "\">");
            }
            s.Write((char)'>');
        }
        
        /// <summary>
        /// Reads the groups in the order Serialize writes them. When a flag is 0, the matching
        /// optional keeps its existing value.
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
            /* string */ string tempDevice = "";
            DeserializeString(s, '*', out tempDevice);
            Device = tempDevice;
            /* string */ string tempUserName = "";
            DeserializeString(s, '*', out tempUserName);
            UserName = tempUserName;
            /* string */ string tempPassword = "";
            DeserializeString(s, '*', out tempPassword);
            Password = tempPassword;
            /* Optional string */ int tempDomainFlag = 0;            DeserializeInt(s, '*', out tempDomainFlag);
            if (tempDomainFlag != 0)
            {
                Domain = "";
                /* string */ string tempi1_Domain = "";
                DeserializeString(s, '*', out tempi1_Domain);
                Domain = tempi1_Domain;
            }
            int tempBasePathFlag = 0;            DeserializeInt(s, '*', out tempBasePathFlag);
            if (tempBasePathFlag != 0)
            {
                BasePath = "";
                /* string */ string tempi1_BasePath = "";
                DeserializeString(s, '*', out tempi1_BasePath);
                BasePath = tempi1_BasePath;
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
        /// Same ordering as the V2 record: required strings first, then optionals, with null
        /// sorting after a set value.
        /// </summary>
        public override int CompareTo(object o) 
        {
            int r;
            DssSmbRepositoryParamsV3_SR rhs = (DssSmbRepositoryParamsV3_SR) o;
            /* string */ 
            r = Device.CompareTo(rhs.Device);
            if (r != 0) {
                return r;
            }
            r = UserName.CompareTo(rhs.UserName);
            if (r != 0) {
                return r;
            }
            r = Password.CompareTo(rhs.Password);
            if (r != 0) {
                return r;
            }
            /* Optional string */            bool DomainNull = Domain == null;
            bool rhsDomainNull = rhs.Domain == null;
            int DomainNullComparison = DomainNull.CompareTo(rhsDomainNull);
            if (DomainNullComparison != 0)
            {
                return DomainNullComparison;
            }
            if (!DomainNull)
            {
                r = Domain.CompareTo(rhs.Domain);
                if (r != 0) {
                    return r;
                }
            }
            /* string */            bool BasePathNull = BasePath == null;
            bool rhsBasePathNull = rhs.BasePath == null;
            int BasePathNullComparison = BasePathNull.CompareTo(rhsBasePathNull);
            if (BasePathNullComparison != 0)
            {
                return BasePathNullComparison;
            }
            if (BasePathNull)
            {
                // Both are null
                return 0;
            }
            r = BasePath.CompareTo(rhs.BasePath);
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
                + Device.GetHashCode()
                + UserName.GetHashCode()
                + Password.GetHashCode()
                + (Domain == null ? 0 : Domain.GetHashCode())
                + (BasePath == null ? 0 : BasePath.GetHashCode());
        }

        /// <summary>
        /// Password is shown as **** and null optionals as NA.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<");

		    sb.Append("Device=");
            sb.Append(Device.ToString());
            sb.Append(" ");
            
            sb.Append("UserName=");
            sb.Append(UserName.ToString());
            sb.Append(" ");
            
            sb.Append("Password=");
            sb.Append("****");
            sb.Append(" "); 
            
		    sb.Append("Domain=");
            if (Domain == null)
            {
                sb.Append("NA");
            }
            else
            {
                sb.Append(Domain.ToString());
            }
            sb.Append(" ");
            
		    sb.Append("BasePath=");
            if (BasePath == null)
            {
                sb.Append("NA");
            }
            else
            {
                sb.Append(BasePath.ToString());
            }
            sb.Append(" ");
            sb.Append(">");
            return sb.ToString();
        }
        
        /// <summary>
        /// Same random fill as the V2 record, with each optional set at roughly even odds.
        /// </summary>
        public override void SetRandom(System.Random rand)
        {
            Device = RandomString(rand);
            UserName = RandomString(rand);
            Password = RandomString(rand);
            if (rand.Next(0, int.MaxValue) % 2 != 0)
            {
                Domain = "";
                Domain = RandomString(rand);
            }
            else
            {
                Domain = null;
            }
            if (rand.Next(0, int.MaxValue) % 2 != 0)
            {
                BasePath = "";
                BasePath = RandomString(rand);
            }
            else
            {
                BasePath = null;
            }
        }
    }
}
