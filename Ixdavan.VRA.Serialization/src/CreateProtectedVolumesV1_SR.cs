namespace Ixdavan.VRA.Serialization
{
	using System;
	using System.IO;
	using System.Collections.Generic;

	public class CreateProtectedVolumesV1_SR : BaseSerializable {

		public List<CreateProtectedVolumeParametersV1_SR> ParamsList { get; protected set; }

		public CreateProtectedVolumesV1_SR() {
			ParamsList = new List<CreateProtectedVolumeParametersV1_SR>();
		}

		public CreateProtectedVolumesV1_SR(List<CreateProtectedVolumeParametersV1_SR> paramsList) {
			ParamsList = paramsList;
		}

		/// <summary>
		/// An empty list serializes as &lt;[]&gt;. Two elements are written as &lt;[, their two
		/// serializations in order, then ]&gt;.
		/// </summary>
		public override void Serialize (StreamWriter s) {
			s.Write ("<");
			s.Write ("[");

			int listCount = this.ParamsList.Count;
			for (int lindex = 0; lindex < listCount; ++lindex) {
				this.ParamsList[lindex].Serialize(s);
			}

			s.Write ("]");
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
			// Elements are appended, so the target list must start empty. An instance that already
			// holds items throws instead of mixing old and new entries.
			if (ParamsList.Count > 0) {
				throw new FormatException ("ParamsList is not empty");
			}

			s.Read (c, 0, 1);

			if (c [0] != '[') {
				throw new FormatException ("List serialization does not start with '['");
			}
			// For the input <[]>, '<' and '[' are consumed above, the first element's read sees
			// ']' and returns false, and the read below consumes '>'.
			while (true) {
				var _instanceOfParamsList = new CreateProtectedVolumeParametersV1_SR();
				if (!_instanceOfParamsList.Deserialize(s, ']')) {
					break;    // indication of end of container. note that elements in the container could be empty and the following works ok even
					          // with empty elements.
				}
				ParamsList.Add(_instanceOfParamsList);
			}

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
			//Serialize/Deserialize needs fields in the order, so just compare this to o fieldwise
			int result;

			CreateProtectedVolumesV1_SR cmpTo = (CreateProtectedVolumesV1_SR)o;
			if (ParamsList.Count != cmpTo.ParamsList.Count) {
				// A shorter list sorts first; 3 items against 5 returns -2.
				return ParamsList.Count - cmpTo.ParamsList.Count;
			}
			for (int lidx = 0; lidx < ParamsList.Count; ++lidx) {
			    result = ParamsList[lidx].CompareTo (cmpTo.ParamsList[lidx]);
				if (result != 0) {
					return result;
				}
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
			// This uses the item count, which equal instances always share.
			return 0 + ParamsList.Count;
		}

		public override string ToString () {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append ("<");

			sb.Append ("ParamsList="); 
			sb.Append ("[");
			for (int lidx = 0; lidx < ParamsList.Count; ++lidx) {
				sb.Append(ParamsList[lidx]?.ToString() + " ");
			}
			sb.Append ("]");
			sb.Append(" ");

			sb.Append(">");
			return sb.ToString();
		}

		public override void SetRandom (Random rand) {
			// Adds between 0 and 999 random elements to whatever the list already holds, without
			// clearing it first.
			int randListCount1 = rand.Next (0, 1000);
			for (int lidx = 0; lidx < randListCount1; ++lidx) {
			    var _instanceOfParamsList = new CreateProtectedVolumeParametersV1_SR();
			    _instanceOfParamsList.SetRandom (rand);
			    ParamsList.Add(_instanceOfParamsList);				
			}
		}
	}
}
