namespace Ixdavan.VRA.Serialization
{
	using System;
	using System.IO;

	public class DiskLocationParams_SR : BaseSerializable {

		public VmUuids_SR VmUuids { get; protected set; }

		public uint Controller { get; protected set; }

		public uint UnitNumber { get; protected set; }

		public DiskLocationParams_SR() {
			// The nested object is created here so Serialize, CompareTo, GetHashCode, ToString and
			// SetRandom can use it without a null check. The three-argument constructor stores its
			// argument as given.
			VmUuids = new VmUuids_SR();
			Controller = 0;
			UnitNumber = 0;
		}

		public DiskLocationParams_SR(VmUuids_SR vmUuids, uint controller, uint unitNumber) {
			VmUuids = vmUuids;
			Controller = controller;
			UnitNumber = unitNumber;
		}

		public override void Serialize (StreamWriter s) {
			s.Write ("<");

			this.VmUuids.Serialize(s);
			// With VmUuids a and b, Controller 10 and UnitNumber 3, the output is
			// <<<"a"><"b">><A><3>>.
			s.Write (String.Format("<{0:X}>", this.Controller));
			s.Write (String.Format("<{0:X}>", this.UnitNumber));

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

			var _VmUuids = new VmUuids_SR();
			// The nested object is read into a new instance and assigned afterwards, so VmUuids
			// keeps its old value if that read throws.
			_VmUuids.Deserialize(s, '*');
			
			VmUuids = _VmUuids;
			uint tmpController = 0;
			DeserializeUint (s, '*', out tmpController);
			
			Controller = tmpController;
			uint tmpUnitNumber = 0;
			DeserializeUint (s, '*', out tmpUnitNumber);
			
			UnitNumber = tmpUnitNumber;
			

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
			DiskLocationParams_SR cmpTo = (DiskLocationParams_SR)o;
			result = VmUuids.CompareTo (cmpTo.VmUuids);
			if (result != 0) {
				return result;
			}
			result = Controller.CompareTo (cmpTo.Controller);
			if (result != 0) {
				return result;
			}
			result = UnitNumber.CompareTo (cmpTo.UnitNumber);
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
			return 0 + VmUuids.GetHashCode() + Controller.GetHashCode() + UnitNumber.GetHashCode();
		}

		public override string ToString () {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append ("<");

			sb.Append ("VmUuids="); sb.Append(VmUuids.ToString());sb.Append(" ");

			sb.Append ("Controller="); sb.Append(Controller.ToString());sb.Append(" ");

			sb.Append ("UnitNumber="); sb.Append(UnitNumber.ToString());sb.Append(" ");

			sb.Append(">");
			return sb.ToString();
		}

		public override void SetRandom (Random rand) {
			// Fills the existing nested object in place instead of replacing it.
			VmUuids.SetRandom (rand);
			Controller = NextUInt32 (rand);
			UnitNumber = NextUInt32 (rand);
		}
	}
}
