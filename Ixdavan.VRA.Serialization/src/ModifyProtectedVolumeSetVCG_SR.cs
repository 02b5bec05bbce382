/*
 * Carries a list of 64-bit volume identifiers and a VCGId string, and turns them into and back
 * from a bracketed text form. Serialize writes one '<...>' group that holds a '[...]' list of hex
 * values followed by a quoted string. Deserialize reads the same parts in the same order using the
 * base-class helpers. CompareTo orders by list length, then element by element, then by VCGId, and
 * Equals and GetHashCode rest on that order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
	public class ModifyProtectedVolumeSetVCG_SR : BaseSerializable
	{
		#region Properties
		public List<UInt64> VolumeIdentifiers { get; protected set; }
		public string VCGId { get; protected set; }
		#endregion

		#region Constructor
		public ModifyProtectedVolumeSetVCG_SR()
		{
			VolumeIdentifiers = new List<UInt64>();
			VCGId = "";
		}
		public ModifyProtectedVolumeSetVCG_SR(List<UInt64> volumeIdentifiers, string vCGId)
		{
			VolumeIdentifiers = volumeIdentifiers;
			VCGId = vCGId;
		}
		#endregion

		#region Public Methods
		public override void Serialize(StreamWriter s)
		{
			s.Write("<");
			s.Write("[");
			for (int i = 0; i < VolumeIdentifiers.Count; i++)
			{
				// Each value is written in uppercase hex with no prefix; for example, ids 10 and
				// 255 with VCGId "g1" give <[<A><FF>]<"g1">>.
				s.Write(String.Format("<{0:X}>", VolumeIdentifiers[i]));
			}
			s.Write("]");
			// The string goes between double quotes with no escaping, so a quote inside it could
			// not be told from the closing one.
			if (VCGId.Contains("\""))
			{
				throw new Exception("serializer cannot serialize strings with double quotes (\") member name=VCGId val=" + VCGId);
			}
			s.Write("<\"" + VCGId + "\">");
			s.Write(">");
		}

		/// <summary>
		/// Returns false without changing anything when the first character equals
		/// containerEndChar, so a caller can tell an end mark from an object.
		/// </summary>
		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			char[] chRead = new char[2];
			s.Read(chRead, 0, 1);
			if (chRead[0] == containerEndChar)
			{
				return false;
			}
			if (chRead[0] != '<')
			{
				throw new FormatException("class serialization does not start with '<'");
			}
			// Read values are appended to the list, so an instance that already holds identifiers
			// is refused rather than mixed with them.
			if (this.VolumeIdentifiers.Count > 0)
			{
				throw new FormatException("VolumeIdentifiers is not empty");
			}
			s.Read(chRead, 0, 1);
			if (chRead[0] != '[')
			{
				throw new FormatException("List serialization does not start with '['");
			}
			while (true)
			{
				UInt64 val = new UInt64();
				// Reads values until DeserializeUlong, given ']' as its end character, reports
				// false; the list may end up empty.
				if (!DeserializeUlong(s, ']', out val))
				{
					break;
				}
				this.VolumeIdentifiers.Add(val);
			}
			string strVCGId = "";
			DeserializeString(s, '*', out strVCGId);
			this.VCGId = strVCGId;
			s.Read(chRead, 0, 1);
			if (chRead[0] != '>')
			{
				throw new FormatException("class serialization does not end with '>'");
			}
			return true;
		}

		public override void Deserialize(StreamReader s)
		{
			if (!Deserialize(s, '*'))
			{
				throw new FormatException("main class deserialization failed");
			}
		}


		public override int CompareTo(object o)
		{
			int res;
			ModifyProtectedVolumeSetVCG_SR other = (ModifyProtectedVolumeSetVCG_SR)o;
			// Shorter lists sort first, and the result is the length difference; for example, 3
			// ids against 5 gives -2.
			if (VolumeIdentifiers.Count != other.VolumeIdentifiers.Count)
			{
				return VolumeIdentifiers.Count - other.VolumeIdentifiers.Count;
			}
			for (int i = 0; i < VolumeIdentifiers.Count; i++)
			{
				res = VolumeIdentifiers[i].CompareTo(other.VolumeIdentifiers[i]);
				if (res != 0)
				{
					return res;
				}
			}
			res = VCGId.CompareTo(other.VCGId);
			if (res != 0)
			{
				return res;
			}
			return 0;
		}

		public override bool Equals(object obj)
		{
			//Check for null and compare run-time types.
			if (obj == null || GetType() != obj.GetType())
			{
				return false;
			}
			return (this.CompareTo(obj) == 0);
		}


		/// <summary>
		/// Uses only the count and VCGId, both of which CompareTo requires to be equal, so equal
		/// objects hash alike.
		/// </summary>
		public override int GetHashCode()
		{
			int res = 0;
			res += VolumeIdentifiers.Count;
			res += VCGId.GetHashCode();
			return res;
		}

		public override string ToString()
		{
			StringBuilder result = new StringBuilder();
			result.Append("<");
			result.Append("VolumeIdentifiers=");
			result.Append("[");
			for (int i = 0; i < VolumeIdentifiers.Count; i++)
			{
				result.Append(VolumeIdentifiers[i].ToString() + " ");
			}
			result.Append("]");
			result.Append(" ");
			result.Append("VCGId=");
			result.Append(VCGId.ToString());
			result.Append(" ");
			result.Append(">");
			return result.ToString();
		}


		public override void SetRandom(Random rand)
		{
			int counter = rand.Next(0, 1000);
			for (int i = 0; i < counter; i++)
			{
				UInt64 tempItem = new UInt64();
				tempItem = NextUInt64(rand);
				VolumeIdentifiers.Add(tempItem);
			}
			VCGId = RandomString(rand);
		}
		#endregion
	}
}
