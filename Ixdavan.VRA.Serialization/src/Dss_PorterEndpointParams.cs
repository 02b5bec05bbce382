/*
 * Holds an endpoint-parameter set in three class variants, each made of an enum type and five
 * optional nested parameter objects, and converts it to and from a bracketed text format over
 * StreamWriter and StreamReader. The three variants share one layout. Serialize writes '<', then
 * the type as hex in its own brackets, then for each nested member in a fixed order a <0> or <1>
 * presence flag followed by that member's own serialization, then a closing '>'. Deserialize reads
 * that sequence back and needs the members in exactly the same order. The variants differ only in
 * the type of the last nested member, so the text does not show which class wrote it and the
 * caller must choose the matching class. CompareTo defines the ordering that Equals relies on,
 * GetHashCode and ToString cover the same members, and SetRandom fills an instance from a Random.
 */
using System;

using System.IO;

using System.Text;

namespace Ixdavan.VRA.Serialization {

    /// <summary>
    /// Any of the five nested members may be null independently; null means absent and is written
    /// as a zero presence flag rather than being skipped.
    /// </summary>
    public class DssPorterEndpointParamsV2_SR : BaseSerializable {

        /// <summary>
        /// Written as the enum's int value in hex and compared first in CompareTo, so it is the
        /// primary sort key for every instance.
        /// </summary>
        public DssPorterEndpointParamsType_SR EndpointParamsType { get; protected set; }
        public PorterEndpointParamsView_SR ViewParams { get; protected set; }
        public PorterEndpointParamsDomDisk_SR DomDiskParams { get; protected set; }
        public PorterEndpointParamsVraRestore_SR RestoreParams { get; protected set; }
        public PorterEndpointParamsTest_SR TestParams { get; protected set; }
        
        /// <summary>
        /// In this class the last slot holds PorterEndpointParamsMbpoDomDisk_SR; it is the only
        /// member whose type changes between the three classes in this file.
        /// </summary>
        public PorterEndpointParamsMbpoDomDisk_SR DomDiskMbpoParams { get; protected set; }

        /// <summary>
        /// Sets the type to DSS_ENDPOINT_PARAMS_TYPE_FIRST_INVALID and marks every nested member
        /// absent. Deserialize depends on this starting state because it assigns only the members
        /// whose flag is nonzero.
        /// </summary>
        public DssPorterEndpointParamsV2_SR() {
            this.EndpointParamsType = DssPorterEndpointParamsType_SR.DSS_ENDPOINT_PARAMS_TYPE_FIRST_INVALID;
            this.ViewParams = null;
            this.DomDiskParams = null;
            this.RestoreParams = null;
            this.TestParams = null;
            this.DomDiskMbpoParams = null;
        }

        /// <summary>
        /// Stores the given references directly, so the caller and this instance share the nested
        /// objects; pass null for any member that should be absent.
        /// </summary>
        public DssPorterEndpointParamsV2_SR(DssPorterEndpointParamsType_SR endpointParamsType, PorterEndpointParamsView_SR viewParams,
            PorterEndpointParamsDomDisk_SR domDiskParams, PorterEndpointParamsVraRestore_SR restoreParams,
            PorterEndpointParamsTest_SR testParams, PorterEndpointParamsMbpoDomDisk_SR domDiskMbpoParams) {
            this.EndpointParamsType  = endpointParamsType;
            this.ViewParams = viewParams;
            this.DomDiskParams = domDiskParams;
            this.RestoreParams = restoreParams;
            this.TestParams = testParams;
            this.DomDiskMbpoParams = domDiskMbpoParams;
        }


