namespace Ixdavan.VRA.Serialization
{
	using System;
	using System.IO;

	public class CreateProtectedVolumeParametersV1_SR : BaseSerializable {

		public ulong VolumeIdentifier { get; protected set; }

		public string OwnersIdentifierGuid { get; protected set; }

		public DiskLocationParams_SR HypervisorDlp { get; protected set; }

		public AwsDiskParams_SR CloudDlp { get; protected set; }

		public bool IsRdm { get; protected set; }

		public ulong SizeInLb { get; protected set; }

		public bool IsOwner { get; protected set; }

		public bool IsNew { get; protected set; }

		public CreateProtectedVolumeParametersV1_SR() {
			VolumeIdentifier = 0;
			OwnersIdentifierGuid = "";
			// Both locations start as null, which means absent. Every method below that reads them
			// checks for null first.
			HypervisorDlp = null;
			CloudDlp = null;
			IsRdm = false;
			SizeInLb = 0;
			IsOwner = false;
			IsNew = false;
		}

		public CreateProtectedVolumeParametersV1_SR(ulong volumeIdentifier, string ownersIdentifierGuid, DiskLocationParams_SR hypervisorDlp, AwsDiskParams_SR cloudDlp, bool isRdm, ulong sizeInLb, bool isOwner, bool isNew) {
			VolumeIdentifier = volumeIdentifier;
			OwnersIdentifierGuid = ownersIdentifierGuid;
			HypervisorDlp = hypervisorDlp;
			CloudDlp = cloudDlp;
			IsRdm = isRdm;
			SizeInLb = sizeInLb;
			IsOwner = isOwner;
			IsNew = isNew;
		}

		public override void Serialize (StreamWriter s) {
			s.Write ("<");

			// Numbers are written in upper-case hexadecimal inside angle brackets, so a
			// VolumeIdentifier of 255 becomes <FF>.
			s.Write (String.Format("<{0:X}>", this.VolumeIdentifier));

			if (OwnersIdentifierGuid.Contains ("\"")) {
				throw new Exception ("serializer cannot serialize strings with double quotes (\") member name=OwnersIdentifierGuid val=" + OwnersIdentifierGuid);
			}
			s.Write ("<\"" + OwnersIdentifierGuid.ToString() + "\">");

			// Each optional location is preceded by a presence count of 0 or 1, so the reader
			// knows whether a nested object follows. A null HypervisorDlp and a CloudDlp with
			// FileDescription x write <0><1><<"x">>.
			int nonNullHypervisorDlpCount = HypervisorDlp == null ? 0 : 1;
			s.Write (String.Format("<{0:X}>", nonNullHypervisorDlpCount));
			if (nonNullHypervisorDlpCount != 0) {
				HypervisorDlp.Serialize(s);
			}
			int nonNullCloudDlpCount = CloudDlp == null ? 0 : 1;
			s.Write (String.Format("<{0:X}>", nonNullCloudDlpCount));
			if (nonNullCloudDlpCount != 0) {
				CloudDlp.Serialize(s);
			}
			// Booleans are written as <1> or <0>. The four trailing fields must keep this order
			// because Deserialize reads them by position.
			s.Write (String.Format("<{0:X}>", this.IsRdm ? 1 : 0));
			s.Write (String.Format("<{0:X}>", this.SizeInLb));
			s.Write (String.Format("<{0:X}>", this.IsOwner ? 1 : 0));
			s.Write (String.Format("<{0:X}>", this.IsNew ? 1 : 0));

			s.Write (">");
		}

		/// <summary>
		/// Returns false when the first character read is containerEndChar, which lets a list
		/// reader detect its closing ']'. Nested fields here are read with '*' as their marker
		/// because a single object has no list terminator of its own.
		/// </summary>
		public Boolean Deserialize (StreamReader s, Char containerEndChar) {
			Char[] c = new Char[2];

			s.Read (c, 0, 1);
			if (c[0] == containerEndChar) {
				return false;    // an indication that the container is done; empty container case... badly designed...
			}
			if (c[0] != '<') {
				throw new FormatException ("class serialization does not start with '<'");
			}

			ulong tmpVolumeIdentifier = 0;
			DeserializeUlong (s, '*', out tmpVolumeIdentifier);
			
			VolumeIdentifier = tmpVolumeIdentifier;
			string tmpOwnersIdentifierGuid = "";
			DeserializeString (s, '*', out tmpOwnersIdentifierGuid);
			
			OwnersIdentifierGuid = tmpOwnersIdentifierGuid;
			int nonNullHypervisorDlpCount = 0;
			DeserializeInt (s, '*', out nonNullHypervisorDlpCount);
			// A nonzero count means a nested DiskLocationParams_SR follows. A zero count leaves
			// HypervisorDlp as it was, so reading into a freshly constructed instance leaves it
			// null.
			if (nonNullHypervisorDlpCount != 0) {
				HypervisorDlp = new DiskLocationParams_SR();
				var tmpHypervisorDlp = new DiskLocationParams_SR();
				tmpHypervisorDlp.Deserialize(s, '*');
				HypervisorDlp = tmpHypervisorDlp;
			}
			int nonNullCloudDlpCount = 0;
			DeserializeInt (s, '*', out nonNullCloudDlpCount);
			if (nonNullCloudDlpCount != 0) {
				CloudDlp = new AwsDiskParams_SR();
				var tmpCloudDlp = new AwsDiskParams_SR();
				tmpCloudDlp.Deserialize(s, '*');
				CloudDlp = tmpCloudDlp;
			}
			bool tmpIsRdm = false;
			DeserializeBool (s, '*', out tmpIsRdm);
			
			IsRdm = tmpIsRdm;
			ulong tmpSizeInLb = 0;
			DeserializeUlong (s, '*', out tmpSizeInLb);
			
			SizeInLb = tmpSizeInLb;
			bool tmpIsOwner = false;
			DeserializeBool (s, '*', out tmpIsOwner);
			
			IsOwner = tmpIsOwner;
			bool tmpIsNew = false;
			DeserializeBool (s, '*', out tmpIsNew);
			
			IsNew = tmpIsNew;
			

			s.Read (c, 0, 1);
			if (c[0] != '>') {
				throw new FormatException ("class serialization does not end with '>'");
			}
			return true;
		}

