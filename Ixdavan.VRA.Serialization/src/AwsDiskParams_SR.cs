/*
 * Holds one text value, FileDescription. It converts the value to and from a bracketed text
 * format, compares instances by it, prints it for diagnostics and can fill it with random data.
 * Serialize and the two-argument Deserialize share one layout: an opening '<', the quoted string,
 * then a closing '>'. The one-argument Deserialize reads a top-level object and turns the
 * end-of-container signal into a FormatException.
 */
namespace Ixdavan.VRA.Serialization
{
	using System;
	using System.IO;

	public class AwsDiskParams_SR : BaseSerializable {

		public string FileDescription { get; protected set; }

		public AwsDiskParams_SR() {
			FileDescription = "";
		}

		public AwsDiskParams_SR(string fileDescription) {
			FileDescription = fileDescription;
		}

		public override void Serialize (StreamWriter s) {
			s.Write ("<");

			// A double quote would clash with the quotes that delimit the value, so the value is
			// rejected instead of written. A FileDescription of abc is written as <<"abc">>.
			if (FileDescription.Contains ("\"")) {
				throw new Exception ("serializer cannot serialize strings with double quotes (\") member name=FileDescription val=" + FileDescription);
			}
			s.Write ("<\"" + FileDescription.ToString() + "\">");

			s.Write (">");
		}

		public Boolean Deserialize (StreamReader s, Char containerEndChar) {
			Char[] c = new Char[2];

			// If the stream is exhausted, Read leaves the freshly zeroed buffer untouched, so c[0]
			// is '\0' and the '<' check below throws.
			s.Read (c, 0, 1);
			if (c[0] == containerEndChar) {
				return false;    // an indication that the container is done; empty container case... badly designed...
			}
			if (c[0] != '<') {
				throw new FormatException ("class serialization does not start with '<'");
			}

			string tmpFileDescription = "";
			DeserializeString (s, '*', out tmpFileDescription);

			FileDescription = tmpFileDescription;
			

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
			AwsDiskParams_SR cmpTo = (AwsDiskParams_SR)o;
			result = FileDescription.CompareTo (cmpTo.FileDescription);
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
			return 0 + FileDescription.GetHashCode();
		}

		public override string ToString () {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append ("<");

			sb.Append ("FileDescription="); sb.Append(FileDescription.ToString());sb.Append(" ");

			sb.Append(">");
			return sb.ToString();
		}

		public override void SetRandom (Random rand) {
			FileDescription = RandomString (rand);
		}
	}
}
