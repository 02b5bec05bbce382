namespace Ixdavan.VRA.Serialization
{
	using System;
	using System.IO;

	public class CreateProtectedVolumeV1_SR : BaseSerializable {

		public CreateProtectedVolumeParametersV1_SR Parameters { get; protected set; }

		public CreateProtectedVolumeV1_SR() {
			Parameters = new CreateProtectedVolumeParametersV1_SR();
		}

		public CreateProtectedVolumeV1_SR(CreateProtectedVolumeParametersV1_SR parameters) {
			Parameters = parameters;
		}

		public override void Serialize (StreamWriter s) {
			s.Write ("<");

			// The parameters write their own brackets, so two '<' come before the first field's
			// bracket. With a VolumeIdentifier of 0 the output begins <<<0>.
			this.Parameters.Serialize(s);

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

			var _Parameters = new CreateProtectedVolumeParametersV1_SR();
			// The nested read uses '*' as its marker, so an unexpected ']' or any other character
			// here raises FormatException instead of ending early.
			_Parameters.Deserialize(s, '*');
			
			Parameters = _Parameters;
			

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
			CreateProtectedVolumeV1_SR cmpTo = (CreateProtectedVolumeV1_SR)o;
			result = Parameters.CompareTo (cmpTo.Parameters);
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
			return 0 + Parameters.GetHashCode();
		}

		public override string ToString () {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append ("<");

			sb.Append ("Parameters="); sb.Append(Parameters.ToString());sb.Append(" ");

			sb.Append(">");
			return sb.ToString();
		}

		public override void SetRandom (Random rand) {
			Parameters.SetRandom (rand);
		}
	}
}
