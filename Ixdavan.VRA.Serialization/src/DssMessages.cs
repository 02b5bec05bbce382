/*
 * Defines request and parameter message classes that turn themselves into a bracketed text form on
 * a StreamWriter and read it back from a StreamReader. Each class also provides a field-by-field
 * comparison, equality, hashing, readable text and random filling. Serialize writes '<', then the
 * fields in declaration order, then '>': numbers as '<hex>', strings as '<"text">', class fields
 * as their own nested block, lists inside '[' and ']', and optional fields after a '<1>' or '<0>'
 * presence flag. Deserialize reads the same sequence back in the same order and throws
 * FormatException when a delimiter is missing. Its two-argument overload returns false instead
 * when the first character equals a given end character, which lets a caller stop reading a
 * sequence. CompareTo orders by fields in declaration order, Equals requires the same runtime type
 * and a zero comparison, and GetHashCode adds up the field hashes.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace Ixdavan.VRA.Serialization
{
    /// <summary>This message asks a data repository to open a repository.</summary>
    public class DssOpenRepositoryV6Req_SR : BaseSerializable
    {
        /// <summary>
        /// Written in hex by Serialize, so an id of 4096 appears on the stream as "&lt;1000&gt;".
        /// </summary>
        public ulong RepositoryId { get; protected set; }
        /// <summary>
        /// Serialized as its integer value in hex rather than by member name. The default
        /// constructor sets DSS_REPTYPE_FIRST_INVALID.
        /// </summary>
        public DssRepositoryType_SR RepositoryType { get; protected set; }
        /// <summary>
        /// Serialize, CompareTo, GetHashCode and SetRandom all call this object directly, so it
        /// must not be null; the default constructor creates one for that reason.
        /// </summary>
        public DssRepositoryParamsV6_SR RepositoryParams { get; protected set; }
    
        public DssOpenRepositoryV6Req_SR()
        {
            RepositoryId = 0;
            RepositoryType = DssRepositoryType_SR.DSS_REPTYPE_FIRST_INVALID;
            RepositoryParams = new DssRepositoryParamsV6_SR();
        }
        /// <summary>
        /// Stores the given references as they are. The caller's repositoryParams object becomes
        /// this message's field, so changes made through either reference are seen by both.
        /// </summary>
        public DssOpenRepositoryV6Req_SR(
            ulong repositoryId,
            DssRepositoryType_SR repositoryType,
            DssRepositoryParamsV6_SR repositoryParams)
        {
            RepositoryId = repositoryId;
            RepositoryType = repositoryType;
            RepositoryParams = repositoryParams;
        }
        /// <summary>
        /// Worked example: id 26 and a type whose integer value is 3 produce
        /// "&lt;&lt;1A&gt;&lt;3&gt;", then the params block, then "&gt;". Deserialize depends on
        /// this exact field order.
        /// </summary>
        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<"); // begin class
            s.Write(String.Format("<{0:X}>", RepositoryId));
            // The cast to int makes the hex digits come from the numeric value; DeserializeEnum
            // reads that number back.
            s.Write(String.Format("<{0:X}>", (int)RepositoryType));
            RepositoryParams.Serialize(s);
            s.Write(">"); // end class
        }

        /// <summary>
        /// Reads one class block whose fields follow the same order Serialize wrote them. If the
        /// first character equals containerEndChar, it returns false and leaves every field
        /// untouched, so a caller reading a sequence can stop there. Fields inside the block are
        /// read with '*' as their end character, and Serialize never writes '*'.
        /// </summary>
        public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
        {
            char[] buff = new char[2];

            // Reads exactly one character. At end of stream Read returns 0 and buff[0] keeps its
            // initial '\0', which matches neither check below, so an empty input throws the "does
            // not start" FormatException.
            s.Read(buff, 0, 1);
            if (buff[0] == containerEndChar)
            {
                return false;
            }
            if (buff[0] != '<')
            {
                throw new System.FormatException("class serialization does not start with '<'");
            }

            {
                // The bool result of DeserializeUlong is discarded here; the value goes through a
                // local first and is then stored in the property.
                ulong ulongval = 0; DeserializeUlong(s, '*', out ulongval); RepositoryId = ulongval;
            }
            {
                DssRepositoryType_SR e = DssRepositoryType_SR.DSS_REPTYPE_FIRST_INVALID;
                DeserializeEnum<DssRepositoryType_SR>(s, '*', out e);
                RepositoryType = e;
            }
            {
                // The nested block is read into a new instance that then replaces
                // RepositoryParams, so the object held before this call is not modified.
                var _tempValue = new DssRepositoryParamsV6_SR();
                _tempValue.Deserialize(s, '*');
                RepositoryParams = _tempValue;
            }

            // A trailing '>' must follow the last field. Any extra data inside the block causes
            // this check to throw.
            s.Read(buff, 0, 1);
            if (buff[0] != '>')
            {
                throw new System.FormatException("class serialization does not end with '>'");
            }
            return true;
        }

        /// <summary>
        /// Entry point for reading a top-level message. A leading '*' makes the inner call return
        /// false, which is turned into the "main class" FormatException; any other character
        /// besides '&lt;' fails inside the inner call.
        /// </summary>
        public override void Deserialize(System.IO.StreamReader s)
        {
            if (!Deserialize(s, '*'))
            {
                throw new System.FormatException("main class deserialization failed");
            }
        }

        /// <summary> Compare this object to another content-wise.
        /// Comparison is first based on the compare of the object's respective fields, in the
        /// order in which they are defined in the class.
        /// </summary>
        public override int CompareTo(object o)
        {
            int retVal;
            // An argument of another type throws InvalidCastException here. A null argument passes
            // the cast and then throws NullReferenceException on the first field access.
            DssOpenRepositoryV6Req_SR other = (DssOpenRepositoryV6Req_SR)o;

            // Ordering is lexicographic by field. For example, id 1 sorts before id 2 whatever the
            // other fields hold, and later fields decide only when the ids are equal.
            retVal = this.RepositoryId.CompareTo(other.RepositoryId);  // primitive type compareTo
            if (retVal != 0)
            {
                return retVal;
            }
            // Enum values compare by their underlying numbers.
            retVal = this.RepositoryType.CompareTo(other.RepositoryType);  // enum (which expects an object) compareTo
            if (retVal != 0)
            {
                return retVal;
            }
            retVal = this.RepositoryParams.CompareTo(other.RepositoryParams);
            if (retVal != 0)
            {
                return retVal;
            }
            return 0; // content-wise equal
        }

        /// <summary>Equals relies on compareTo</summary>
        public override bool Equals(object obj)
        {
            if (obj == null) { return false; }

            // Requiring exactly the same runtime type means a subclass instance never equals a
            // base instance. It also means CompareTo's cast below cannot fail when called from
            // here.
            if (this.GetType() != obj.GetType()) { return false; }

            return this.CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            // Adds up the field hashes. Objects that are equal under CompareTo have equal fields,
            // so they get the same sum as long as the nested params hash agrees with its own
            // Equals.
            int retVal = 0;

            retVal += this.RepositoryId.GetHashCode();
            retVal += this.RepositoryType.GetHashCode();
            retVal += this.RepositoryParams.GetHashCode();

            return retVal;
        }

        /// <summary>
        /// Produces readable text in decimal, not the hex used by Serialize: id 26 shows as
        /// "RepositoryId=26 " but is serialized as "&lt;1A&gt;". Each field is followed by a space,
        /// so the text ends with " &gt;".
        /// </summary>
        public override string ToString()
        {
            var ret = new StringBuilder();

            ret.Append("<");

            ret.Append("RepositoryId=");
            ret.Append(RepositoryId.ToString());
            ret.Append(" ");

            ret.Append("RepositoryType=");
            ret.Append(RepositoryType.ToString());
            ret.Append(" ");

            ret.Append("RepositoryParams=");
            ret.Append(RepositoryParams.ToString());
            ret.Append(" ");

            ret.Append(">");

            return ret.ToString();
        }

        /// <summary>
        /// The type is a random integer from 0 to 99 cast to the enum, so it may be a value with no
        /// declared member. RepositoryParams is filled in place, which also changes any object
        /// shared through the constructor.
        /// </summary>
        public override void SetRandom(Random rand)
        {
            RepositoryId = NextUInt64(rand);
            RepositoryType = (DssRepositoryType_SR)rand.Next(0, 100);
            RepositoryParams.SetRandom(rand);
        }
    }

// ---------------------------------------
    /// <summary>This message asks a data repository to close a repository.</summary>
    public class DssCloseRepositoryReq_SR : BaseSerializable
    {
        /// <summary>
        /// The only field. An id of 255 serializes the whole message as "&lt;&lt;FF&gt;&gt;".
        /// </summary>
        public ulong RepositoryId { get; protected set; }
    
        public DssCloseRepositoryReq_SR()
        {
            RepositoryId = 0;
        }
        public DssCloseRepositoryReq_SR(
            ulong repositoryId)
        {
            RepositoryId = repositoryId;
        }
        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<"); // begin class
            s.Write(String.Format("<{0:X}>", RepositoryId));
            s.Write(">"); // end class
        }

        /// <summary>
        /// Same block pattern as the other classes, with a single hex field between the opening
        /// '&lt;' and the closing '&gt;'.
        /// </summary>
        public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
        {
            char[] buff = new char[2];

            s.Read(buff, 0, 1);
            if (buff[0] == containerEndChar)
            {
                return false;
            }
            if (buff[0] != '<')
            {
                throw new System.FormatException("class serialization does not start with '<'");
            }

            {
                // Replaces RepositoryId only after the opening '<' has been checked. A stream
                // positioned at the end character therefore leaves the previous id in place.
                ulong ulongval = 0; DeserializeUlong(s, '*', out ulongval); RepositoryId = ulongval;
            }

            s.Read(buff, 0, 1);
            if (buff[0] != '>')
            {
                throw new System.FormatException("class serialization does not end with '>'");
            }
            return true;
        }

        public override void Deserialize(System.IO.StreamReader s)
        {
            if (!Deserialize(s, '*'))
            {
                throw new System.FormatException("main class deserialization failed");
            }
        }

        /// <summary> Compare this object to another content-wise.
        /// Comparison is first based on the compare of the object's respective fields, in the
        /// order in which they are defined in the class.
        /// </summary>
        public override int CompareTo(object o)
        {
            int retVal;
            // Throws InvalidCastException when o is not this type.
            DssCloseRepositoryReq_SR other = (DssCloseRepositoryReq_SR)o;

            retVal = this.RepositoryId.CompareTo(other.RepositoryId);  // primitive type compareTo
            if (retVal != 0)
            {
                return retVal;
            }
            return 0; // content-wise equal
        }

        /// <summary>Equals relies on compareTo</summary>
        public override bool Equals(object obj)
        {
            if (obj == null) { return false; }

            if (this.GetType() != obj.GetType()) { return false; }

            return this.CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            int retVal = 0;

            // With a single field, the hash is just the id's hash.
            retVal += this.RepositoryId.GetHashCode();

            return retVal;
        }

        public override string ToString()
        {
            var ret = new StringBuilder();

            ret.Append("<");

            ret.Append("RepositoryId=");
            ret.Append(RepositoryId.ToString());
            ret.Append(" ");

            ret.Append(">");

            return ret.ToString();
        }

        public override void SetRandom(Random rand)
        {
            // NextUInt64 comes from BaseSerializable and supplies the full 64-bit random value.
            RepositoryId = NextUInt64(rand);
        }
    }

// ---------------------------------------
    /// <summary>A relative or complete path of a repository object. The path is a "/" separated collection of items, much like a Unix file path.
    /// </summary>
    public class RepPath_SR : BaseSerializable
    {
        /// <summary>
        /// Written in hex first, ahead of the path text.
        /// </summary>
        public ulong RepositoryId { get; protected set; }
        /// <summary>
        /// Defaults to the empty string rather than null, so Serialize, CompareTo, GetHashCode and
        /// ToString work on a default instance without null checks.
        /// </summary>
        public string SlashSeparatedPathSegments { get; protected set; }
    
        public RepPath_SR()
        {
            RepositoryId = 0;
            SlashSeparatedPathSegments = "";
        }
        public RepPath_SR(
            ulong repositoryId,
            string slashSeparatedPathSegments)
        {
            RepositoryId = repositoryId;
            SlashSeparatedPathSegments = slashSeparatedPathSegments;
        }
        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<"); // begin class
            s.Write(String.Format("<{0:X}>", RepositoryId));
            // The text is written between double quotes with no escaping, so a '"' inside it would
            // end the string early; such input throws a plain Exception instead. By the time it
            // throws, the opening '<' and the id are already on the stream. Example: id 1 and
            // "a/b" give "<<1><\"a/b\">>", and an empty path gives "<<1><\"\">>".
            if( SlashSeparatedPathSegments.Contains("\"")) { throw new Exception("serializer cannot serialize strings with double quotes (\") member name=SlashSeparatedPathSegments val=" + SlashSeparatedPathSegments); } s.Write("<\"" + SlashSeparatedPathSegments + "\">");
            s.Write(">"); // end class
        }

        public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
        {
            char[] buff = new char[2];

            s.Read(buff, 0, 1);
            if (buff[0] == containerEndChar)
            {
                return false;
            }
            if (buff[0] != '<')
            {
                throw new System.FormatException("class serialization does not start with '<'");
            }

            {
                ulong ulongval = 0; DeserializeUlong(s, '*', out ulongval); RepositoryId = ulongval;
            }

            {
                // DeserializeString reads the quoted field. Its result goes through a local and
                // then replaces the property.
                var v = ""; DeserializeString(s, '*', out v);SlashSeparatedPathSegments = v;
            }

            s.Read(buff, 0, 1);
            if (buff[0] != '>')
            {
                throw new System.FormatException("class serialization does not end with '>'");
            }
            return true;
        }

        public override void Deserialize(System.IO.StreamReader s)
        {
            if (!Deserialize(s, '*'))
            {
                throw new System.FormatException("main class deserialization failed");
            }
        }

        /// <summary> Compare this object to another content-wise.
        /// Comparison is first based on the compare of the object's respective fields, in the
        /// order in which they are defined in the class.
        /// </summary>
        public override int CompareTo(object o)
        {
            int retVal;
            RepPath_SR other = (RepPath_SR)o;

            retVal = this.RepositoryId.CompareTo(other.RepositoryId);  // primitive type compareTo
            if (retVal != 0)
            {
                return retVal;
            }
            // String.CompareTo uses the current culture's comparison rules, so how two paths are
            // ordered can depend on the culture of the running thread.
            retVal = this.SlashSeparatedPathSegments.CompareTo(other.SlashSeparatedPathSegments);  // primitive type compareTo
            if (retVal != 0)
            {
                return retVal;
            }
            return 0; // content-wise equal
        }

        /// <summary>Equals relies on compareTo</summary>
        public override bool Equals(object obj)
        {
            if (obj == null) { return false; }

            if (this.GetType() != obj.GetType()) { return false; }

            return this.CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            int retVal = 0;

            retVal += this.RepositoryId.GetHashCode();
            // The path contributes its string hash. Two equal paths therefore hash alike only if
            // they are also equal as strings, which holds whenever the comparison above returns
            // zero for identical text.
            retVal += this.SlashSeparatedPathSegments.GetHashCode();

            return retVal;
        }

        public override string ToString()
        {
            var ret = new StringBuilder();

            ret.Append("<");

            ret.Append("RepositoryId=");
            ret.Append(RepositoryId.ToString());
            ret.Append(" ");

            ret.Append("SlashSeparatedPathSegments=");
            ret.Append(SlashSeparatedPathSegments.ToString());
            ret.Append(" ");

            ret.Append(">");

            return ret.ToString();
        }

        public override void SetRandom(Random rand)
        {
            RepositoryId = NextUInt64(rand);
            // RandomString is inherited from BaseSerializable. Its result must not contain '"', or
            // Serialize on this object will throw.
            SlashSeparatedPathSegments = RandomString(rand);
        }
    }

// ---------------------------------------
    /// <summary>View Porter input to data repository.</summary>
    public class PorterEndpointParamsView_SR : BaseSerializable
    {
        /// <summary>
        /// Written in hex first. For example, MirrorId 16 with ViewIdentifierReserved 0 serializes
        /// as "&lt;&lt;10&gt;&lt;0&gt;&gt;".
        /// </summary>
        public ulong MirrorId { get; protected set; }
        /// <summary>
        /// Always serialized and compared like any other field, even though it is named as
        /// reserved.
        /// </summary>
        public ulong ViewIdentifierReserved { get; protected set; }
    
        public PorterEndpointParamsView_SR()
        {
            MirrorId = 0;
            ViewIdentifierReserved = 0;
        }
        public PorterEndpointParamsView_SR(
            ulong mirrorId,
            ulong viewIdentifierReserved)
        {
            MirrorId = mirrorId;
            ViewIdentifierReserved = viewIdentifierReserved;
        }
        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<"); // begin class
            s.Write(String.Format("<{0:X}>", MirrorId));
            s.Write(String.Format("<{0:X}>", ViewIdentifierReserved));
            s.Write(">"); // end class
        }

        public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
        {
            char[] buff = new char[2];

            s.Read(buff, 0, 1);
            if (buff[0] == containerEndChar)
            {
                return false;
            }
            if (buff[0] != '<')
            {
                throw new System.FormatException("class serialization does not start with '<'");
            }

            {
                // The two ids are read in declaration order, MirrorId first, matching Serialize.
                ulong ulongval = 0; DeserializeUlong(s, '*', out ulongval); MirrorId = ulongval;
            }
            {
                ulong ulongval = 0; DeserializeUlong(s, '*', out ulongval); ViewIdentifierReserved = ulongval;
            }

            s.Read(buff, 0, 1);
            if (buff[0] != '>')
            {
                throw new System.FormatException("class serialization does not end with '>'");
            }
            return true;
        }

        public override void Deserialize(System.IO.StreamReader s)
        {
            if (!Deserialize(s, '*'))
            {
                throw new System.FormatException("main class deserialization failed");
            }
        }

        /// <summary> Compare this object to another content-wise.
        /// Comparison is first based on the compare of the object's respective fields, in the
        /// order in which they are defined in the class.
        /// </summary>
        public override int CompareTo(object o)
        {
            int retVal;
            PorterEndpointParamsView_SR other = (PorterEndpointParamsView_SR)o;

            // MirrorId decides the order; ViewIdentifierReserved only breaks ties between equal
            // MirrorIds.
            retVal = this.MirrorId.CompareTo(other.MirrorId);  // primitive type compareTo
            if (retVal != 0)
            {
                return retVal;
            }
            retVal = this.ViewIdentifierReserved.CompareTo(other.ViewIdentifierReserved);  // primitive type compareTo
            if (retVal != 0)
            {
                return retVal;
            }
            return 0; // content-wise equal
        }

        /// <summary>Equals relies on compareTo</summary>
        public override bool Equals(object obj)
        {
            if (obj == null) { return false; }

            if (this.GetType() != obj.GetType()) { return false; }

            return this.CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            int retVal = 0;

            // Because the two hashes are added, swapping the values (1,2) and (2,1) gives the same
            // hash even though the objects are not equal.
            retVal += this.MirrorId.GetHashCode();
            retVal += this.ViewIdentifierReserved.GetHashCode();

            return retVal;
        }

        public override string ToString()
        {
            var ret = new StringBuilder();

            ret.Append("<");

            ret.Append("MirrorId=");
            ret.Append(MirrorId.ToString());
            ret.Append(" ");

            ret.Append("ViewIdentifierReserved=");
            ret.Append(ViewIdentifierReserved.ToString());
            ret.Append(" ");

            ret.Append(">");

            return ret.ToString();
        }

        public override void SetRandom(Random rand)
        {
            MirrorId = NextUInt64(rand);
            ViewIdentifierReserved = NextUInt64(rand);
        }
    }

// ---------------------------------------
    /// <summary>Disk Reader Porter input to data repository.
    /// Purpose: replaces the PorterEndpoint.DiskReaderWriterParams_T
    /// Context: Used only by the DomDisk data repository.
    /// </summary>
    public class PorterEndpointParamsDomDisk_SR : BaseSerializable
    {
        /// <summary>
        /// Written in hex as the first field of the block.
        /// </summary>
        public ulong DataPoolIdentifier { get; protected set; }
        /// <summary>
        /// Null means absent. Serialize writes a "&lt;0&gt;" flag for it and CompareTo, GetHashCode
        /// and ToString each check for null first.
        /// </summary>
        public RepPath_SR BasePath { get; protected set; }  // this is an optional field
        /// <summary>
        /// Required; the default constructor creates an empty path so that Serialize and SetRandom
        /// can use it directly.
        /// </summary>
        public RepPath_SR Path { get; protected set; }
    
        public PorterEndpointParamsDomDisk_SR()
        {
            DataPoolIdentifier = 0;
            BasePath = null;
            Path = new RepPath_SR();
        }
        public PorterEndpointParamsDomDisk_SR(
            ulong dataPoolIdentifier,
            RepPath_SR basePath,
            RepPath_SR path)
        {
            DataPoolIdentifier = dataPoolIdentifier;
            BasePath = basePath;
            Path = path;
        }
        /// <summary>
        /// Example: pool 5, no BasePath and a Path of (1, "x") gives
        /// "&lt;&lt;5&gt;&lt;0&gt;&lt;&lt;1&gt;&lt;\"x\"&gt;&gt;&gt;". With a BasePath, the flag is
        /// "&lt;1&gt;" followed by that path's own block.
        /// </summary>
        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<"); // begin class
            s.Write(String.Format("<{0:X}>", DataPoolIdentifier));
            // The presence flag is an Int32 written in hex, so it is either "<1>" or "<0>".
            Int32 _BasePathHas = (BasePath != null) ? 1 : 0;
            s.Write(String.Format("<{0:X}>", _BasePathHas));
            if(_BasePathHas != 0) {
                    BasePath.Serialize(s);
            }
            Path.Serialize(s);
            s.Write(">"); // end class
        }

        public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
        {
            char[] buff = new char[2];

            s.Read(buff, 0, 1);
            if (buff[0] == containerEndChar)
            {
                return false;
            }
            if (buff[0] != '<')
            {
                throw new System.FormatException("class serialization does not start with '<'");
            }

            {
                ulong ulongval = 0; DeserializeUlong(s, '*', out ulongval); DataPoolIdentifier = ulongval;
            }
            {
                // Any nonzero flag counts as present. A zero flag leaves BasePath as it was before
                // the call, which is null only on a freshly constructed instance.
                int intval = 0; DeserializeInt(s, '*', out intval); Int32 _BasePathHas = intval;
                if (_BasePathHas != 0)
                {
                    // When the flag is set, BasePath is created here and then replaced by the
                    // fully read instance on the next line.
                    BasePath = new RepPath_SR();
                }
                if( _BasePathHas != 0) { var _BasePath = new RepPath_SR();_BasePath.Deserialize(s, '*'); BasePath = _BasePath;}
            }
            {
                // Path is always present in the stream and is read after the optional BasePath,
                // matching the order Serialize writes them.
                var _tempValue = new RepPath_SR();
                _tempValue.Deserialize(s, '*');
                Path = _tempValue;
            }

            s.Read(buff, 0, 1);
            if (buff[0] != '>')
            {
                throw new System.FormatException("class serialization does not end with '>'");
            }
            return true;
        }

        public override void Deserialize(System.IO.StreamReader s)
        {
            if (!Deserialize(s, '*'))
            {
                throw new System.FormatException("main class deserialization failed");
            }
        }

        /// <summary> Compare this object to another content-wise.
        /// Comparison is first based on the compare of the object's respective fields, in the
        /// order in which they are defined in the class.
        /// </summary>
        public override int CompareTo(object o)
        {
            int retVal;
            PorterEndpointParamsDomDisk_SR other = (PorterEndpointParamsDomDisk_SR)o;

            retVal = this.DataPoolIdentifier.CompareTo(other.DataPoolIdentifier);  // primitive type compareTo
            if (retVal != 0)
            {
                return retVal;
            }
            // Presence is compared as bools. Because false sorts before true, an object that has a
            // BasePath orders before one whose BasePath is null.
            bool thisBasePathIsNull = this.BasePath == null;
            bool otherBasePathIsNull = other.BasePath == null;
            retVal = thisBasePathIsNull.CompareTo(otherBasePathIsNull);
            if (retVal != 0)
            {
                return retVal;
            }
            // Both BasePaths are non-null by this point, because the null flags were found equal
            // above. Two null BasePaths skip straight to comparing Path.
            if (!thisBasePathIsNull)
            {
                retVal = this.BasePath.CompareTo(other.BasePath);
                if (retVal != 0)
                {
                    return retVal;
                }
            }
            retVal = this.Path.CompareTo(other.Path);
            if (retVal != 0)
            {
                return retVal;
            }
            return 0; // content-wise equal
        }

        /// <summary>Equals relies on compareTo</summary>
        public override bool Equals(object obj)
        {
            if (obj == null) { return false; }

            if (this.GetType() != obj.GetType()) { return false; }

            return this.CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            int retVal = 0;

            retVal += this.DataPoolIdentifier.GetHashCode();
            // An absent BasePath adds 0, keeping the hash defined when the field is null.
            retVal += (this.BasePath == null) ? 0 : this.BasePath.GetHashCode();
            retVal += this.Path.GetHashCode();

            return retVal;
        }

        public override string ToString()
        {
            var ret = new StringBuilder();

            ret.Append("<");

            ret.Append("DataPoolIdentifier=");
            ret.Append(DataPoolIdentifier.ToString());
            ret.Append(" ");

            ret.Append("BasePath=");
            // "NA" marks an absent optional field in the readable text.
            ret.Append((BasePath == null) ? "NA" : BasePath.ToString());
            ret.Append(" ");

            ret.Append("Path=");
            ret.Append(Path.ToString());
            ret.Append(" ");

            ret.Append(">");

            return ret.ToString();
        }

        public override void SetRandom(Random rand)
        {
            DataPoolIdentifier = NextUInt64(rand);
            // The parity of a random integer picks whether BasePath is present, giving each case
            // roughly even odds.
            if (rand.Next(0, Int32.MaxValue) % 2 != 0)
            {
                BasePath = new RepPath_SR();
                BasePath.SetRandom(rand);
            }
            else
            {
                BasePath = null;
            }
            // Path is randomized in place, so a Path object shared through the constructor changes
            // too.
            Path.SetRandom(rand);
        }
    }

// ---------------------------------------
    /// <summary>This is meant to replace the PorterEndpoint.VraRestore_params_T message.
    /// Only the restoreId is used to identify a VRA restore because the restoreId is linked to a specific campaign,
    /// entity, and timestamp.
    /// </summary>
    public class PorterEndpointParamsVraRestore_SR : BaseSerializable
    {
        /// <summary>
        /// The only field. A RestoreId of 10 serializes the message as "&lt;&lt;A&gt;&gt;".
        /// </summary>
        public ulong RestoreId { get; protected set; }
    
        public PorterEndpointParamsVraRestore_SR()
        {
            RestoreId = 0;
        }
        public PorterEndpointParamsVraRestore_SR(
            ulong restoreId)
        {
            RestoreId = restoreId;
        }
        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<"); // begin class
            // Written in hex, the same way as every other ulong field in this document.
            s.Write(String.Format("<{0:X}>", RestoreId));
            s.Write(">"); // end class
        }

        public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
        {
            char[] buff = new char[2];

            s.Read(buff, 0, 1);
            if (buff[0] == containerEndChar)
            {
                return false;
            }
            if (buff[0] != '<')
            {
                throw new System.FormatException("class serialization does not start with '<'");
            }

            {
                // Read back with the same hex field reader used for all ulong fields.
                ulong ulongval = 0; DeserializeUlong(s, '*', out ulongval); RestoreId = ulongval;
            }

            s.Read(buff, 0, 1);
            if (buff[0] != '>')
            {
                throw new System.FormatException("class serialization does not end with '>'");
            }
            return true;
        }

        public override void Deserialize(System.IO.StreamReader s)
        {
            if (!Deserialize(s, '*'))
            {
                throw new System.FormatException("main class deserialization failed");
            }
        }

        /// <summary> Compare this object to another content-wise.
        /// Comparison is first based on the compare of the object's respective fields, in the
        /// order in which they are defined in the class.
        /// </summary>
        public override int CompareTo(object o)
        {
            int retVal;
            PorterEndpointParamsVraRestore_SR other = (PorterEndpointParamsVraRestore_SR)o;

            // With one field, the order is simply the order of RestoreId.
            retVal = this.RestoreId.CompareTo(other.RestoreId);  // primitive type compareTo
            if (retVal != 0)
            {
                return retVal;
            }
            return 0; // content-wise equal
        }

        /// <summary>Equals relies on compareTo</summary>
        public override bool Equals(object obj)
        {
            if (obj == null) { return false; }

            if (this.GetType() != obj.GetType()) { return false; }

            return this.CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            int retVal = 0;

            retVal += this.RestoreId.GetHashCode();

            return retVal;
        }

        public override string ToString()
        {
            var ret = new StringBuilder();

            ret.Append("<");

            ret.Append("RestoreId=");
            ret.Append(RestoreId.ToString());
            ret.Append(" ");

            ret.Append(">");

            return ret.ToString();
        }

        public override void SetRandom(Random rand)
        {
            RestoreId = NextUInt64(rand);
        }
    }

// ---------------------------------------
    /// <summary>Purpose: We needed a way to test repeated fields. C++ serializes everything as strings so conversion to computer types is necessary.
    /// Please ignore semicolon serialized string field.
    /// </summary>
    public class PorterEndpointParamsTest_SR : BaseSerializable
    {
        /// <summary>
        /// Serialized inside '[' and ']' with each element written as its own "&lt;hex&gt;". The
        /// default is an empty list, while the constructor stores the caller's list itself.
        /// </summary>
        public List<ulong> UlongParams { get; protected set; }
        /// <summary>
        /// Null means absent, unlike RepPath_SR's string, which defaults to "".
        /// </summary>
        public string SemiColonSeparatedStringParams { get; protected set; }  //  this is an optional field
    
        public PorterEndpointParamsTest_SR()
        {
            UlongParams = new List<ulong>();
            SemiColonSeparatedStringParams = null;
        }
        public PorterEndpointParamsTest_SR(
            List<ulong> ulongParams,
            string semiColonSeparatedStringParams)
        {
            UlongParams = ulongParams;
            SemiColonSeparatedStringParams = semiColonSeparatedStringParams;
        }
        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<"); // begin class
            // Example: elements 10 and 255 give "[<A><FF>]", and an empty list gives "[]".
            s.Write("["); // begin list
            for (int i = 0; i < UlongParams.Count; i++)
            {
                s.Write(String.Format("<{0:X}>", UlongParams[i]));
            }
            s.Write("]"); // end list

            // Example for the whole message: list [1] with "a;b" gives "<[<1>]<1><\"a;b\">>", and
            // list [1] with a null string gives "<[<1>]<0>>".
            Int32 _SemiColonSeparatedStringParamsHas = (SemiColonSeparatedStringParams != null) ? 1 : 0;
            s.Write(String.Format("<{0:X}>", _SemiColonSeparatedStringParamsHas));
            if(_SemiColonSeparatedStringParamsHas != 0) {
                // The same double-quote restriction as RepPath_SR applies. The list and flag are
                // already on the stream when this throws.
                if( SemiColonSeparatedStringParams.Contains("\"")) { throw new Exception("serializer cannot serialize strings with double quotes (\") member name=SemiColonSeparatedStringParams val=" + SemiColonSeparatedStringParams); } s.Write("<\"" + SemiColonSeparatedStringParams + "\">");
            }
            s.Write(">"); // end class
        }

        public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
        {
            char[] buff = new char[2];

            s.Read(buff, 0, 1);
            if (buff[0] == containerEndChar)
            {
                return false;
            }
            if (buff[0] != '<')
            {
                throw new System.FormatException("class serialization does not start with '<'");
            }

            // Deserialized elements are appended, so the list must start empty. Calling
            // Deserialize a second time on the same instance therefore throws here.
            if (UlongParams.Count > 0)
            {
                throw new System.FormatException("UlongParams is not empty");
            }
            s.Read(buff, 0, 1);
            if (buff[0] != '[')
            {
                throw new System.FormatException("List serialization does not start with '['");
            }
            // Each pass reads one element with ']' as the end character. The loop stops when
            // DeserializeUlong returns false, the same way the class-level Deserialize returns
            // false on its end character.
            while (true)
            {
                ulong TempVar = 0;
                if (!DeserializeUlong(s, ']', out TempVar))
                {
                    break;
                }
                UlongParams.Add(TempVar);
            }

            int IntVar = 0;
            DeserializeInt(s, '*', out IntVar);
            Int32 _SemiColonSeparatedStringParamsHas = IntVar;
            // A nonzero flag reads the quoted string. A zero flag leaves the property as it was,
            // which is null on a default instance.
            if( _SemiColonSeparatedStringParamsHas != 0) { {  SemiColonSeparatedStringParams = ""; var v = ""; DeserializeString(s, '*', out v); SemiColonSeparatedStringParams = v; }}

            s.Read(buff, 0, 1);
            if (buff[0] != '>')
            {
                throw new System.FormatException("class serialization does not end with '>'");
            }
            return true;
        }

        public override void Deserialize(System.IO.StreamReader s)
        {
            if (!Deserialize(s, '*'))
            {
                throw new System.FormatException("main class deserialization failed");
            }
        }

        /// <summary> Compare this object to another content-wise.
        /// Comparison is first based on the compare of the object's respective fields, in the
        /// order in which they are defined in the class.
        /// </summary>
        public override int CompareTo(object o)
        {
            int retVal;
            PorterEndpointParamsTest_SR other = (PorterEndpointParamsTest_SR)o;

            // Shorter lists sort first, and the result is the difference in counts: 2 elements
            // against 5 returns -3. Elements are compared pairwise only when the counts are equal.
            if (this.UlongParams.Count != other.UlongParams.Count) { return this.UlongParams.Count - other.UlongParams.Count; }
            for (int i = 0; i < UlongParams.Count; i++)
            {
                retVal = this.UlongParams[i].CompareTo(other.UlongParams[i]);  // primitive type compareTo
                if (retVal != 0)
                {
                    return retVal;
                }
            }
            bool thisStringParamsIsNull = this.SemiColonSeparatedStringParams == null;
            bool otherStringParamsIsNull = other.SemiColonSeparatedStringParams == null;
            // A present string sorts before an absent one, because false orders before true.
            retVal = thisStringParamsIsNull.CompareTo(otherStringParamsIsNull);
            if (retVal != 0)
            {
                return retVal;
            }
            if (!thisStringParamsIsNull)
            {
                retVal = this.SemiColonSeparatedStringParams.CompareTo(other.SemiColonSeparatedStringParams);  // primitive type compareTo
                if (retVal != 0)
                {
                    return retVal;
                }
            }
            return 0; // content-wise equal
        }

        /// <summary>Equals relies on compareTo</summary>
        public override bool Equals(object obj)
        {
            if (obj == null) { return false; }

            if (this.GetType() != obj.GetType()) { return false; }

            return this.CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            int retVal = 0;

            // Only the list length enters the hash, not the elements. Equal objects still get
            // equal hashes, but lists of the same length with different contents collide on this
            // part.
            retVal += this.UlongParams.Count.GetHashCode();
            retVal += (this.SemiColonSeparatedStringParams == null) ? 0 : this.SemiColonSeparatedStringParams.GetHashCode();

            return retVal;
        }

        public override string ToString()
        {
            var ret = new StringBuilder();

            ret.Append("<");

            ret.Append("UlongParams=");
            ret.Append("[");
            // Elements appear in decimal, each followed by a space, so [10, 255] reads "[10 255
            // ]".
            for (int i = 0; i < UlongParams.Count; i++) { ret.Append(UlongParams[i].ToString() + " "); }
            ret.Append("]");
            ret.Append(" ");

            ret.Append("SemiColonSeparatedStringParams=");
            ret.Append((SemiColonSeparatedStringParams == null) ? "NA" : SemiColonSeparatedStringParams.ToString());
            ret.Append(" ");

            ret.Append(">");

            return ret.ToString();
        }

        public override void SetRandom(Random rand)
        {
            // Draws a count from 0 to 999 and appends that many values to whatever the list
            // already holds.
            for (int i = 0, sz = rand.Next(0, 1000); i < sz; i++)
            {
                ulong x = 0;
                    x  = NextUInt64(rand);
                UlongParams.Add(x);
            }
            // A coin flip on parity decides whether the optional string is present.
            if (rand.Next(0, Int32.MaxValue) % 2 != 0)
            {
                SemiColonSeparatedStringParams = "";
                SemiColonSeparatedStringParams = RandomString(rand);
            }
            else
            {
                SemiColonSeparatedStringParams = null;
            }
        }
    }

// ---------------------------------------
    /// <summary>Disk Reader/Writer Porter input to data repository.
    /// MBPO stands for Multi-Buffer (Asynchronous) Porter Object.
    /// This parameter set is used by Capture/Restore pipes (v.s. the Fetch Actions pipes).
    /// Purpose: replaces the PorterEndpoint.MbpoParams_T
    /// Context: Used only by the DomDisk data repository.
    /// </summary>
    public class PorterEndpointParamsMbpoDomDisk_SR : BaseSerializable
    {
        /// <summary>
        /// The first field of the block, written in hex.
        /// </summary>
        public ulong DataPoolIdentifier { get; protected set; }
        /// <summary>
        /// Optional and handled exactly like BasePath in PorterEndpointParamsDomDisk_SR: a presence
        /// flag is written, and the path block follows only when present.
        /// </summary>
        public RepPath_SR BasePath { get; protected set; }  // this is an optional field
        public RepPath_SR Path { get; protected set; }
        /// <summary>
        /// An optional number. Serialize writes a presence flag and then, if a value exists, that
        /// value in hex.
        /// </summary>
        public Nullable<ulong> RecommendedPoolObjectSizeHintBytes { get; protected set; }  //  this is an optional field
        /// <summary>
        /// Required and written in hex as the last field of the block.
        /// </summary>
        public ulong MaxOpenRepositoryObjects { get; protected set; }
    
        public PorterEndpointParamsMbpoDomDisk_SR()
        {
            DataPoolIdentifier = 0;
            BasePath = null;
            Path = new RepPath_SR();
            RecommendedPoolObjectSizeHintBytes = null;
            MaxOpenRepositoryObjects = 0;
        }
        public PorterEndpointParamsMbpoDomDisk_SR(
            ulong dataPoolIdentifier,
            RepPath_SR basePath,
            RepPath_SR path,
            Nullable<ulong> recommendedPoolObjectSizeHintBytes,
            ulong maxOpenRepositoryObjects)
        {
            DataPoolIdentifier = dataPoolIdentifier;
            BasePath = basePath;
            Path = path;
            RecommendedPoolObjectSizeHintBytes = recommendedPoolObjectSizeHintBytes;
            MaxOpenRepositoryObjects = maxOpenRepositoryObjects;
        }
        /// <summary>
        /// Example: pool 1, no BasePath, Path (0, ""), hint 4096 and a maximum of 8 give
        /// "&lt;&lt;1&gt;&lt;0&gt;&lt;&lt;0&gt;&lt;\"\"&gt;&gt;&lt;1&gt;&lt;1000&gt;&lt;8&gt;&gt;".
        /// The field order here must match the reads in Deserialize.
        /// </summary>
        public override void Serialize(System.IO.StreamWriter s)
        {
            s.Write("<"); // begin class
            s.Write(String.Format("<{0:X}>", DataPoolIdentifier));
            Int32 _BasePathHas = (BasePath != null) ? 1 : 0;
            s.Write(String.Format("<{0:X}>", _BasePathHas));
            if(_BasePathHas != 0) {
                    BasePath.Serialize(s);
            }
            Path.Serialize(s);
            Int32 _RecommendedPoolObjectSizeHintBytesHas = (RecommendedPoolObjectSizeHintBytes != null) ? 1 : 0;
            s.Write(String.Format("<{0:X}>", _RecommendedPoolObjectSizeHintBytesHas));
            if(_RecommendedPoolObjectSizeHintBytesHas != 0) {
                // Formatting a Nullable<ulong> that has a value boxes the underlying ulong, so the
                // hex output is the same as for a plain ulong.
                s.Write(String.Format("<{0:X}>", RecommendedPoolObjectSizeHintBytes));
            }
            s.Write(String.Format("<{0:X}>", MaxOpenRepositoryObjects));
            s.Write(">"); // end class
        }

        public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
        {
            char[] buff = new char[2];

            s.Read(buff, 0, 1);
            if (buff[0] == containerEndChar)
            {
                return false;
            }
            if (buff[0] != '<')
            {
                throw new System.FormatException("class serialization does not start with '<'");
            }

            {
                ulong ulongval = 0; DeserializeUlong(s, '*', out ulongval); DataPoolIdentifier = ulongval;
            }
            {
                int intval = 0; DeserializeInt(s, '*', out intval); Int32 _BasePathHas = intval;
                if (_BasePathHas != 0)
                {
                    BasePath = new RepPath_SR();
                }
                // A set flag reads a new BasePath block; a zero flag keeps the current value.
                if( _BasePathHas != 0) { var _BasePath = new RepPath_SR();_BasePath.Deserialize(s, '*'); BasePath = _BasePath;}
            }
            {
                var _tempValue = new RepPath_SR();
                _tempValue.Deserialize(s, '*');
                Path = _tempValue;
            }
            {
                // A nonzero flag is followed by the hint's hex value. A zero flag reads nothing
                // more for this field and leaves the property as it was.
                int intval = 0; DeserializeInt(s, '*', out intval); Int32 _RecommendedPoolObjectSizeHintBytesHas = intval;
                if( _RecommendedPoolObjectSizeHintBytesHas != 0) {
                    RecommendedPoolObjectSizeHintBytes = new Nullable<ulong>(0); ulong x = 0; DeserializeUlong(s, '*', out x); RecommendedPoolObjectSizeHintBytes = x;
                }
            }
            {
                // MaxOpenRepositoryObjects is read last, just before the closing '>' check.
                ulong ulongval = 0; DeserializeUlong(s, '*', out ulongval); MaxOpenRepositoryObjects = ulongval;
            }

            s.Read(buff, 0, 1);
            if (buff[0] != '>')
            {
                throw new System.FormatException("class serialization does not end with '>'");
            }
            return true;
        }

        public override void Deserialize(System.IO.StreamReader s)
        {
            if (!Deserialize(s, '*'))
            {
                throw new System.FormatException("main class deserialization failed");
            }
        }

        /// <summary> Compare this object to another content-wise.
        /// Comparison is first based on the compare of the object's respective fields, in the
        /// order in which they are defined in the class.
        /// </summary>
        public override int CompareTo(object o)
        {
            int retVal;
            PorterEndpointParamsMbpoDomDisk_SR other = (PorterEndpointParamsMbpoDomDisk_SR)o;

            retVal = this.DataPoolIdentifier.CompareTo(other.DataPoolIdentifier);  // primitive type compareTo
            if (retVal != 0)
            {
                return retVal;
            }
            bool thisBasePathIsNull = this.BasePath == null;
            bool otherBasePathIsNull = other.BasePath == null;
            retVal = thisBasePathIsNull.CompareTo(otherBasePathIsNull);
            if (retVal != 0)
            {
                return retVal;
            }
            if (!thisBasePathIsNull)
            {
                retVal = this.BasePath.CompareTo(other.BasePath);
                if (retVal != 0)
                {
                    return retVal;
                }
            }
            retVal = this.Path.CompareTo(other.Path);
            if (retVal != 0)
            {
                return retVal;
            }
            // An absent size hint sorts after a present one, the same rule that applies to the
            // null BasePath above.
            bool thisSizeHintIsNull = !this.RecommendedPoolObjectSizeHintBytes.HasValue;
            bool otherSizeHintIsNull = !other.RecommendedPoolObjectSizeHintBytes.HasValue;
            retVal = thisSizeHintIsNull.CompareTo(otherSizeHintIsNull);
            if (retVal != 0)
            {
                return retVal;
            }
            if (!thisSizeHintIsNull)
            {
                // Both values are present at this point, so reading .Value cannot throw.
                retVal = this.RecommendedPoolObjectSizeHintBytes.Value.CompareTo(other.RecommendedPoolObjectSizeHintBytes.Value);  // primitive type compareTo
                if (retVal != 0)
                {
                    return retVal;
                }
            }
            retVal = this.MaxOpenRepositoryObjects.CompareTo(other.MaxOpenRepositoryObjects);  // primitive type compareTo
            if (retVal != 0)
            {
                return retVal;
            }
            return 0; // content-wise equal
        }

        /// <summary>Equals relies on compareTo</summary>
        public override bool Equals(object obj)
        {
            if (obj == null) { return false; }

            if (this.GetType() != obj.GetType()) { return false; }

            return this.CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            int retVal = 0;

            retVal += this.DataPoolIdentifier.GetHashCode();
            retVal += (this.BasePath == null) ? 0 : this.BasePath.GetHashCode();
            retVal += this.Path.GetHashCode();
            // The hash of a Nullable with no value is 0, so an absent hint adds nothing to the
            // sum.
            retVal += this.RecommendedPoolObjectSizeHintBytes.GetHashCode();
            retVal += this.MaxOpenRepositoryObjects.GetHashCode();

            return retVal;
        }

        public override string ToString()
        {
            var ret = new StringBuilder();

            ret.Append("<");

            ret.Append("DataPoolIdentifier=");
            ret.Append(DataPoolIdentifier.ToString());
            ret.Append(" ");

            ret.Append("BasePath=");
            ret.Append((BasePath == null) ? "NA" : BasePath.ToString());
            ret.Append(" ");

            ret.Append("Path=");
            ret.Append(Path.ToString());
            ret.Append(" ");

            ret.Append("RecommendedPoolObjectSizeHintBytes=");
            // "NA" when the hint is absent; otherwise the value in decimal.
            ret.Append((RecommendedPoolObjectSizeHintBytes == null) ? "NA" : RecommendedPoolObjectSizeHintBytes.ToString());
            ret.Append(" ");

            ret.Append("MaxOpenRepositoryObjects=");
            ret.Append(MaxOpenRepositoryObjects.ToString());
            ret.Append(" ");

            ret.Append(">");

            return ret.ToString();
        }

        public override void SetRandom(Random rand)
        {
            DataPoolIdentifier = NextUInt64(rand);
            if (rand.Next(0, Int32.MaxValue) % 2 != 0)
            {
                BasePath = new RepPath_SR();
                BasePath.SetRandom(rand);
            }
            else
            {
                BasePath = null;
            }
            Path.SetRandom(rand);
            // A second independent parity draw decides whether the size hint is present, separate
            // from the one used for BasePath.
            if (rand.Next(0, Int32.MaxValue) % 2 != 0)
            {
                RecommendedPoolObjectSizeHintBytes = new Nullable<ulong>(0);
                RecommendedPoolObjectSizeHintBytes = NextUInt64(rand);
            }
            else
            {
                RecommendedPoolObjectSizeHintBytes = null;
            }
            // Any 64-bit value can be drawn here, including 0.
            MaxOpenRepositoryObjects = NextUInt64(rand);
        }
    }
}
