/*
 * Holds a list of 64-bit volume identifiers and turns it into and back from text as
 * '<[<hex>...]>'. Deserialize reads exactly what Serialize writes, and CompareTo, Equals and
 * GetHashCode share one length-then-element order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
	public class ModifyProtectedVolumeUnSetVCG_SR : BaseSerializable
	{
		#region Properties
		public List<UInt64> VolumeIdentifiers { get; protected set; }
		#endregion

		#region Constructor
		public ModifyProtectedVolumeUnSetVCG_SR()
		{
			VolumeIdentifiers = new List<UInt64>();
		}
		/// <summary>
		/// Stores the caller's list object itself rather than a copy, so later changes to that list
		/// show up in this instance.
		/// </summary>
		public ModifyProtectedVolumeUnSetVCG_SR(List<UInt64> volumeIdentifiers)
		{
			VolumeIdentifiers = volumeIdentifiers;
		}
		#endregion

		#region Public Methods
		public override void Serialize(StreamWriter s)
		{
			s.Write("<");
			s.Write("[");
			for (int i = 0; i < VolumeIdentifiers.Count; i++)
			{
				// Uppercase hex with no prefix; for example, ids 1 and 26 give <[<1><1A>]>.
				s.Write(String.Format("<{0:X}>", VolumeIdentifiers[i]));
			}
			s.Write("]");
			s.Write(">");
		}

		/// <summary>
		/// Returns false when the first character equals containerEndChar; any other character
		/// except '&lt;' throws.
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
			// Refuses an instance that already holds ids, because parsed values are appended to
			// the list.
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
				if (!DeserializeUlong(s, ']', out val))
				{
					break;
				}
				this.VolumeIdentifiers.Add(val);
			}
			s.Read(chRead, 0, 1);
			if (chRead[0] != '>')
			{
				throw new FormatException("class serialization does not end with '>'");
			}
			return true;
		}

		public override void Deserialize(StreamReader s)
		{
			// For a top-level read '*' is the end character, and meeting it where '<' should be
			// counts as failure.
			if (!Deserialize(s, '*'))
			{
				throw new FormatException("main class deserialization failed");
			}
		}


		public override int CompareTo(object o)
		{
			int res;
			ModifyProtectedVolumeUnSetVCG_SR other = (ModifyProtectedVolumeUnSetVCG_SR)o;
			if (VolumeIdentifiers.Count != other.VolumeIdentifiers.Count)
			{
				// Shorter lists sort first; the result is the length difference, for example 2 ids
				// against 4 gives -2.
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
		/// The hash is the list length alone, so equal lists share it, while lists of the same
		/// length with different values collide.
		/// </summary>
		public override int GetHashCode()
		{
			int res = 0;
			res += VolumeIdentifiers.Count;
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
			result.Append(">");
			return result.ToString();
		}


		/// <summary>
		/// Appends 0 to 999 random ids to whatever the list already holds.
		/// </summary>
		public override void SetRandom(Random rand)
		{
			int counter = rand.Next(0, 1000);
			for (int i = 0; i < counter; i++)
			{
				UInt64 tempItem = new UInt64();
				tempItem = NextUInt64(rand);
				VolumeIdentifiers.Add(tempItem);
			}
		}
		#endregion
	}
}
