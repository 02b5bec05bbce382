namespace Ixdavan.VRA.Serialization
{
	using System;
	using System.IO;
	using System.Collections.Generic;

	public class QueryProtectedVolumesStrideStatus_SR : BaseSerializable {

		public List<ulong> VolumesList { get; protected set; }

		public QueryProtectedVolumesStrideStatus_SR() {
			VolumesList = new List<ulong>();
		}

		public QueryProtectedVolumesStrideStatus_SR(List<ulong> volumesList) {
			VolumesList = volumesList;
		}

		public override void Serialize (StreamWriter s) {
			s.Write ("<");
			s.Write ("[");
			int listCount = this.VolumesList.Count;
			for (int lindex = 0; lindex < listCount; ++lindex) {
				// Values 1 and 255 produce <[<1><FF>]>.
				s.Write (String.Format("<{0:X}>", this.VolumesList[lindex]));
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
			// Values are appended, so a non-empty target list is rejected before anything after
			// '<' is read.
			if (VolumesList.Count > 0) {
				throw new FormatException ("VolumesList is not empty");
			}

			s.Read (c, 0, 1);

			if (c [0] != '[') {
				throw new FormatException ("List serialization does not start with '['");
			}
			// The loop ends when DeserializeUlong returns false for the ']' end marker. The next
			// character read after that must be '>'.
			while (true) {
				ulong tmpVolumesList = 0;
				if (!DeserializeUlong (s, ']', out tmpVolumesList)) {
					break; // indication of end of container
				}
				VolumesList.Add( tmpVolumesList );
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

			QueryProtectedVolumesStrideStatus_SR cmpTo = (QueryProtectedVolumesStrideStatus_SR)o;
			if (VolumesList.Count != cmpTo.VolumesList.Count) {
				// Different lengths decide the order by their difference; 2 values against 1
				// returns 1. Equal lengths fall through to comparing the values one by one.
				return VolumesList.Count - cmpTo.VolumesList.Count;
			}
			for (int lidx = 0; lidx < VolumesList.Count; ++lidx) {
			    result = VolumesList[lidx].CompareTo (cmpTo.VolumesList[lidx]);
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
			return 0 + VolumesList.Count;
		}

		public override string ToString () {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append ("<");

			sb.Append ("VolumesList="); 
			sb.Append ("[");
			for (int lidx = 0; lidx < VolumesList.Count; ++lidx) {
				sb.Append(VolumesList[lidx].ToString() + " ");
			}
			sb.Append ("]");
			sb.Append(" ");

			sb.Append(">");
			return sb.ToString();
		}

		public override void SetRandom (Random rand) {
			// Appends 0 to 999 random values without clearing the list.
			int randListCount1 = rand.Next (0, 1000);
			for (int lidx = 0; lidx < randListCount1; ++lidx) {
			    ulong _instanceOfVolumesList = 0;
			    _instanceOfVolumesList = NextUInt64 (rand);
				VolumesList.Add( _instanceOfVolumesList );
			}
		}
	}
}