		public override void Deserialize (StreamReader s) {
			if (!Deserialize (s, '*')) {
				throw new FormatException ("main class deserialization failed");
			}
		}

		public override int CompareTo (Object o) {
			//Serialize/Deserialize needs fields in the same order, so just compare this to o fieldwise
			int result;
			CreateProtectedVolumeParametersV1_SR cmpTo = (CreateProtectedVolumeParametersV1_SR)o;
			result = VolumeIdentifier.CompareTo (cmpTo.VolumeIdentifier);
			if (result != 0) {
				return result;
			}
			result = OwnersIdentifierGuid.CompareTo (cmpTo.OwnersIdentifierGuid);
			if (result != 0) {
				return result;
			}
			// An absent location sorts after a present one, because bool.CompareTo ranks false
			// below true. A null HypervisorDlp against a non-null one gives true versus false,
			// which is 1. The contents are compared only when both sides are present.
			bool lhsIsNull = HypervisorDlp == null;
			bool rhsIsNull = cmpTo.HypervisorDlp == null;
			result = lhsIsNull.CompareTo (rhsIsNull);
			if (result != 0) {
				return result;
			}
			if (!lhsIsNull) {
				result = HypervisorDlp.CompareTo (cmpTo.HypervisorDlp);
				if (result != 0) {
					return result;
				}
			}
			lhsIsNull = CloudDlp == null;
			rhsIsNull = cmpTo.CloudDlp == null;
			result = lhsIsNull.CompareTo (rhsIsNull);
			if (result != 0) {
				return result;
			}
			if (!lhsIsNull) {
				result = CloudDlp.CompareTo (cmpTo.CloudDlp);
				if (result != 0) {
					return result;
				}
			}
			result = IsRdm.CompareTo (cmpTo.IsRdm);
			if (result != 0) {
				return result;
			}
			result = SizeInLb.CompareTo (cmpTo.SizeInLb);
			if (result != 0) {
				return result;
			}
			result = IsOwner.CompareTo (cmpTo.IsOwner);
			if (result != 0) {
				return result;
			}
			result = IsNew.CompareTo (cmpTo.IsNew);
			if (result != 0) {
				return result;
			}
			return 0;
		}

		public override Boolean Equals (Object obj) {
			if (obj == null || GetType () != obj.GetType ()) {
				return false;
			}
			return CompareTo(obj) == 0;
		}

		/// <summary>
		/// Adds up the field hashes, counting an absent location as 0.
		/// </summary>
		public override int GetHashCode () {
			return 0 + VolumeIdentifier.GetHashCode() + OwnersIdentifierGuid.GetHashCode() + (HypervisorDlp == null ? 0 : HypervisorDlp.GetHashCode()) + (CloudDlp == null ? 0 : CloudDlp.GetHashCode()) + IsRdm.GetHashCode() + SizeInLb.GetHashCode() + IsOwner.GetHashCode() + IsNew.GetHashCode();
		}

		public override string ToString () {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append ("<");

			sb.Append ("VolumeIdentifier="); sb.Append(VolumeIdentifier.ToString());sb.Append(" ");

			sb.Append ("OwnersIdentifierGuid="); sb.Append(OwnersIdentifierGuid.ToString());sb.Append(" ");

			sb.Append ("HypervisorDlp="); if (HypervisorDlp == null) { sb.Append ("NA");} else { sb.Append(HypervisorDlp.ToString());}sb.Append(" ");

			sb.Append ("CloudDlp="); if (CloudDlp == null) { sb.Append ("NA");} else { sb.Append(CloudDlp.ToString());}sb.Append(" ");

			sb.Append ("IsRdm="); sb.Append(IsRdm.ToString());sb.Append(" ");

			sb.Append ("SizeInLb="); sb.Append(SizeInLb.ToString());sb.Append(" ");

			sb.Append ("IsOwner="); sb.Append(IsOwner.ToString());sb.Append(" ");

			sb.Append ("IsNew="); sb.Append(IsNew.ToString());sb.Append(" ");

			sb.Append(">");
			return sb.ToString();
		}

		public override void SetRandom (Random rand) {
			VolumeIdentifier = NextUInt64 (rand);
			OwnersIdentifierGuid = RandomString (rand);
			// The parity of a random int decides whether each location is present, so random
			// instances produce both the null and the non-null encodings.
			if (rand.Next (0, int.MaxValue) % 2 != 0) {
				HypervisorDlp = new DiskLocationParams_SR();
			   HypervisorDlp.SetRandom (rand);
			} else {
				HypervisorDlp = null;
			}
			if (rand.Next (0, int.MaxValue) % 2 != 0) {
				CloudDlp = new AwsDiskParams_SR();
			   CloudDlp.SetRandom (rand);
			} else {
				CloudDlp = null;
			}
			// rand.Next(0, 2) yields 0 or 1, so each flag is true only on 1.
			IsRdm = (rand.Next (0, 2) == 1 ? true : false);
			SizeInLb = NextUInt64 (rand);
			IsOwner = (rand.Next (0, 2) == 1 ? true : false);
			IsNew = (rand.Next (0, 2) == 1 ? true : false);
		}
	}
}