        /// <summary>
        /// With the type value 3 and all members null, this writes
        /// "&lt;&lt;3&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&gt;". Each present member
        /// adds its own section directly after its &lt;1&gt; flag, with no separator.
        /// </summary>
        public override void Serialize(StreamWriter s) {
            s.Write("<");
            // {0:X} gives uppercase hex with no prefix, so a type value of 26 is written as <1A>.
            // A negative value appears in two's-complement form, so -1 becomes <FFFFFFFF>.
            s.Write(String.Format("<{0:X}>", (int)this.EndpointParamsType));
            // The flag is written for null members too, so the reader finds exactly one flag per
            // slot. Without it, every later field would be read from the wrong position.
            int isViewParamsExists = (this.ViewParams == null) ? 0 : 1;
            s.Write(String.Format("<{0:X}>", isViewParamsExists));
            if (isViewParamsExists != 0) {
                this.ViewParams.Serialize(s);
            }
            int isDomDiskParamsExists = (this.DomDiskParams == null) ? 0 : 1;
            s.Write(String.Format("<{0:X}>", isDomDiskParamsExists));
            if (isDomDiskParamsExists != 0) {
                this.DomDiskParams.Serialize(s);
            }
            int isRestoreParamsExists = (this.RestoreParams == null) ? 0 : 1;
            s.Write(String.Format("<{0:X}>", isRestoreParamsExists));
            if (isRestoreParamsExists != 0) {
                this.RestoreParams.Serialize(s);
            }
            int isTestParamsExists = (this.TestParams == null) ? 0 : 1;
            s.Write(String.Format("<{0:X}>", isTestParamsExists));
            if (isTestParamsExists != 0) {
                this.TestParams.Serialize(s);
            }
            int isDomDiskMbpoParams = (this.DomDiskMbpoParams == null) ? 0 : 1;
            s.Write(String.Format("<{0:X}>", isDomDiskMbpoParams));
            if (isDomDiskMbpoParams != 0) {
                this.DomDiskMbpoParams.Serialize(s);
            }
            // Closes the '<' written at the start; Deserialize expects this character immediately
            // after the last member slot.
            s.Write(">");
        }
        /// <summary>
        /// Returns false if the very first character read equals containerEndChar, having consumed
        /// only that character, so a caller reading a run of these objects can detect its end
        /// marker. Otherwise it returns true or throws FormatException.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar) {
            char[] readchar = new char[2];
            // Reads one character into index 0. At end of stream Read returns 0 and readchar[0]
            // keeps its default '\0', which then fails the '<' check and throws.
            s.Read(readchar, 0, 1);
            // This test runs before the '<' test, so the end-marker case comes back as false and
            // not as a format error.
            if (readchar[0] == containerEndChar) {
                return (false);
            }
            if (readchar[0] != '<') {
                throw new FormatException("class serialization does not start with '<'");
            }
            // The initial value only satisfies definite assignment, because the out argument
            // overwrites it.
            DssPorterEndpointParamsType_SR edspet = DssPorterEndpointParamsType_SR.DSS_ENDPOINT_PARAMS_TYPE_FIRST_INVALID;
            // Must consume the type slot that Serialize writes second. Every later read assumes
            // the stream is positioned right after that slot.
            DeserializeEnum<DssPorterEndpointParamsType_SR>(s, '*', out edspet);
            this.EndpointParamsType = edspet;
            int isViewParamsExistsInt;
            DeserializeInt(s, '*', out isViewParamsExistsInt);
            // Any nonzero flag counts as present, and Serialize writes only 0 or 1. On zero,
            // ViewParams is not assigned, so it keeps whatever value it had; on a newly
            // constructed instance that value is null.
            if (isViewParamsExistsInt != 0) {
                this.ViewParams = new PorterEndpointParamsView_SR();
                PorterEndpointParamsView_SR deppv = new PorterEndpointParamsView_SR();
                // If this nested read throws, ViewParams keeps the empty instance assigned on the
                // line above and does not go back to null.
                deppv.Deserialize(s, '*');
                this.ViewParams = deppv;
            }
            int isDomDiskParamsExistsInt;
            // Second flag slot, matching Serialize's second member. The read order here must stay
            // identical to the write order.
            DeserializeInt(s, '*', out isDomDiskParamsExistsInt );
            if (isDomDiskParamsExistsInt != 0) {
                this.DomDiskParams = new PorterEndpointParamsDomDisk_SR();
                PorterEndpointParamsDomDisk_SR deppdd = new PorterEndpointParamsDomDisk_SR();
                deppdd.Deserialize(s, '*');
                this.DomDiskParams = deppdd;
            }
            int isRestoreParamsExistsInt;
            DeserializeInt(s, '*', out isRestoreParamsExistsInt);
            if (isRestoreParamsExistsInt != 0) {
                // As with ViewParams, a failed nested read leaves RestoreParams holding this empty
                // instance.
                this.RestoreParams = new PorterEndpointParamsVraRestore_SR();
                PorterEndpointParamsVraRestore_SR deppvr = new PorterEndpointParamsVraRestore_SR();
                deppvr.Deserialize(s, '*');
                this.RestoreParams = deppvr;
            }
            int isTestParamsExistsInt;
            DeserializeInt(s, '*', out isTestParamsExistsInt);
            if (isTestParamsExistsInt != 0) {
                this.TestParams = new PorterEndpointParamsTest_SR();
                PorterEndpointParamsTest_SR deppt = new PorterEndpointParamsTest_SR();
                deppt.Deserialize(s, '*');
                this.TestParams = deppt;
            }

            // The last slot follows the same flag-then-object pattern and reads the
            // PorterEndpointParamsMbpoDomDisk_SR section that this class's Serialize writes.
            int isDomDiskMbpoParams = 0;
            DeserializeInt(s, '*', out isDomDiskMbpoParams);
            if (isDomDiskMbpoParams != 0) {
                this.DomDiskMbpoParams = new PorterEndpointParamsMbpoDomDisk_SR();
                PorterEndpointParamsMbpoDomDisk_SR depspip = new PorterEndpointParamsMbpoDomDisk_SR();
                depspip.Deserialize(s, '*');
                this.DomDiskMbpoParams = depspip;
            }

            // After the five slots, the next character must be Serialize's closing '>'. A nested
            // section that consumes too much or too little input surfaces here as this
            // FormatException.
            s.Read(readchar, 0, 1); // >
            if (readchar[0] != '>') {
                throw new FormatException("class serialization does not end with '>'");
            }
            return (true);
        }
        /// <summary>
        /// Entry point for a top-level object. Because '*' is passed as the end character, a stream
        /// whose first character is '*' returns false from the overload, which is then reported as
        /// a FormatException.
        /// </summary>
        public override void Deserialize(StreamReader s) {
            if (!this.Deserialize(s, '*')) {
                throw new FormatException("main class deserialization failed");
            }

        }

