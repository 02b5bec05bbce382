namespace Ixdavan.VRA.Serialization
{
	using System;
	using System.IO;

	public class VmUuids_SR : BaseSerializable {

		public string VmUuid { get; protected set; }

		public string VmInstanceUuid { get; protected set; }

		public VmUuids_SR() {
			// Empty strings rather than null, so Contains, CompareTo, GetHashCode and ToString can
			// be called on a default instance.
			VmUuid = "";
			VmInstanceUuid = "";
		}

		public VmUuids_SR(string vmUuid, string vmInstanceUuid) {
			VmUuid = vmUuid;
			VmInstanceUuid = vmInstanceUuid;
		}

		public override void Serialize (StreamWriter s) {
			s.Write ("<");

			// A double quote throws after the outer '<' has already been written to the stream.
			// VmUuid a with VmInstanceUuid b writes <<"a"><"b">>.
			if (VmUuid.Contains ("\"")) {
				throw new Exception ("serializer cannot serialize strings with double quotes (\") member name=VmUuid val=" + VmUuid);
			}
			s.Write ("<\"" + VmUuid.ToString() + "\">");

			if (VmInstanceUuid.Contains ("\"")) {
				throw new Exception ("serializer cannot serialize strings with double quotes (\") member name=VmInstanceUuid val=" + VmInstanceUuid);
			}
			s.Write ("<\"" + VmInstanceUuid.ToString() + "\">");

			s.Write (">");
		}

		public Boolean Deserialize (StreamReader s, Char containerEndChar) {
			Char[] c = new Char[2];

			s.Read (c, 0, 1);
			if (c[0] == containerEndChar) {
				return false;    // an indication that the container is done; empty container case... badly designed...
			}
			if (c[0] != '<') {
				throw new FormatException ("class serialization does not start with '<'");
			}

			string tmpVmUuid = "";
			DeserializeString (s, '*', out tmpVmUuid);

			VmUuid = tmpVmUuid;
			string tmpVmInstanceUuid = "";
			DeserializeString (s, '*', out tmpVmInstanceUuid);

			VmInstanceUuid = tmpVmInstanceUuid;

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
			VmUuids_SR cmpTo = (VmUuids_SR)o;
			// string.CompareTo uses culture-sensitive comparison, so this ordering can differ from
			// ordinal character order.
			result = VmUuid.CompareTo (cmpTo.VmUuid);
			if (result != 0) {
				return result;
			}
			result = VmInstanceUuid.CompareTo (cmpTo.VmInstanceUuid);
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
			return 0 + VmUuid.GetHashCode() + VmInstanceUuid.GetHashCode();
		}

		public override string ToString () {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append ("<");

			sb.Append ("VmUuid="); sb.Append(VmUuid.ToString());sb.Append(" ");

			sb.Append ("VmInstanceUuid="); sb.Append(VmInstanceUuid.ToString());sb.Append(" ");

			sb.Append(">");
			return sb.ToString();
		}

		public override void SetRandom (Random rand) {
			VmUuid = RandomString (rand);
			VmInstanceUuid = RandomString (rand);
		}
	}
}
