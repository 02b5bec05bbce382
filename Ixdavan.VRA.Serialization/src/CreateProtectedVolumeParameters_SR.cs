namespace Ixdavan.VRA.Serialization
{
	using System;
	using System.IO;

	public class CreateProtectedVolumeParameters_SR : BaseSerializable {

		public ulong VolumeIdentifier { get; protected set; }

		public string OwnersIdentifierGuid { get; protected set; }

		public DiskLocationParams_SR Dlp { get; protected set; }

		public bool IsRdm { get; protected set; }

		public ulong SizeInLb { get; protected set; }

		public bool IsOwner { get; protected set; }

		public CreateProtectedVolumeParameters_SR() {
			VolumeIdentifier = 0;
			OwnersIdentifierGuid = "";
			// The default constructor creates an empty location so that Dlp starts non-null. The
			// other constructor stores whatever it is given, including null.
			Dlp = new DiskLocationParams_SR();
			IsRdm = false;
			SizeInLb = 0;
			IsOwner = false;
		}

		public CreateProtectedVolumeParameters_SR(ulong volumeIdentifier, string ownersIdentifierGuid, DiskLocationParams_SR dlp, bool isRdm, ulong sizeInLb, bool isOwner) {
			VolumeIdentifier = volumeIdentifier;
			OwnersIdentifierGuid = ownersIdentifierGuid;
			Dlp = dlp;
			IsRdm = isRdm;
			SizeInLb = sizeInLb;
			IsOwner = isOwner;
		}

		public override void Serialize (StreamWriter s) {
			s.Write ("<");

			s.Write (String.Format("<{0:X}>", this.VolumeIdentifier));

			if (OwnersIdentifierGuid.Contains ("\"")) {
				throw new Exception ("serializer cannot serialize strings with double quotes (\") member name=OwnersIdentifierGuid val=" + OwnersIdentifierGuid);
			}
			s.Write ("<\"" + OwnersIdentifierGuid.ToString() + "\">");

			// The location is written inline with its own brackets. A default instance serializes
			// as <<0><""><<<""><"">><0><0>><0><0><0>>.
			this.Dlp.Serialize(s);
			s.Write (String.Format("<{0:X}>", this.IsRdm ? 1 : 0));
			s.Write (String.Format("<{0:X}>", this.SizeInLb));
			s.Write (String.Format("<{0:X}>", this.IsOwner ? 1 : 0));

			s.Write (">");
		}

		/// <summary>
		/// Only the first character is compared with containerEndChar. Every field inside is read
		/// with '*' as its marker.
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
			// The location is read into a new instance and assigned afterwards, so if the nested
			// read throws, Dlp keeps its previous value.
			var _Dlp = new DiskLocationParams_SR();
			_Dlp.Deserialize(s, '*');
			
			Dlp = _Dlp;
			bool tmpIsRdm = false;
			DeserializeBool (s, '*', out tmpIsRdm);
			

			IsRdm = tmpIsRdm;
			ulong tmpSizeInLb = 0;
			DeserializeUlong (s, '*', out tmpSizeInLb);
			

			SizeInLb = tmpSizeInLb;
			bool tmpIsOwner = false;
			DeserializeBool (s, '*', out tmpIsOwner);
			

			IsOwner = tmpIsOwner;
			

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
			CreateProtectedVolumeParameters_SR cmpTo = (CreateProtectedVolumeParameters_SR)o;
			result = VolumeIdentifier.CompareTo (cmpTo.VolumeIdentifier);
			if (result != 0) {
				return result;
			}
			result = OwnersIdentifierGuid.CompareTo (cmpTo.OwnersIdentifierGuid);
			if (result != 0) {
				return result;
			}
			// The locations are compared directly, with no null check, relying on both being
			// non-null.
			result = Dlp.CompareTo (cmpTo.Dlp);
			if (result != 0) {
				return result;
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
			return 0;
		}

		public override Boolean Equals (Object obj) {
			if (obj == null || GetType () != obj.GetType ()) {
				return false;
			}
			return CompareTo(obj) == 0;
		}

		public override int GetHashCode () {
			return 0 + VolumeIdentifier.GetHashCode() + OwnersIdentifierGuid.GetHashCode() + Dlp.GetHashCode() + IsRdm.GetHashCode() + SizeInLb.GetHashCode() + IsOwner.GetHashCode();
		}

		public override string ToString () {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append ("<");

			sb.Append ("VolumeIdentifier="); sb.Append(VolumeIdentifier.ToString());sb.Append(" ");

			sb.Append ("OwnersIdentifierGuid="); sb.Append(OwnersIdentifierGuid.ToString());sb.Append(" ");

			sb.Append ("Dlp="); sb.Append(Dlp.ToString());sb.Append(" ");

			sb.Append ("IsRdm="); sb.Append(IsRdm.ToString());sb.Append(" ");

			sb.Append ("SizeInLb="); sb.Append(SizeInLb.ToString());sb.Append(" ");

			sb.Append ("IsOwner="); sb.Append(IsOwner.ToString());sb.Append(" ");

			sb.Append(">");
			return sb.ToString();
		}

		public override void SetRandom (Random rand) {
			VolumeIdentifier = NextUInt64 (rand);
			OwnersIdentifierGuid = RandomString (rand);
			// Fills the existing Dlp in place instead of creating a new one, which also needs Dlp
			// to be non-null.
			Dlp.SetRandom (rand);
			IsRdm = (rand.Next (0, 2) == 1 ? true : false);
			SizeInLb = NextUInt64 (rand);
			IsOwner = (rand.Next (0, 2) == 1 ? true : false);
		}
	}
}