        /// <summary>
        /// Compares the type first, then each nested member in serialization order. For each member
        /// it checks presence and, when both sides have the member, calls that member's own
        /// CompareTo; the first nonzero result is returned. The cast throws InvalidCastException
        /// for any other type, and a null o fails on the first access to other.
        /// </summary>
        public override int CompareTo(object o) {
            int res;
            DssPorterEndpointParamsV2_SR other = (DssPorterEndpointParamsV2_SR)o;
            
            
            res = EndpointParamsType.CompareTo(other.EndpointParamsType);
            if (res != 0) {
                return (res);
            }
            bool thisViewParamsNull = (this.ViewParams == null);
            bool otherViewParamsNull = (other.ViewParams == null);
            // bool.CompareTo orders false before true, so an instance missing ViewParams sorts
            // after one that has it. For example, this null and other present gives
            // true.CompareTo(false) = 1.
            int thisIsNullNotNull = thisViewParamsNull.CompareTo(otherViewParamsNull);
            if (thisIsNullNotNull != 0) {
                return (thisIsNullNotNull);
            }
            // This point is reached only when both sides are null or both are present. When both
            // are null, res keeps the 0 from the type comparison and the method moves on.
            if (!thisViewParamsNull) {
                res = ViewParams.CompareTo(other.ViewParams);
            }
	        if (res != 0) {
                return (res);
            }
            bool thisDomDiskParamsNull = (this.DomDiskParams== null);
            bool otherDomDiskParamsNull = (other.DomDiskParams == null);
            // Same presence rule as for ViewParams: an absent DomDiskParams sorts after a present
            // one.
            int thisDDIsNullNotNull = thisDomDiskParamsNull.CompareTo(otherDomDiskParamsNull);
            if (thisDDIsNullNotNull != 0) {
                return (thisDDIsNullNotNull);
            }
            if (!thisDomDiskParamsNull) {
                res = DomDiskParams.CompareTo(other.DomDiskParams);
            }
	        if (res != 0) {
                return (res);
            }
            bool thisRestoreParamsNull = (this.RestoreParams == null);
            bool otherRestoreParamsNull = (other.RestoreParams == null);
            int thisRIsNullNotNull = thisRestoreParamsNull.CompareTo(otherRestoreParamsNull);
            if (thisRIsNullNotNull != 0) {
                return (thisRIsNullNotNull);
            }
            if (!thisRestoreParamsNull) {
                res = RestoreParams.CompareTo(other.RestoreParams);
            }
	        if (res != 0) {
                return (res);
            }
            bool thisTestParamsNull = (this.TestParams == null);
            bool otherTestParamsNull = (other.TestParams == null);
            int thisTIsNullNotNull = thisTestParamsNull.CompareTo(otherTestParamsNull);
            if (thisTIsNullNotNull != 0) {
                return (thisTIsNullNotNull);
            }
            if (!thisTestParamsNull) {
                res = TestParams.CompareTo(other.TestParams);
            }
	        if (res != 0) {
                return (res);
            }
            
			bool thisDomDiskMbpoParamsNull = (this.DomDiskMbpoParams == null);
            bool otherDomDiskMbpoParamsNull = (other.DomDiskMbpoParams == null);
            int thisIsDomDiskMbpoParamsNullNotNull = thisDomDiskMbpoParamsNull.CompareTo(otherDomDiskMbpoParamsNull);
			
            if (thisIsDomDiskMbpoParamsNullNotNull != 0) {
                return thisIsDomDiskMbpoParamsNullNotNull;
            }
            
            // The null flags were equal, so both members are null here. Returning 0 avoids calling
            // CompareTo on a null member.
            if (thisDomDiskMbpoParamsNull) {
                return (0);
            }

            res = DomDiskMbpoParams.CompareTo(other.DomDiskMbpoParams);
            if (res != 0) {
                return (res);
            }
            
            return (0);
        }
        /// <summary>
        /// Requires the exact same runtime type, so a V2 instance never equals a V3 or V4 instance
        /// even with matching members. It then defers to CompareTo, so equality and ordering agree.
        /// </summary>
        public override bool Equals(Object obj) {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }
            return CompareTo(obj) == 0;
        }
        /// <summary>
        /// Adds the members' hash codes and counts an absent member as 0. Equal instances have
        /// pairwise equal members under CompareTo, so this agrees with Equals as long as each
        /// nested type's hash agrees with its own comparison.
        /// </summary>
        public override int GetHashCode() {
            return 0
                + this.EndpointParamsType.GetHashCode()
                + (this.ViewParams == null ? 0 : this.ViewParams.GetHashCode())
                + (this.DomDiskParams == null ? 0 : this.DomDiskParams.GetHashCode())
                + (this.RestoreParams == null ? 0 : this.RestoreParams.GetHashCode())
                + (this.TestParams == null ? 0 : this.TestParams.GetHashCode())
                + (this.DomDiskMbpoParams == null ? 0 : this.DomDiskMbpoParams.GetHashCode())
            ;
        }
        /// <summary>
        /// Builds a readable form, not the wire format. Absent members print as NA and each field
        /// is followed by a space, for example "&lt;EndpointParamsType=... ViewParams=NA
        /// DomDiskParams=NA RestoreParams=NA TestParams=NA DomDiskMbpoParams=NA &gt;".
        /// </summary>
        public override String ToString() {
            StringBuilder sb = new StringBuilder();
            sb.Append("<");
            sb.Append("EndpointParamsType=");
            sb.Append(this.EndpointParamsType.ToString());
            sb.Append(" ");
            sb.Append("ViewParams=");
            if (ViewParams == null) {
                sb.Append("NA");
            } else {
                sb.Append(this.ViewParams.ToString());
            }
            sb.Append(" ");
            sb.Append("DomDiskParams=");
            if (DomDiskParams == null) {
                sb.Append("NA");
            } else {
                sb.Append(this.DomDiskParams.ToString());
            }
            sb.Append(" ");
            sb.Append("RestoreParams=");
            if (RestoreParams == null) {
                sb.Append("NA");
            } else {
                sb.Append(this.RestoreParams.ToString());
            }
            sb.Append(" ");
            sb.Append("TestParams=");
            if (TestParams == null) {
                sb.Append("NA");
            } else {
                sb.Append(this.TestParams.ToString());
            }
            sb.Append(" ");
            sb.Append("DomDiskMbpoParams=");
            if (DomDiskMbpoParams == null) {
                sb.Append("NA");
            } else {
                sb.Append(this.DomDiskMbpoParams.ToString());
            }
            sb.Append(" ");
            sb.Append(">");
            return (sb.ToString());
        }
        /// <summary>
        /// Draws from rand in a fixed order: the type, then for each member one presence draw
        /// followed by that member's own SetRandom draws. The same seed therefore rebuilds the same
        /// instance.
        /// </summary>
        public override void SetRandom(Random rand) {
            // Next(0, 100) returns 0 to 99, and the cast accepts any int, so the type can hold
            // values that are not named enum members. Serialize writes such values unchanged in
            // hex.
            this.EndpointParamsType = (DssPorterEndpointParamsType_SR)rand.Next(0, 100);
            // Next(0, Int32.MaxValue) returns 0 through Int32.MaxValue - 1. An odd draw makes the
            // member present, which gives about even odds.
            if (rand.Next(0, Int32.MaxValue) % 2 != 0) {
                this.ViewParams = new PorterEndpointParamsView_SR();
                this.ViewParams.SetRandom(rand);
            } else {
                this.ViewParams = null;
            }
            if (rand.Next(0, Int32.MaxValue) % 2 != 0) {
                this.DomDiskParams = new PorterEndpointParamsDomDisk_SR();
                this.DomDiskParams.SetRandom(rand);
            } else {
                this.DomDiskParams = null;
            }
            if (rand.Next(0, Int32.MaxValue) % 2 != 0) {
                this.RestoreParams = new PorterEndpointParamsVraRestore_SR();
                this.RestoreParams.SetRandom(rand);
            } else {
                this.RestoreParams = null;
            }
            if (rand.Next(0, Int32.MaxValue) % 2 != 0) {
                this.TestParams = new PorterEndpointParamsTest_SR();
                this.TestParams.SetRandom(rand);
            } else {
                this.TestParams = null;
            }
            if (rand.Next(0, Int32.MaxValue) % 2 != 0) {
                this.DomDiskMbpoParams = new PorterEndpointParamsMbpoDomDisk_SR();
                this.DomDiskMbpoParams.SetRandom(rand);
            }
            else {
                this.DomDiskMbpoParams = null;
            }
        }
    }

    /// <summary>
    /// Matches the class above in members, wire layout, ordering and hashing, except that
    /// DomDiskMbpoParams is a PorterEndpointParamsMbpoDomDiskV2_SR. The outer framing is the same
    /// for both, so only the content of that nested section differs, and the caller must pick this
    /// class to read it.
    /// </summary>
    public class DssPorterEndpointParamsV3_SR : BaseSerializable {

        public DssPorterEndpointParamsType_SR EndpointParamsType { get; protected set; }
        public PorterEndpointParamsView_SR ViewParams { get; protected set; }
        public PorterEndpointParamsDomDisk_SR DomDiskParams { get; protected set; }
        public PorterEndpointParamsVraRestore_SR RestoreParams { get; protected set; }
        public PorterEndpointParamsTest_SR TestParams { get; protected set; }
        
        /// <summary>
        /// The only member whose type differs from the class above; Serialize, Deserialize,
        /// CompareTo and SetRandom all use PorterEndpointParamsMbpoDomDiskV2_SR for it.
        /// </summary>
        public PorterEndpointParamsMbpoDomDiskV2_SR DomDiskMbpoParams { get; protected set; }

        /// <summary>
        /// Same starting state as the class above: an invalid type and all five members null, which
        /// Deserialize relies on for slots flagged zero.
        /// </summary>
        public DssPorterEndpointParamsV3_SR() {
            this.EndpointParamsType = DssPorterEndpointParamsType_SR.DSS_ENDPOINT_PARAMS_TYPE_FIRST_INVALID;
            this.ViewParams = null;
            this.DomDiskParams = null;
            this.RestoreParams = null;
            this.TestParams = null;
            this.DomDiskMbpoParams = null;
        }

        /// <summary>
        /// References are stored as given and shared with the caller; null marks a member absent.
        /// </summary>
        public DssPorterEndpointParamsV3_SR(DssPorterEndpointParamsType_SR endpointParamsType, PorterEndpointParamsView_SR viewParams,
            PorterEndpointParamsDomDisk_SR domDiskParams, PorterEndpointParamsVraRestore_SR restoreParams,
            PorterEndpointParamsTest_SR testParams, PorterEndpointParamsMbpoDomDiskV2_SR domDiskMbpoParams) {
            this.EndpointParamsType  = endpointParamsType;
            this.ViewParams = viewParams;
            this.DomDiskParams = domDiskParams;
            this.RestoreParams = restoreParams;
            this.TestParams = testParams;
            this.DomDiskMbpoParams = domDiskMbpoParams;
        }


        /// <summary>
        /// With only ViewParams present, this writes "&lt;&lt;hex&gt;&lt;1&gt;", then the view
        /// section, then "&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&gt;". The closing '&gt;' follows the
        /// last slot directly.
        /// </summary>
        public override void Serialize(StreamWriter s) {
            s.Write("<");
            // The type slot is the enum's int in uppercase hex, as in the class above.
            s.Write(String.Format("<{0:X}>", (int)this.EndpointParamsType));
            int isViewParamsExists = (this.ViewParams == null) ? 0 : 1;
            s.Write(String.Format("<{0:X}>", isViewParamsExists));
            if (isViewParamsExists != 0) {
                this.ViewParams.Serialize(s);
            }
            int isDomDiskParamsExists = (this.DomDiskParams == null) ? 0 : 1;
            s.Write(String.Format("<{0:X}>", isDomDiskParamsExists));
            if (isDomDiskParamsExists != 0) {
                this.DomDiskParams.Serialize(s);
            }
            int isRestoreParamsExists = (this.RestoreParams == null) ? 0 : 1;
            s.Write(String.Format("<{0:X}>", isRestoreParamsExists));
            if (isRestoreParamsExists != 0) {
                this.RestoreParams.Serialize(s);
            }
            int isTestParamsExists = (this.TestParams == null) ? 0 : 1;
            s.Write(String.Format("<{0:X}>", isTestParamsExists));
            if (isTestParamsExists != 0) {
                this.TestParams.Serialize(s);
            }
            // A null last member still writes <0>, so the reader keeps one flag per slot.
            int isDomDiskMbpoParams = (this.DomDiskMbpoParams == null) ? 0 : 1;
            s.Write(String.Format("<{0:X}>", isDomDiskMbpoParams));
            if (isDomDiskMbpoParams != 0) {
                this.DomDiskMbpoParams.Serialize(s);
            }
            s.Write(">");
        }
        /// <summary>
        /// Same contract as the class above: false when the first character is containerEndChar,
        /// FormatException when it is neither that nor '&lt;', and true after the closing '&gt;'.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar) {
            char[] readchar = new char[2];
            // At end of stream nothing is read, readchar[0] stays '\0', and the '<' check throws.
            s.Read(readchar, 0, 1);
            if (readchar[0] == containerEndChar) {
                return (false);
            }
            if (readchar[0] != '<') {
                throw new FormatException("class serialization does not start with '<'");
            }
            DssPorterEndpointParamsType_SR edspet = DssPorterEndpointParamsType_SR.DSS_ENDPOINT_PARAMS_TYPE_FIRST_INVALID;
            DeserializeEnum<DssPorterEndpointParamsType_SR>(s, '*', out edspet);
            this.EndpointParamsType = edspet;
            int isViewParamsExistsInt;
            // A nonzero flag means present; a zero flag leaves ViewParams unassigned, which is
            // null on a new instance.
            DeserializeInt(s, '*', out isViewParamsExistsInt);
            if (isViewParamsExistsInt != 0) {
                this.ViewParams = new PorterEndpointParamsView_SR();
                PorterEndpointParamsView_SR deppv = new PorterEndpointParamsView_SR();
                deppv.Deserialize(s, '*');
                this.ViewParams = deppv;
            }
            int isDomDiskParamsExistsInt;
            DeserializeInt(s, '*', out isDomDiskParamsExistsInt );
            if (isDomDiskParamsExistsInt != 0) {
                this.DomDiskParams = new PorterEndpointParamsDomDisk_SR();
                PorterEndpointParamsDomDisk_SR deppdd = new PorterEndpointParamsDomDisk_SR();
                deppdd.Deserialize(s, '*');
                this.DomDiskParams = deppdd;
            }
            int isRestoreParamsExistsInt;
            DeserializeInt(s, '*', out isRestoreParamsExistsInt);
            if (isRestoreParamsExistsInt != 0) {
                this.RestoreParams = new PorterEndpointParamsVraRestore_SR();
                PorterEndpointParamsVraRestore_SR deppvr = new PorterEndpointParamsVraRestore_SR();
                deppvr.Deserialize(s, '*');
                this.RestoreParams = deppvr;
            }
            int isTestParamsExistsInt;
            DeserializeInt(s, '*', out isTestParamsExistsInt);
            if (isTestParamsExistsInt != 0) {
                this.TestParams = new PorterEndpointParamsTest_SR();
                PorterEndpointParamsTest_SR deppt = new PorterEndpointParamsTest_SR();
                deppt.Deserialize(s, '*');
                this.TestParams = deppt;
            }

            int isDomDiskMbpoParams = 0;
            DeserializeInt(s, '*', out isDomDiskMbpoParams);
            if (isDomDiskMbpoParams != 0) {
                // Creates the PorterEndpointParamsMbpoDomDiskV2_SR type for the last slot. Data
                // written by the class above would hand a section of the other nested type to this
                // reader.
                this.DomDiskMbpoParams = new PorterEndpointParamsMbpoDomDiskV2_SR();
                PorterEndpointParamsMbpoDomDiskV2_SR depspip = new PorterEndpointParamsMbpoDomDiskV2_SR();
                depspip.Deserialize(s, '*');
                this.DomDiskMbpoParams = depspip;
            }
			
            // The closing '>' must come right after the fifth slot; anything else throws.
            s.Read(readchar, 0, 1); // >
            if (readchar[0] != '>') {
                throw new FormatException("class serialization does not end with '>'");
            }
            return (true);
        }
        /// <summary>
        /// A top-level stream starting with '*' makes the overload return false, which is turned
        /// into a FormatException.
        /// </summary>
        public override void Deserialize(StreamReader s) {
            if (!this.Deserialize(s, '*')) {
                throw new FormatException("main class deserialization failed");
            }

        }

        /// <summary>
        /// Uses the same order as the class above: type, then presence and value for each member in
        /// serialization order. The last member is compared through
        /// PorterEndpointParamsMbpoDomDiskV2_SR.CompareTo.
        /// </summary>
        public override int CompareTo(object o) {
            int res;
            DssPorterEndpointParamsV3_SR other = (DssPorterEndpointParamsV3_SR)o;
            
            
            res = EndpointParamsType.CompareTo(other.EndpointParamsType);
            if (res != 0) {
                return (res);
            }
            bool thisViewParamsNull = (this.ViewParams == null);
            bool otherViewParamsNull = (other.ViewParams == null);
            // An absent member sorts after a present one, because bool.CompareTo puts false first.
            int thisIsNullNotNull = thisViewParamsNull.CompareTo(otherViewParamsNull);
            if (thisIsNullNotNull != 0) {
                return (thisIsNullNotNull);
            }
            if (!thisViewParamsNull) {
                res = ViewParams.CompareTo(other.ViewParams);
            }
	        if (res != 0) {
                return (res);
            }
            bool thisDomDiskParamsNull = (this.DomDiskParams== null);
            bool otherDomDiskParamsNull = (other.DomDiskParams == null);
            int thisDDIsNullNotNull = thisDomDiskParamsNull.CompareTo(otherDomDiskParamsNull);
            if (thisDDIsNullNotNull != 0) {
                return (thisDDIsNullNotNull);
            }
            if (!thisDomDiskParamsNull) {
                res = DomDiskParams.CompareTo(other.DomDiskParams);
            }
	        if (res != 0) {
                return (res);
            }
            bool thisRestoreParamsNull = (this.RestoreParams == null);
            bool otherRestoreParamsNull = (other.RestoreParams == null);
            int thisRIsNullNotNull = thisRestoreParamsNull.CompareTo(otherRestoreParamsNull);
            if (thisRIsNullNotNull != 0) {
                return (thisRIsNullNotNull);
            }
            if (!thisRestoreParamsNull) {
                res = RestoreParams.CompareTo(other.RestoreParams);
            }
	        if (res != 0) {
                return (res);
            }
            bool thisTestParamsNull = (this.TestParams == null);
            bool otherTestParamsNull = (other.TestParams == null);
            int thisTIsNullNotNull = thisTestParamsNull.CompareTo(otherTestParamsNull);
            if (thisTIsNullNotNull != 0) {
                return (thisTIsNullNotNull);
            }
            if (!thisTestParamsNull) {
                res = TestParams.CompareTo(other.TestParams);
            }
	        if (res != 0) {
                return (res);
            }
            
			bool thisDomDiskMbpoParamsNull = (this.DomDiskMbpoParams == null);
            bool otherDomDiskMbpoParamsNull = (other.DomDiskMbpoParams == null);
            int thisIsDomDiskMbpoParamsNullNotNull = thisDomDiskMbpoParamsNull.CompareTo(otherDomDiskMbpoParamsNull);
			
            if (thisIsDomDiskMbpoParamsNullNotNull != 0) {
                return thisIsDomDiskMbpoParamsNullNotNull;
            }
            
            // Both last members are null at this point, so the instances compare equal.
            if (thisDomDiskMbpoParamsNull) {
                return (0);
            }

            res = DomDiskMbpoParams.CompareTo(other.DomDiskMbpoParams);
            if (res != 0) {
                return (res);
            }
            
            return (0);
        }
        /// <summary>
        /// Only another V3 instance can be equal, and only when CompareTo returns 0.
        /// </summary>
        public override bool Equals(Object obj) {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }
            return CompareTo(obj) == 0;
        }
        /// <summary>
        /// Sum of member hashes, with 0 for each absent member; it mirrors the members CompareTo
        /// checks.
        /// </summary>
        public override int GetHashCode() {
            return 0
                + this.EndpointParamsType.GetHashCode()
                + (this.ViewParams == null ? 0 : this.ViewParams.GetHashCode())
                + (this.DomDiskParams == null ? 0 : this.DomDiskParams.GetHashCode())
                + (this.RestoreParams == null ? 0 : this.RestoreParams.GetHashCode())
                + (this.TestParams == null ? 0 : this.TestParams.GetHashCode())
                + (this.DomDiskMbpoParams == null ? 0 : this.DomDiskMbpoParams.GetHashCode())
            ;
        }
        /// <summary>
        /// Readable form with NA for absent members and a space after each field, ending in "
        /// &gt;".
        /// </summary>
        public override String ToString() {
            StringBuilder sb = new StringBuilder();
            sb.Append("<");
            sb.Append("EndpointParamsType=");
            sb.Append(this.EndpointParamsType.ToString());
            sb.Append(" ");
            sb.Append("ViewParams=");
            if (ViewParams == null) {
                sb.Append("NA");
            } else {
                sb.Append(this.ViewParams.ToString());
            }
            sb.Append(" ");
            sb.Append("DomDiskParams=");
            if (DomDiskParams == null) {
                sb.Append("NA");
            } else {
                sb.Append(this.DomDiskParams.ToString());
            }
            sb.Append(" ");
            sb.Append("RestoreParams=");
            if (RestoreParams == null) {
                sb.Append("NA");
            } else {
                sb.Append(this.RestoreParams.ToString());
            }
            sb.Append(" ");
            sb.Append("TestParams=");
            if (TestParams == null) {
                sb.Append("NA");
            } else {
                sb.Append(this.TestParams.ToString());
            }
            sb.Append(" ");
            sb.Append("DomDiskMbpoParams=");
            if (DomDiskMbpoParams == null) {
                sb.Append("NA");
            } else {
                sb.Append(this.DomDiskMbpoParams.ToString());
            }
            sb.Append(" ");
            sb.Append(">");
            return (sb.ToString());
        }
        /// <summary>
        /// A fixed draw order makes an instance repeatable from the same seed. The type comes from
        /// 0 to 99 and may not be a named enum value.
        /// </summary>
        public override void SetRandom(Random rand) {
            this.EndpointParamsType = (DssPorterEndpointParamsType_SR)rand.Next(0, 100);
            if (rand.Next(0, Int32.MaxValue) % 2 != 0) {
                this.ViewParams = new PorterEndpointParamsView_SR();
                this.ViewParams.SetRandom(rand);
            } else {
                this.ViewParams = null;
            }
            if (rand.Next(0, Int32.MaxValue) % 2 != 0) {
                this.DomDiskParams = new PorterEndpointParamsDomDisk_SR();
                this.DomDiskParams.SetRandom(rand);
            } else {
                this.DomDiskParams = null;
            }
            if (rand.Next(0, Int32.MaxValue) % 2 != 0) {
                this.RestoreParams = new PorterEndpointParamsVraRestore_SR();
                this.RestoreParams.SetRandom(rand);
            } else {
                this.RestoreParams = null;
            }
            if (rand.Next(0, Int32.MaxValue) % 2 != 0) {
                this.TestParams = new PorterEndpointParamsTest_SR();
                this.TestParams.SetRandom(rand);
            } else {
                this.TestParams = null;
            }
            // On an odd draw the last member is a new PorterEndpointParamsMbpoDomDiskV2_SR filled
            // by its own SetRandom; on an even draw it is null.
            if (rand.Next(0, Int32.MaxValue) % 2 != 0) {
                this.DomDiskMbpoParams = new PorterEndpointParamsMbpoDomDiskV2_SR();
                this.DomDiskMbpoParams.SetRandom(rand);
            }
            else {
                this.DomDiskMbpoParams = null;
            }
        }
    }

    /// <summary>
    /// Matches the two classes above in every respect except that DomDiskMbpoParams is a
    /// PorterEndpointParamsMbpoDomDiskV3_SR. All three share the same outer framing, so the caller
    /// must choose this class when reading data written by it.
    /// </summary>
    public class DssPorterEndpointParamsV4_SR : BaseSerializable {

        public DssPorterEndpointParamsType_SR EndpointParamsType { get; protected set; }
        public PorterEndpointParamsView_SR ViewParams { get; protected set; }
        public PorterEndpointParamsDomDisk_SR DomDiskParams { get; protected set; }
        public PorterEndpointParamsVraRestore_SR RestoreParams { get; protected set; }
        public PorterEndpointParamsTest_SR TestParams { get; protected set; }
        /// <summary>
        /// The last slot's type here is PorterEndpointParamsMbpoDomDiskV3_SR, which is used
        /// consistently in every method below.
        /// </summary>
        public PorterEndpointParamsMbpoDomDiskV3_SR DomDiskMbpoParams { get; protected set; }

        /// <summary>
        /// Invalid type and all members null; Deserialize assigns only the members whose flag is
        /// nonzero.
        /// </summary>
        public DssPorterEndpointParamsV4_SR() {
            this.EndpointParamsType = DssPorterEndpointParamsType_SR.DSS_ENDPOINT_PARAMS_TYPE_FIRST_INVALID;
            this.ViewParams = null;
            this.DomDiskParams = null;
            this.RestoreParams = null;
            this.TestParams = null;
            this.DomDiskMbpoParams = null;
        }

        /// <summary>
        /// Stores the references without copying; pass null for any member that should be absent.
        /// </summary>
        public DssPorterEndpointParamsV4_SR(DssPorterEndpointParamsType_SR endpointParamsType, PorterEndpointParamsView_SR viewParams,
            PorterEndpointParamsDomDisk_SR domDiskParams, PorterEndpointParamsVraRestore_SR restoreParams,
            PorterEndpointParamsTest_SR testParams, PorterEndpointParamsMbpoDomDiskV3_SR domDiskMbpoParams) {
            this.EndpointParamsType  = endpointParamsType;
            this.ViewParams = viewParams;
            this.DomDiskParams = domDiskParams;
            this.RestoreParams = restoreParams;
            this.TestParams = testParams;
            this.DomDiskMbpoParams = domDiskMbpoParams;
        }


        /// <summary>
        /// Example with only DomDiskMbpoParams present and type value 5:
        /// "&lt;&lt;5&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;1&gt;" followed by the nested
        /// section and then "&gt;".
        /// </summary>
        public override void Serialize(StreamWriter s) {
            s.Write("<");
            s.Write(String.Format("<{0:X}>", (int)this.EndpointParamsType));
            int isViewParamsExists = (this.ViewParams == null) ? 0 : 1;
            s.Write(String.Format("<{0:X}>", isViewParamsExists));
            if (isViewParamsExists != 0) {
                this.ViewParams.Serialize(s);
            }
            int isDomDiskParamsExists = (this.DomDiskParams == null) ? 0 : 1;
            s.Write(String.Format("<{0:X}>", isDomDiskParamsExists));
            if (isDomDiskParamsExists != 0) {
                this.DomDiskParams.Serialize(s);
            }
            int isRestoreParamsExists = (this.RestoreParams == null) ? 0 : 1;
            s.Write(String.Format("<{0:X}>", isRestoreParamsExists));
            if (isRestoreParamsExists != 0) {
                this.RestoreParams.Serialize(s);
            }
            int isTestParamsExists = (this.TestParams == null) ? 0 : 1;
            s.Write(String.Format("<{0:X}>", isTestParamsExists));
            if (isTestParamsExists != 0) {
                this.TestParams.Serialize(s);
            }
            int isDomDiskMbpoParams = (this.DomDiskMbpoParams == null) ? 0 : 1;
            // The flag for the last slot is written before that member's section, as for the other
            // four.
            s.Write(String.Format("<{0:X}>", isDomDiskMbpoParams));
            if (isDomDiskMbpoParams != 0) {
                this.DomDiskMbpoParams.Serialize(s);
            }
            s.Write(">");
        }
        /// <summary>
        /// Returns false only when the first character is containerEndChar; any character other
        /// than '&lt;' throws, as does reaching end of stream, since '\0' is left in the buffer.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar) {
            char[] readchar = new char[2];
            s.Read(readchar, 0, 1);
            if (readchar[0] == containerEndChar) {
                return (false);
            }
            if (readchar[0] != '<') {
                throw new FormatException("class serialization does not start with '<'");
            }
            DssPorterEndpointParamsType_SR edspet = DssPorterEndpointParamsType_SR.DSS_ENDPOINT_PARAMS_TYPE_FIRST_INVALID;
            // Must read the type slot first, since Serialize writes it before any flag.
            DeserializeEnum<DssPorterEndpointParamsType_SR>(s, '*', out edspet);
            this.EndpointParamsType = edspet;
            int isViewParamsExistsInt;
            DeserializeInt(s, '*', out isViewParamsExistsInt);
            if (isViewParamsExistsInt != 0) {
                this.ViewParams = new PorterEndpointParamsView_SR();
                PorterEndpointParamsView_SR deppv = new PorterEndpointParamsView_SR();
                deppv.Deserialize(s, '*');
                this.ViewParams = deppv;
            }
            int isDomDiskParamsExistsInt;
            // Each flag read must follow the previous member's section, because the order has to
            // match Serialize.
            DeserializeInt(s, '*', out isDomDiskParamsExistsInt );
            if (isDomDiskParamsExistsInt != 0) {
                this.DomDiskParams = new PorterEndpointParamsDomDisk_SR();
                PorterEndpointParamsDomDisk_SR deppdd = new PorterEndpointParamsDomDisk_SR();
                deppdd.Deserialize(s, '*');
                this.DomDiskParams = deppdd;
            }
            int isRestoreParamsExistsInt;
            DeserializeInt(s, '*', out isRestoreParamsExistsInt);
            if (isRestoreParamsExistsInt != 0) {
                this.RestoreParams = new PorterEndpointParamsVraRestore_SR();
                PorterEndpointParamsVraRestore_SR deppvr = new PorterEndpointParamsVraRestore_SR();
                deppvr.Deserialize(s, '*');
                this.RestoreParams = deppvr;
            }
            int isTestParamsExistsInt;
            DeserializeInt(s, '*', out isTestParamsExistsInt);
            if (isTestParamsExistsInt != 0) {
                this.TestParams = new PorterEndpointParamsTest_SR();
                PorterEndpointParamsTest_SR deppt = new PorterEndpointParamsTest_SR();
                deppt.Deserialize(s, '*');
                this.TestParams = deppt;
            }

            int isDomDiskMbpoParams = 0;
            DeserializeInt(s, '*', out isDomDiskMbpoParams);
            if (isDomDiskMbpoParams != 0) {
                // Creates the PorterEndpointParamsMbpoDomDiskV3_SR type; this is the only line
                // that makes this reader different from the two above.
                this.DomDiskMbpoParams = new PorterEndpointParamsMbpoDomDiskV3_SR();
                PorterEndpointParamsMbpoDomDiskV3_SR depspip = new PorterEndpointParamsMbpoDomDiskV3_SR();
                depspip.Deserialize(s, '*');
                this.DomDiskMbpoParams = depspip;
            }
            // Checks the closing '>' after the fifth slot; a mismatch throws.
            s.Read(readchar, 0, 1); // >
            if (readchar[0] != '>') {
                throw new FormatException("class serialization does not end with '>'");
            }
            return (true);
        }
        /// <summary>
        /// Turns the overload's false result, which happens when the stream starts with '*', into a
        /// FormatException.
        /// </summary>
        public override void Deserialize(StreamReader s) {
            if (!this.Deserialize(s, '*')) {
                throw new FormatException("main class deserialization failed");
            }

        }

        /// <summary>
        /// Compares the type first, then each member's presence (absent sorts after present) and,
        /// when both are present, its value. The first nonzero result is returned, and a cast to
        /// this class is required.
        /// </summary>
        public override int CompareTo(object o) {
            int res;
            DssPorterEndpointParamsV4_SR other = (DssPorterEndpointParamsV4_SR)o;
            
            
            res = EndpointParamsType.CompareTo(other.EndpointParamsType);
            if (res != 0) {
                return (res);
            }
            bool thisViewParamsNull = (this.ViewParams == null);
            bool otherViewParamsNull = (other.ViewParams == null);
            int thisIsNullNotNull = thisViewParamsNull.CompareTo(otherViewParamsNull);
            if (thisIsNullNotNull != 0) {
                return (thisIsNullNotNull);
            }
            if (!thisViewParamsNull) {
                res = ViewParams.CompareTo(other.ViewParams);
            }
	        if (res != 0) {
                return (res);
            }
            bool thisDomDiskParamsNull = (this.DomDiskParams== null);
            bool otherDomDiskParamsNull = (other.DomDiskParams == null);
            int thisDDIsNullNotNull = thisDomDiskParamsNull.CompareTo(otherDomDiskParamsNull);
            if (thisDDIsNullNotNull != 0) {
                return (thisDDIsNullNotNull);
            }
            if (!thisDomDiskParamsNull) {
                res = DomDiskParams.CompareTo(other.DomDiskParams);
            }
	        if (res != 0) {
                return (res);
            }
            bool thisRestoreParamsNull = (this.RestoreParams == null);
            bool otherRestoreParamsNull = (other.RestoreParams == null);
            int thisRIsNullNotNull = thisRestoreParamsNull.CompareTo(otherRestoreParamsNull);
            if (thisRIsNullNotNull != 0) {
                return (thisRIsNullNotNull);
            }
            if (!thisRestoreParamsNull) {
                res = RestoreParams.CompareTo(other.RestoreParams);
            }
	        if (res != 0) {
                return (res);
            }
            bool thisTestParamsNull = (this.TestParams == null);
            bool otherTestParamsNull = (other.TestParams == null);
            int thisTIsNullNotNull = thisTestParamsNull.CompareTo(otherTestParamsNull);
            if (thisTIsNullNotNull != 0) {
                return (thisTIsNullNotNull);
            }
            if (!thisTestParamsNull) {
                res = TestParams.CompareTo(other.TestParams);
            }
	        if (res != 0) {
                return (res);
            }
            
			bool thisDomDiskMbpoParamsNull = (this.DomDiskMbpoParams == null);
            bool otherDomDiskMbpoParamsNull = (other.DomDiskMbpoParams == null);
            int thisIsDomDiskMbpoParamsNullNotNull = thisDomDiskMbpoParamsNull.CompareTo(otherDomDiskMbpoParamsNull);
			
            if (thisIsDomDiskMbpoParamsNullNotNull != 0) {
                return thisIsDomDiskMbpoParamsNullNotNull;
            }
            
            // Equal null flags with this side null means both are null, so the result is 0.
            if (thisDomDiskMbpoParamsNull) {
                return (0);
            }

            res = DomDiskMbpoParams.CompareTo(other.DomDiskMbpoParams);
            if (res != 0) {
                return (res);
            }
            
            return (0);
        }
        /// <summary>
        /// Equality needs the exact runtime type DssPorterEndpointParamsV4_SR and a CompareTo
        /// result of 0.
        /// </summary>
        public override bool Equals(Object obj) {
            if (obj == null || GetType() != obj.GetType()) {
                return false;
            }
            return CompareTo(obj) == 0;
        }
        /// <summary>
        /// Absent members add 0 to the sum, so an instance with all members null hashes to the
        /// type's own hash code.
        /// </summary>
        public override int GetHashCode() {
            return 0
                + this.EndpointParamsType.GetHashCode()
                + (this.ViewParams == null ? 0 : this.ViewParams.GetHashCode())
                + (this.DomDiskParams == null ? 0 : this.DomDiskParams.GetHashCode())
                + (this.RestoreParams == null ? 0 : this.RestoreParams.GetHashCode())
                + (this.TestParams == null ? 0 : this.TestParams.GetHashCode())
                + (this.DomDiskMbpoParams == null ? 0 : this.DomDiskMbpoParams.GetHashCode())
            ;
        }
        /// <summary>
        /// Produces "&lt;Name=value ...&gt;" text with NA for null members; this is not readable by
        /// Deserialize.
        /// </summary>
        public override String ToString() {
            StringBuilder sb = new StringBuilder();
            sb.Append("<");
            sb.Append("EndpointParamsType=");
            sb.Append(this.EndpointParamsType.ToString());
            sb.Append(" ");
            sb.Append("ViewParams=");
            if (ViewParams == null) {
                sb.Append("NA");
            } else {
                sb.Append(this.ViewParams.ToString());
            }
            sb.Append(" ");
            sb.Append("DomDiskParams=");
            if (DomDiskParams == null) {
                sb.Append("NA");
            } else {
                sb.Append(this.DomDiskParams.ToString());
            }
            sb.Append(" ");
            sb.Append("RestoreParams=");
            if (RestoreParams == null) {
                sb.Append("NA");
            } else {
                sb.Append(this.RestoreParams.ToString());
            }
            sb.Append(" ");
            sb.Append("TestParams=");
            if (TestParams == null) {
                sb.Append("NA");
            } else {
                sb.Append(this.TestParams.ToString());
            }
            sb.Append(" ");
            sb.Append("DomDiskMbpoParams=");
            if (DomDiskMbpoParams == null) {
                sb.Append("NA");
            } else {
                sb.Append(this.DomDiskMbpoParams.ToString());
            }
            sb.Append(" ");
            sb.Append(">");
            return (sb.ToString());
        }
        /// <summary>
        /// Same draw order as the two classes above, so a given seed produces structurally matching
        /// instances, apart from each class's own last member.
        /// </summary>
        public override void SetRandom(Random rand) {
            this.EndpointParamsType = (DssPorterEndpointParamsType_SR)rand.Next(0, 100);
            if (rand.Next(0, Int32.MaxValue) % 2 != 0) {
                this.ViewParams = new PorterEndpointParamsView_SR();
                this.ViewParams.SetRandom(rand);
            } else {
                this.ViewParams = null;
            }
            if (rand.Next(0, Int32.MaxValue) % 2 != 0) {
                this.DomDiskParams = new PorterEndpointParamsDomDisk_SR();
                this.DomDiskParams.SetRandom(rand);
            } else {
                this.DomDiskParams = null;
            }
            if (rand.Next(0, Int32.MaxValue) % 2 != 0) {
                this.RestoreParams = new PorterEndpointParamsVraRestore_SR();
                this.RestoreParams.SetRandom(rand);
            } else {
                this.RestoreParams = null;
            }
            if (rand.Next(0, Int32.MaxValue) % 2 != 0) {
                this.TestParams = new PorterEndpointParamsTest_SR();
                this.TestParams.SetRandom(rand);
            } else {
                this.TestParams = null;
            }
            // On an odd draw the last member is a new PorterEndpointParamsMbpoDomDiskV3_SR filled
            // by its own SetRandom; otherwise it is null.
            if (rand.Next(0, Int32.MaxValue) % 2 != 0) {
                this.DomDiskMbpoParams = new PorterEndpointParamsMbpoDomDiskV3_SR();
                this.DomDiskMbpoParams.SetRandom(rand);
            }
            else {
                this.DomDiskMbpoParams = null;
            }
        }
    }
}
