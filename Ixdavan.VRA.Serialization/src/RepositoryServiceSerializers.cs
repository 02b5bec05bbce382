/*
 * Converts three mirror record types to and from a compact bracketed text form and gives them
 * value semantics. Each class writes '<', then every field as '<' plus its value and '>', with
 * numbers in uppercase hex and strings in double quotes, then a closing '>'. Its Deserialize reads
 * the same fields back through helpers inherited from BaseSerializable, so Serialize and
 * Deserialize must list fields in the same order, and CompareTo follows that order too.
 * MirrorInfo_SR embeds a MirrorSettings_SR and an optional DiskLocationParams_SR, whose own
 * Serialize and Deserialize run inline inside its brackets. Equals is built on CompareTo,
 * GetHashCode sums field hashes, ToString gives a readable dump and SetRandom fills fields from a
 * Random.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization {
/// <summary>
/// Holds five flat values with no nested objects, so its serialized form is one bracket pair around
/// five hex fields, and MirrorInfo_SR writes it inline as its second field.
/// </summary>
public class MirrorSettings_SR : BaseSerializable {
   // declared members
   public bool IsUseCompression { get; protected set; }
   public bool IsSwap { get; protected set; }
   public ProtectionGroupPriority_SR Priority { get; protected set; }
   public bool IsMd5Enabled { get; protected set; }
   public uint LogBacklogInMinutes { get; protected set; }

   /// <summary>
   /// Gives every field a definite value so an instance can be created empty and then filled by
   /// Deserialize, which is how MirrorInfo_SR builds the nested settings before reading them.
   /// </summary>
   public MirrorSettings_SR() {
      IsUseCompression = false;
      IsSwap = false;
      Priority = ProtectionGroupPriority_SR.PG_PRIORITY__LOW;
      IsMd5Enabled = false;
      LogBacklogInMinutes = 0;
   }
   public MirrorSettings_SR(
      bool isUseCompression,
      bool isSwap,
      ProtectionGroupPriority_SR priority,
      bool isMd5Enabled,
      uint logBacklogInMinutes
   ) {
      IsUseCompression = isUseCompression;
      IsSwap = isSwap;
      Priority = priority;
      IsMd5Enabled = isMd5Enabled;
      LogBacklogInMinutes = logBacklogInMinutes;
   }
   /// <summary>
   /// Booleans become 1 or 0 and the enum its int value. For example compression on, swap off, a
   /// priority whose int is 2, MD5 on and a backlog of 30 minutes produce
   /// &lt;&lt;1&gt;&lt;0&gt;&lt;2&gt;&lt;1&gt;&lt;1E&gt;&gt;. No names, separators or lengths are
   /// written, so Deserialize can only recover the values by reading them in exactly this order.
   /// </summary>
   public override void Serialize(StreamWriter s) {
      s.Write("<"); 
      s.Write(string.Format("<{0:X}>", IsUseCompression ? 1 : 0));
      s.Write(string.Format("<{0:X}>", IsSwap ? 1 : 0));
      s.Write(string.Format("<{0:X}>", (int) Priority));
      s.Write(string.Format("<{0:X}>", IsMd5Enabled ? 1 : 0));
      // The X format writes the uint without a prefix or leading zeros, so a backlog of 300
      // minutes appears as <12C>.
      s.Write(string.Format("<{0:X}>", LogBacklogInMinutes));

      s.Write(">");
   }
   /// <summary>
   /// When the first character equals containerEndChar, this returns false without reading further,
   /// which lets a caller reading a run of these objects detect its end marker. Otherwise the
   /// character must be '&lt;' or a FormatException is thrown. Because c_arr starts zeroed, a
   /// stream already at its end leaves '\0' in c_arr[0] and fails with the same missing '&lt;'
   /// message.
   /// </summary>
   public bool Deserialize(StreamReader s, char containerEndChar) {
      char[] c_arr = new char[2];
      s.Read(c_arr, 0, 1);
      if (c_arr[0] == containerEndChar) return false;
      if (c_arr[0] != '<') throw new System.FormatException("class serialization does not start with '<'");
      // deserialize 
      // item
      bool tmpIsUseCompression = false;
      // Each field helper receives '*' as its end character, the same marker the one-argument
      // overload passes in.
      DeserializeBool(s, '*', out tmpIsUseCompression);
      IsUseCompression = tmpIsUseCompression;
      // item
      bool tmpIsSwap = false;
      DeserializeBool(s, '*', out tmpIsSwap);
      IsSwap = tmpIsSwap;
      // item
      ProtectionGroupPriority_SR tmpPriority = ProtectionGroupPriority_SR.PG_PRIORITY__LOW;
      DeserializeEnum(s, '*', out tmpPriority);
      Priority = tmpPriority;
      // item
      bool tmpIsMd5Enabled = false;
      DeserializeBool(s, '*', out tmpIsMd5Enabled);
      IsMd5Enabled = tmpIsMd5Enabled;
      // item
      uint tmpLogBacklogInMinutes = 0;
      DeserializeUint(s, '*', out tmpLogBacklogInMinutes);
      LogBacklogInMinutes = tmpLogBacklogInMinutes;

      // Exactly one '>' must follow the last field, so input carrying an extra field leaves that
      // field's '<' here and raises the FormatException.
      s.Read(c_arr, 0, 1);
      if (c_arr[0] != '>') throw new System.FormatException("class serialization does not end with '>'");
      return true;
   }
   /// <summary>
   /// Reads one whole object and treats the end marker '*' in place of the opening '&lt;' as an
   /// error rather than an empty result.
   /// </summary>
   public override void Deserialize(StreamReader s) {
      if (!this.Deserialize(s, '*'))
         throw new System.FormatException("main class deserialization failed");
   }
   /// <summary>
   /// Compares fields in serialization order and returns the first nonzero result, so earlier
   /// fields dominate. Because false sorts before true, an instance with compression off sorts
   /// before one with it on, whatever the later fields hold. A non-matching type in o throws
   /// InvalidCastException, and a null o throws NullReferenceException at the first member access.
   /// </summary>
   public override int CompareTo(object o) {
      int res;
      MirrorSettings_SR other = (MirrorSettings_SR) o;
      // compare members
      // bool
      res = IsUseCompression.CompareTo(other.IsUseCompression);
      if (res != 0) return res;
      // bool
      res = IsSwap.CompareTo(other.IsSwap);
      if (res != 0) return res;
      // enum
      res = Priority.CompareTo(other.Priority);
      if (res != 0) return res;
      // bool
      res = IsMd5Enabled.CompareTo(other.IsMd5Enabled);
      if (res != 0) return res;
      // uint
      res = LogBacklogInMinutes.CompareTo(other.LogBacklogInMinutes);
      if (res != 0) return res;

      return 0;
   }
   /// <summary>
   /// The exact runtime type must match, so a derived instance never equals a base one. After that,
   /// equality means every field compared by CompareTo matches.
   /// </summary>
   public override bool Equals(object obj) {
      if (obj == null || GetType() != obj.GetType()) {
         return false;
      }

      return (CompareTo(obj) == 0);
   }
   /// <summary>
   /// Summing keeps equal instances at equal hashes but ignores field order, so compression on with
   /// swap off hashes the same as the reverse. In the default unchecked context the sum wraps
   /// instead of throwing.
   /// </summary>
   public override int GetHashCode() {
      return 0 +
         IsUseCompression.GetHashCode() +
         IsSwap.GetHashCode() +
         Priority.GetHashCode() +
         IsMd5Enabled.GetHashCode() +
         LogBacklogInMinutes.GetHashCode();
   }
   /// <summary>
   /// Builds a debugging text such as &lt;IsUseCompression=True IsSwap=False ... &gt;, with decimal
   /// numbers and enum names instead of the hex wire form, so the result cannot be fed back to
   /// Deserialize. Every pair is followed by a space, the last one included.
   /// </summary>
   public override string ToString() {
      StringBuilder res = new StringBuilder();

      res.Append("<");
      res.Append("IsUseCompression=");
      res.Append(IsUseCompression.ToString());
      res.Append(" ");
      res.Append("IsSwap=");
      res.Append(IsSwap.ToString());
      res.Append(" ");
      res.Append("Priority=");
      res.Append(Priority.ToString());
      res.Append(" ");
      res.Append("IsMd5Enabled=");
      res.Append(IsMd5Enabled.ToString());
      res.Append(" ");
      res.Append("LogBacklogInMinutes=");
      res.Append(LogBacklogInMinutes.ToString());
      res.Append(" ");
      res.Append(">");

      return res.ToString();
   }
   /// <summary>
   /// Overwrites every field from rand. The enum receives any int from 0 to 99 by cast, whether or
   /// not that int names a defined member.
   /// </summary>
   public override void SetRandom(Random rand) {
      IsUseCompression = (rand.Next(0, 1) % 2 == 0) ? false : true;
      IsSwap = (rand.Next(0, 1) % 2 == 0) ? false : true;
      Priority = (ProtectionGroupPriority_SR) (rand.Next(0, 100));
      IsMd5Enabled = (rand.Next(0, 1) % 2 == 0) ? false : true;
      LogBacklogInMinutes = NextUInt32(rand);
   }
} // class MirrorSettings_SR
/// <summary>
/// Combines an identifier, a nested MirrorSettings_SR, two optional parts, a flag and a quoted
/// string. Nested and optional parts are written inline inside this object's own bracket pair.
/// </summary>
public class MirrorInfo_SR : BaseSerializable {
   // declared members
   public ulong MirrorIdentifier { get; protected set; }
   public MirrorSettings_SR MirrorSettings { get; protected set; }
   /// <summary>
   /// Null means no value; on the wire that is the single flag field &lt;0&gt;.
   /// </summary>
   public System.Nullable<ulong> ProtectedVolumeIdentifier { get; protected set; }
   public DiskLocationParams_SR Dlp { get; protected set; }
   public bool IsRdm { get; protected set; }
   /// <summary>
   /// Serialize calls Contains on this string and CompareTo and GetHashCode dereference it, so it
   /// must be non-null when those run.
   /// </summary>
   public string OwnersIdentifierGuid { get; protected set; }

   /// <summary>
   /// MirrorSettings is allocated here because Serialize, CompareTo, GetHashCode and ToString
   /// dereference it without a null check. Both optional parts start absent.
   /// </summary>
   public MirrorInfo_SR() {
      MirrorIdentifier = 0;
      MirrorSettings = new MirrorSettings_SR();
      ProtectedVolumeIdentifier = null;
      Dlp = null;
      IsRdm = false;
      OwnersIdentifierGuid = "";
   }
   /// <summary>
   /// Stores the given references as they are. A null mirrorSettings or ownersIdentifierGuid passes
   /// construction but makes Serialize throw.
   /// </summary>
   public MirrorInfo_SR(
      ulong mirrorIdentifier,
      MirrorSettings_SR mirrorSettings,
      System.Nullable<ulong> protectedVolumeIdentifier,
      DiskLocationParams_SR dlp,
      bool isRdm,
      string ownersIdentifierGuid
   ) {
      MirrorIdentifier = mirrorIdentifier;
      MirrorSettings = mirrorSettings;
      ProtectedVolumeIdentifier = protectedVolumeIdentifier;
      Dlp = dlp;
      IsRdm = isRdm;
      OwnersIdentifierGuid = ownersIdentifierGuid;
   }
   /// <summary>
   /// For identifier 255, no protected volume, no Dlp, IsRdm false and a string ab, the output is
   /// &lt;&lt;FF&gt;&lt;...settings...&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;"ab"&gt;&gt;, where the
   /// nested settings form their own bracket group.
   /// </summary>
   public override void Serialize(StreamWriter s) {
      s.Write("<"); 
      s.Write(string.Format("<{0:X}>", MirrorIdentifier));
      MirrorSettings.Serialize(s);
      // An optional value is written as a flag, 1 or 0, followed by the value only when the flag
      // is 1, so 4096 becomes <1><1000> and absence becomes <0> alone. Formatting the nullable
      // boxes its ulong, so the X format applies as it does for a plain number.
      int ProtectedVolumeIdentifier_has_value = (ProtectedVolumeIdentifier.HasValue) ? 1 : 0;
      s.Write(string.Format("<{0:X}>", ProtectedVolumeIdentifier_has_value));
      if (ProtectedVolumeIdentifier_has_value != 0) {
         s.Write(string.Format("<{0:X}>", ProtectedVolumeIdentifier));
      }
      // Dlp uses the same flag-then-value layout, and the value is the nested object's own
      // bracketed form.
      int Dlp_has_value = (Dlp == null) ? 0 : 1;
      s.Write(string.Format("<{0:X}>", Dlp_has_value));
      if (Dlp_has_value != 0) {
         Dlp.Serialize(s);
      }
      s.Write(string.Format("<{0:X}>", IsRdm ? 1 : 0));
      // The string is written between double quotes with no escaping, so a value that contains one
      // is refused with an exception. By that point every earlier field has already been written
      // to the stream.
      if (OwnersIdentifierGuid.Contains("\"")) throw new System.Exception("serializer cannot serialize strings with double quotes (\") member name=OwnersIdentifierGuid val="+OwnersIdentifierGuid);
      s.Write("<\"" + OwnersIdentifierGuid + "\">");

      s.Write(">");
   }
   public bool Deserialize(StreamReader s, char containerEndChar) {
      char[] c_arr = new char[2];
      s.Read(c_arr, 0, 1);
      if (c_arr[0] == containerEndChar) return false;
      if (c_arr[0] != '<') throw new System.FormatException("class serialization does not start with '<'");
      // deserialize 
      // item
      ulong tmpMirrorIdentifier = 0;
      // Fields are read in the same order Serialize writes them. The nested settings are read
      // through their own two-argument Deserialize, also with '*' as the end character.
      DeserializeUlong(s, '*', out tmpMirrorIdentifier);
      MirrorIdentifier = tmpMirrorIdentifier;
      // item
      MirrorSettings_SR tmpMirrorSettings = new MirrorSettings_SR();
      tmpMirrorSettings.Deserialize(s, '*');
      MirrorSettings = tmpMirrorSettings;
      // item
      int ProtectedVolumeIdentifier_has_value;
      // The flag is read as an int, and any nonzero value counts as present, in which case the
      // ulong that follows must be in the stream.
      DeserializeInt(s, '*', out ProtectedVolumeIdentifier_has_value);
      if (ProtectedVolumeIdentifier_has_value != 0) {
         ProtectedVolumeIdentifier = new System.Nullable<ulong>();
         ulong tmpProtectedVolumeIdentifier = 0;
         DeserializeUlong(s, '*', out tmpProtectedVolumeIdentifier);
         ProtectedVolumeIdentifier = new System.Nullable<ulong>(tmpProtectedVolumeIdentifier);
      }
      // item
      int Dlp_has_value;
      DeserializeInt(s, '*', out Dlp_has_value);
      if (Dlp_has_value != 0) {
         this.Dlp = new DiskLocationParams_SR();
      }
      // A nonzero Dlp flag means the nested object's bracketed form comes next; it is read into a
      // fresh DiskLocationParams_SR that then replaces Dlp.
      if (Dlp_has_value != 0) {
         DiskLocationParams_SR tmpDlp = new DiskLocationParams_SR();
         tmpDlp.Deserialize(s, '*');
         Dlp = tmpDlp;
      } 
      // item
      bool tmpIsRdm = false;
      DeserializeBool(s, '*', out tmpIsRdm);
      IsRdm = tmpIsRdm;
      // item
      string tmpOwnersIdentifierGuid = "";
      // The quoted string is the last field, so the next character must be the closing '>' checked
      // below.
      DeserializeString(s, '*', out tmpOwnersIdentifierGuid);
      OwnersIdentifierGuid = tmpOwnersIdentifierGuid;

      s.Read(c_arr, 0, 1);
      if (c_arr[0] != '>') throw new System.FormatException("class serialization does not end with '>'");
      return true;
   }
   public override void Deserialize(StreamReader s) {
      if (!this.Deserialize(s, '*'))
         throw new System.FormatException("main class deserialization failed");
   }
   /// <summary>
   /// For each optional member the absence flags are compared first, and true sorts after false, so
   /// an instance with a ProtectedVolumeIdentifier sorts before one without. The values are
   /// compared only when both are present, and when both are absent the comparison moves on to the
   /// next field.
   /// </summary>
   public override int CompareTo(object o) {
      int res;
      MirrorInfo_SR other = (MirrorInfo_SR) o;
      // compare members
      // uint64
      res = MirrorIdentifier.CompareTo(other.MirrorIdentifier);
      if (res != 0) return res;
      // BaseSerializable
      res = MirrorSettings.CompareTo(other.MirrorSettings);
      if (res != 0) return res;
      // nullable
      bool ProtectedVolumeIdentifier_no_val = (ProtectedVolumeIdentifier == null);
      bool other_ProtectedVolumeIdentifier_no_val = (other.ProtectedVolumeIdentifier == null);
      res = ProtectedVolumeIdentifier_no_val.CompareTo(other_ProtectedVolumeIdentifier_no_val);
      if (res != 0) return res;
      if (!ProtectedVolumeIdentifier_no_val) {
         // uint64
         res = ProtectedVolumeIdentifier.Value.CompareTo(other.ProtectedVolumeIdentifier.Value);
         if (res != 0) return res;
      }
      // Container
      bool Dlp_no_val = (Dlp == null);
      bool other_Dlp_no_val = (other.Dlp == null);
      res = Dlp_no_val.CompareTo(other_Dlp_no_val);
      if (res != 0) return res;
      if (!Dlp_no_val) {
         // BaseSerializable
         res = Dlp.CompareTo(other.Dlp);
         if (res != 0) return res;
      }
      // bool
      res = IsRdm.CompareTo(other.IsRdm);
      if (res != 0) return res;
      // String
      res = OwnersIdentifierGuid.CompareTo(other.OwnersIdentifierGuid);
      if (res != 0) return res;

      return 0;
   }
   public override bool Equals(object obj) {
      if (obj == null || GetType() != obj.GetType()) {
         return false;
      }

      return (CompareTo(obj) == 0);
   }
   /// <summary>
   /// An empty Nullable hashes to 0 and a null Dlp adds 0, so absent optional parts leave the sum
   /// unchanged.
   /// </summary>
   public override int GetHashCode() {
      return 0 +
         MirrorIdentifier.GetHashCode() +
         MirrorSettings.GetHashCode() +
         ProtectedVolumeIdentifier.GetHashCode() +
         (Dlp == null ? 0 : Dlp.GetHashCode()) +
         IsRdm.GetHashCode() +
         OwnersIdentifierGuid.GetHashCode();
   }
   /// <summary>
   /// Absent optional parts print as NA. The nested settings use their own ToString, which nests a
   /// second pair of angle brackets inside this one.
   /// </summary>
   public override string ToString() {
      StringBuilder res = new StringBuilder();

      res.Append("<");
      res.Append("MirrorIdentifier=");
      res.Append(MirrorIdentifier.ToString());
      res.Append(" ");
      res.Append("MirrorSettings=");
      res.Append(MirrorSettings.ToString());
      res.Append(" ");
      res.Append("ProtectedVolumeIdentifier=");
      if (ProtectedVolumeIdentifier == null) {
         res.Append("NA");
      } else {
         res.Append(ProtectedVolumeIdentifier.ToString());
      }
      res.Append(" ");
      res.Append("Dlp=");
      if (Dlp == null) {
         res.Append("NA");
      } else {
         res.Append(Dlp.ToString());
      }
      res.Append(" ");
      res.Append("IsRdm=");
      res.Append(IsRdm.ToString());
      res.Append(" ");
      res.Append("OwnersIdentifierGuid=");
      res.Append(OwnersIdentifierGuid.ToString());
      res.Append(" ");
      res.Append(">");

      return res.ToString();
   }
   /// <summary>
   /// The existing MirrorSettings is randomized in place rather than replaced. Each optional part
   /// is present when a draw from 0 to Int32.MaxValue minus one is odd, which is about half the
   /// time, and a present Dlp gets a fresh randomized instance.
   /// </summary>
   public override void SetRandom(Random rand) {
      MirrorIdentifier = NextUInt64(rand);
      MirrorSettings.SetRandom(rand);
      // nullable
      if (rand.Next(0, Int32.MaxValue) % 2 != 0)
      {
         ProtectedVolumeIdentifier = new System.Nullable<ulong>();
         ProtectedVolumeIdentifier = new System.Nullable<ulong>(NextUInt64(rand));
      } else {
         ProtectedVolumeIdentifier = null;
      }
      if (rand.Next(0, Int32.MaxValue) % 2 != 0)
      {
         Dlp = new DiskLocationParams_SR();
         Dlp.SetRandom(rand);
      }  else {
         Dlp = null;
      }
      IsRdm = (rand.Next(0, 1) % 2 == 0) ? false : true;
      OwnersIdentifierGuid = RandomString(rand);
   }
} // class MirrorInfo_SR
/// <summary>
/// Holds two enums, four flags, two optional ulongs and two uints, with no nested objects, in the
/// same bracketed layout as the other classes.
/// </summary>
public class MirrorState_SR : BaseSerializable {
   // declared members
   public ObjectState_SR ObjectState { get; protected set; }
   public bool IsCreatingMirror { get; protected set; }
   public bool IsCreatingView { get; protected set; }
   public ReturnCode_SR VolumeMoniorStatus { get; protected set; }
   public bool IsMirrorOnCriticalCheckpoint { get; protected set; }
   public bool IsCheckpointAvailable { get; protected set; }
   public System.Nullable<ulong> LatestCheckpointIdentifier { get; protected set; }
   public uint HardenRateKbsPerSec { get; protected set; }
   public uint LatestCheckpointAgeMinutes { get; protected set; }
   public System.Nullable<ulong> CriticalCp { get; protected set; }

   public MirrorState_SR() {
      ObjectState = ObjectState_SR.OBJECT_STATE__NOT_EXIST;
      IsCreatingMirror = false;
      IsCreatingView = false;
      VolumeMoniorStatus = ReturnCode_SR.RC__SUCCESS;
      IsMirrorOnCriticalCheckpoint = false;
      IsCheckpointAvailable = false;
      LatestCheckpointIdentifier = null;
      HardenRateKbsPerSec = 0;
      LatestCheckpointAgeMinutes = 0;
      CriticalCp = null;
   }
   public MirrorState_SR(
      ObjectState_SR objectState,
      bool isCreatingMirror,
      bool isCreatingView,
      ReturnCode_SR volumeMoniorStatus,
      bool isMirrorOnCriticalCheckpoint,
      bool isCheckpointAvailable,
      System.Nullable<ulong> latestCheckpointIdentifier,
      uint hardenRateKbsPerSec,
      uint latestCheckpointAgeMinutes,
      System.Nullable<ulong> criticalCp
   ) {
      ObjectState = objectState;
      IsCreatingMirror = isCreatingMirror;
      IsCreatingView = isCreatingView;
      VolumeMoniorStatus = volumeMoniorStatus;
      IsMirrorOnCriticalCheckpoint = isMirrorOnCriticalCheckpoint;
      IsCheckpointAvailable = isCheckpointAvailable;
      LatestCheckpointIdentifier = latestCheckpointIdentifier;
      HardenRateKbsPerSec = hardenRateKbsPerSec;
      LatestCheckpointAgeMinutes = latestCheckpointAgeMinutes;
      CriticalCp = criticalCp;
   }
   /// <summary>
   /// With both optional checkpoints absent the output has ten inner fields; with both present it
   /// has twelve, because each present value adds one field after its flag.
   /// </summary>
   public override void Serialize(StreamWriter s) {
      s.Write("<"); 
      s.Write(string.Format("<{0:X}>", (int) ObjectState));
      s.Write(string.Format("<{0:X}>", IsCreatingMirror ? 1 : 0));
      s.Write(string.Format("<{0:X}>", IsCreatingView ? 1 : 0));
      s.Write(string.Format("<{0:X}>", (int) VolumeMoniorStatus));
      s.Write(string.Format("<{0:X}>", IsMirrorOnCriticalCheckpoint ? 1 : 0));
      s.Write(string.Format("<{0:X}>", IsCheckpointAvailable ? 1 : 0));
      int LatestCheckpointIdentifier_has_value = (LatestCheckpointIdentifier.HasValue) ? 1 : 0;
      s.Write(string.Format("<{0:X}>", LatestCheckpointIdentifier_has_value));
      if (LatestCheckpointIdentifier_has_value != 0) {
         s.Write(string.Format("<{0:X}>", LatestCheckpointIdentifier));
      }
      s.Write(string.Format("<{0:X}>", HardenRateKbsPerSec));
      s.Write(string.Format("<{0:X}>", LatestCheckpointAgeMinutes));
      int CriticalCp_has_value = (CriticalCp.HasValue) ? 1 : 0;
      s.Write(string.Format("<{0:X}>", CriticalCp_has_value));
      if (CriticalCp_has_value != 0) {
         s.Write(string.Format("<{0:X}>", CriticalCp));
      }

      s.Write(">");
   }
   /// <summary>
   /// Reads back field by field in the order Serialize writes. Each enum is read through the
   /// generic DeserializeEnum into a temporary of its own type.
   /// </summary>
   public bool Deserialize(StreamReader s, char containerEndChar) {
      char[] c_arr = new char[2];
      s.Read(c_arr, 0, 1);
      if (c_arr[0] == containerEndChar) return false;
      if (c_arr[0] != '<') throw new System.FormatException("class serialization does not start with '<'");
      // deserialize 
      // item
      ObjectState_SR tmpObjectState = ObjectState_SR.OBJECT_STATE__NOT_EXIST;
      DeserializeEnum(s, '*', out tmpObjectState);
      ObjectState = tmpObjectState;
      // item
      bool tmpIsCreatingMirror = false;
      DeserializeBool(s, '*', out tmpIsCreatingMirror);
      IsCreatingMirror = tmpIsCreatingMirror;
      // item
      bool tmpIsCreatingView = false;
      DeserializeBool(s, '*', out tmpIsCreatingView);
      IsCreatingView = tmpIsCreatingView;
      // item
      ReturnCode_SR tmpVolumeMoniorStatus = ReturnCode_SR.RC__SUCCESS;
      DeserializeEnum(s, '*', out tmpVolumeMoniorStatus);
      VolumeMoniorStatus = tmpVolumeMoniorStatus;
      // item
      bool tmpIsMirrorOnCriticalCheckpoint = false;
      DeserializeBool(s, '*', out tmpIsMirrorOnCriticalCheckpoint);
      IsMirrorOnCriticalCheckpoint = tmpIsMirrorOnCriticalCheckpoint;
      // item
      bool tmpIsCheckpointAvailable = false;
      DeserializeBool(s, '*', out tmpIsCheckpointAvailable);
      IsCheckpointAvailable = tmpIsCheckpointAvailable;
      // item
      int LatestCheckpointIdentifier_has_value;
      // A nonzero presence flag means the ulong checkpoint identifier must follow before the two
      // uints.
      DeserializeInt(s, '*', out LatestCheckpointIdentifier_has_value);
      if (LatestCheckpointIdentifier_has_value != 0) {
         LatestCheckpointIdentifier = new System.Nullable<ulong>();
         ulong tmpLatestCheckpointIdentifier = 0;
         DeserializeUlong(s, '*', out tmpLatestCheckpointIdentifier);
         LatestCheckpointIdentifier = new System.Nullable<ulong>(tmpLatestCheckpointIdentifier);
      }
      // item
      uint tmpHardenRateKbsPerSec = 0;
      DeserializeUint(s, '*', out tmpHardenRateKbsPerSec);
      HardenRateKbsPerSec = tmpHardenRateKbsPerSec;
      // item
      uint tmpLatestCheckpointAgeMinutes = 0;
      DeserializeUint(s, '*', out tmpLatestCheckpointAgeMinutes);
      LatestCheckpointAgeMinutes = tmpLatestCheckpointAgeMinutes;
      // item
      int CriticalCp_has_value;
      // CriticalCp comes after the two uints, so reading fields in any order other than
      // Serialize's would shift every later value into the wrong member.
      DeserializeInt(s, '*', out CriticalCp_has_value);
      if (CriticalCp_has_value != 0) {
         CriticalCp = new System.Nullable<ulong>();
         ulong tmpCriticalCp = 0;
         DeserializeUlong(s, '*', out tmpCriticalCp);
         CriticalCp = new System.Nullable<ulong>(tmpCriticalCp);
      }

      // Only the single closing '>' may follow the last field; anything else raises the
      // FormatException.
      s.Read(c_arr, 0, 1);
      if (c_arr[0] != '>') throw new System.FormatException("class serialization does not end with '>'");
      return true;
   }
   public override void Deserialize(StreamReader s) {
      if (!this.Deserialize(s, '*'))
         throw new System.FormatException("main class deserialization failed");
   }
   /// <summary>
   /// Enums compare by their underlying numeric values. The two optional checkpoints use the same
   /// presence-then-value rule as MirrorInfo_SR, so a present value sorts before an absent one.
   /// </summary>
   public override int CompareTo(object o) {
      int res;
      MirrorState_SR other = (MirrorState_SR) o;
      // compare members
      // enum
      res = ObjectState.CompareTo(other.ObjectState);
      if (res != 0) return res;
      // bool
      res = IsCreatingMirror.CompareTo(other.IsCreatingMirror);
      if (res != 0) return res;
      // bool
      res = IsCreatingView.CompareTo(other.IsCreatingView);
      if (res != 0) return res;
      // enum
      res = VolumeMoniorStatus.CompareTo(other.VolumeMoniorStatus);
      if (res != 0) return res;
      // bool
      res = IsMirrorOnCriticalCheckpoint.CompareTo(other.IsMirrorOnCriticalCheckpoint);
      if (res != 0) return res;
      // bool
      res = IsCheckpointAvailable.CompareTo(other.IsCheckpointAvailable);
      if (res != 0) return res;
      // nullable
      bool LatestCheckpointIdentifier_no_val = (LatestCheckpointIdentifier == null);
      bool other_LatestCheckpointIdentifier_no_val = (other.LatestCheckpointIdentifier == null);
      res = LatestCheckpointIdentifier_no_val.CompareTo(other_LatestCheckpointIdentifier_no_val);
      if (res != 0) return res;
      if (!LatestCheckpointIdentifier_no_val) {
         // uint64
         res = LatestCheckpointIdentifier.Value.CompareTo(other.LatestCheckpointIdentifier.Value);
         if (res != 0) return res;
      }
      // uint
      res = HardenRateKbsPerSec.CompareTo(other.HardenRateKbsPerSec);
      if (res != 0) return res;
      // uint
      res = LatestCheckpointAgeMinutes.CompareTo(other.LatestCheckpointAgeMinutes);
      if (res != 0) return res;
      // nullable
      bool CriticalCp_no_val = (CriticalCp == null);
      bool other_CriticalCp_no_val = (other.CriticalCp == null);
      res = CriticalCp_no_val.CompareTo(other_CriticalCp_no_val);
      if (res != 0) return res;
      if (!CriticalCp_no_val) {
         // uint64
         res = CriticalCp.Value.CompareTo(other.CriticalCp.Value);
         if (res != 0) return res;
      }

      return 0;
   }
   public override bool Equals(object obj) {
      if (obj == null || GetType() != obj.GetType()) {
         return false;
      }

      return (CompareTo(obj) == 0);
   }
   /// <summary>
   /// Uses the same additive scheme as the other classes, and an absent LatestCheckpointIdentifier
   /// or CriticalCp contributes 0.
   /// </summary>
   public override int GetHashCode() {
      return 0 +
         ObjectState.GetHashCode() +
         IsCreatingMirror.GetHashCode() +
         IsCreatingView.GetHashCode() +
         VolumeMoniorStatus.GetHashCode() +
         IsMirrorOnCriticalCheckpoint.GetHashCode() +
         IsCheckpointAvailable.GetHashCode() +
         LatestCheckpointIdentifier.GetHashCode() +
         HardenRateKbsPerSec.GetHashCode() +
         LatestCheckpointAgeMinutes.GetHashCode() +
         CriticalCp.GetHashCode();
   }
   /// <summary>
   /// Absent optional checkpoints print as NA, and present ones print as decimal numbers through
   /// Nullable.ToString.
   /// </summary>
   public override string ToString() {
      StringBuilder res = new StringBuilder();

      res.Append("<");
      res.Append("ObjectState=");
      res.Append(ObjectState.ToString());
      res.Append(" ");
      res.Append("IsCreatingMirror=");
      res.Append(IsCreatingMirror.ToString());
      res.Append(" ");
      res.Append("IsCreatingView=");
      res.Append(IsCreatingView.ToString());
      res.Append(" ");
      res.Append("VolumeMoniorStatus=");
      res.Append(VolumeMoniorStatus.ToString());
      res.Append(" ");
      res.Append("IsMirrorOnCriticalCheckpoint=");
      res.Append(IsMirrorOnCriticalCheckpoint.ToString());
      res.Append(" ");
      res.Append("IsCheckpointAvailable=");
      res.Append(IsCheckpointAvailable.ToString());
      res.Append(" ");
      res.Append("LatestCheckpointIdentifier=");
      if (LatestCheckpointIdentifier == null) {
         res.Append("NA");
      } else {
         res.Append(LatestCheckpointIdentifier.ToString());
      }
      res.Append(" ");
      res.Append("HardenRateKbsPerSec=");
      res.Append(HardenRateKbsPerSec.ToString());
      res.Append(" ");
      res.Append("LatestCheckpointAgeMinutes=");
      res.Append(LatestCheckpointAgeMinutes.ToString());
      res.Append(" ");
      res.Append("CriticalCp=");
      if (CriticalCp == null) {
         res.Append("NA");
      } else {
         res.Append(CriticalCp.ToString());
      }
      res.Append(" ");
      res.Append(">");

      return res.ToString();
   }
   /// <summary>
   /// Both enums receive any int from 0 to 99 by cast. Each optional checkpoint is present when its
   /// draw from 0 to Int32.MaxValue minus one is odd.
   /// </summary>
   public override void SetRandom(Random rand) {
      ObjectState = (ObjectState_SR) (rand.Next(0, 100));
      IsCreatingMirror = (rand.Next(0, 1) % 2 == 0) ? false : true;
      IsCreatingView = (rand.Next(0, 1) % 2 == 0) ? false : true;
      VolumeMoniorStatus = (ReturnCode_SR) (rand.Next(0, 100));
      IsMirrorOnCriticalCheckpoint = (rand.Next(0, 1) % 2 == 0) ? false : true;
      IsCheckpointAvailable = (rand.Next(0, 1) % 2 == 0) ? false : true;
      // nullable
      if (rand.Next(0, Int32.MaxValue) % 2 != 0)
      {
         LatestCheckpointIdentifier = new System.Nullable<ulong>();
         LatestCheckpointIdentifier = new System.Nullable<ulong>(NextUInt64(rand));
      } else {
         LatestCheckpointIdentifier = null;
      }
      HardenRateKbsPerSec = NextUInt32(rand);
      LatestCheckpointAgeMinutes = NextUInt32(rand);
      // nullable
      if (rand.Next(0, Int32.MaxValue) % 2 != 0)
      {
         CriticalCp = new System.Nullable<ulong>();
         CriticalCp = new System.Nullable<ulong>(NextUInt64(rand));
      } else {
         CriticalCp = null;
      }
   }
} // class MirrorState_SR
} // namespace Ixdavan.VRA.Serialization
