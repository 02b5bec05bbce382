/*
 * Carries a return code and a list of modified-tweak entries. Serialize writes the hex return
 * code, then the entries between '[' and ']', all inside one bracketed block. Deserialize keeps
 * reading entries until one meets ']' instead of its opening '<', and that false result ends the
 * loop. CompareTo orders by return code, then list length, then element by element. GetHashCode
 * folds the elements in order with a factor of 31.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace Ixdavan.VRA.Serialization
{
	public class GetModifiedTweaksRsp_SR : BaseSerializable
	{
		public ReturnCode_SR ReturnCode { get; protected set; }
		public List<ModifiedTweakEntry_SR> ModifiedTweakEntries { get; protected set; }

		public GetModifiedTweaksRsp_SR()
		{
			ReturnCode = ReturnCode_SR.RC__SUCCESS;
			ModifiedTweakEntries = new List<ModifiedTweakEntry_SR>();
		}

		public GetModifiedTweaksRsp_SR(
			ReturnCode_SR returnCode,
			List<ModifiedTweakEntry_SR> modifiedTweakEntries)
		{
			ReturnCode = returnCode;
			// The list is stored by reference, so entries the caller adds later show up here.
			ModifiedTweakEntries = modifiedTweakEntries;
		}

		public override void Serialize(StreamWriter s)
		{
			s.Write("<");
			                       s.Write(String.Format("<{0:X}>", (int)ReturnCode));
			                       // Entries are written back to back with no separator; a return
			                       // code of 0 with one entry gives <<0>[<<"a"><"b"><"c">>]>.
			                       s.Write("[");
			                       for(Int32 i = 0; i < ModifiedTweakEntries.Count; i++)
			                       {
			                       	ModifiedTweakEntries[i].Serialize(s);
								}
			                       s.Write("]");
			s.Write(">");
		}

		public Boolean Deserialize(StreamReader s, char containerEndChar)
		{
			char[] rc = new char[2];
			s.Read(rc, 0, 1);
			if('\0' == 0 && rc[0] == containerEndChar) 
				return false;
			
			if (rc[0] != '<') 
				throw new FormatException("class serialization does not start with '<'");
			
			ReturnCode_SR tmpVal = ReturnCode_SR.RC__SUCCESS;
			DeserializeEnum<ReturnCode_SR>(s, '*', out tmpVal);
			ReturnCode = tmpVal;

			// Only an empty list can be filled; an object that already holds entries throws
			// instead of appending.
			if (ModifiedTweakEntries.Count > 0) throw new FormatException("ModifiedTweakEntries is not empty");
			s.Read(rc, 0, 1);
			if (rc[0] != '[') 
				throw new FormatException("List serialization does not start with '['");
			
			while (true)
			{
				ModifiedTweakEntry_SR childTmp = new ModifiedTweakEntry_SR();
				// Each child reads one character first. When that character is ']', the child
				// returns false with the terminator already consumed. So "[]" yields zero entries,
				// and the read below sees '>'.
				if (!childTmp.Deserialize(s, ']'))
					break;
				ModifiedTweakEntries.Add(childTmp);
			}

			s.Read(rc, 0, 1);
			if (rc[0] != '>') 
				throw new FormatException("class serialization does not end with '>'");
			
			return true;
		}


		public override void Deserialize(StreamReader s)
		{
			if(!Deserialize(s, '*'))
				throw new FormatException("main class deserialization failed");
		}

		public override int CompareTo(object o)
		{
			int res;
			GetModifiedTweaksRsp_SR other = (GetModifiedTweaksRsp_SR)o;
			res = ReturnCode.CompareTo(other.ReturnCode);
			// The count difference decides first: 2 entries against 5 gives -3, so the shorter
			// list sorts first.
			if (res != 0) return res;

 			// check list sizes 
			if (ModifiedTweakEntries.Count != other.ModifiedTweakEntries.Count) 
				return ModifiedTweakEntries.Count - other.ModifiedTweakEntries.Count;
			
			// iterate over the elements and compare until you find a conflict
			for (Int32 i = 0; i < ModifiedTweakEntries.Count; i++) 
			{
				res = ModifiedTweakEntries[i].CompareTo(other.ModifiedTweakEntries[i]);
				if (res != 0) return res;
			}
			return 0;
		}

		public override Boolean Equals(object obj)
		{
			if (obj == null || this.GetType() != obj.GetType())
				return false;
				
			return (CompareTo(obj) == 0);
		}

		public override int GetHashCode()
		{
			int hash = ReturnCode.GetHashCode();
			for (Int32 i = 0; i < ModifiedTweakEntries.Count; i++)
			{
				// Order-sensitive fold: with return-code hash h and entry hashes e1 and e2, the
				// result is (h*31+e1)*31+e2, wrapping on overflow. A null entry counts as 0.
				hash = unchecked(hash * 31 + (ModifiedTweakEntries[i]?.GetHashCode() ?? 0));
			}
			return hash;
		}


		public override String ToString()
		{ 
			StringBuilder rc = new StringBuilder();
			rc.Append("<"); 
			
			rc.Append("ReturnCode="); 
				rc.Append(ReturnCode.ToString());
			rc.Append(" "); 
			
			rc.Append("ModifiedTweakEntries="); 
				rc.Append("[");
				for (Int32 i = 0; i < ModifiedTweakEntries.Count; i++)
				{
					// The ?. operator makes a null entry print as an empty string followed by the
					// space.
					rc.Append(ModifiedTweakEntries[i]?.ToString() + " ");
				}
				rc.Append("]");
				rc.Append(" "); 
			
			rc.Append(">"); 
			return rc.ToString();
		}

		public override void SetRandom(Random rand)
		{
			ReturnCode = (ReturnCode_SR)rand.Next(0, 100);
			// Draws 0 to 999 entries and appends them to whatever the list already holds.
			Int32 ModifiedTweakEntriesLen = rand.Next(0, 1000);
			for (Int32 i = 0; i < ModifiedTweakEntriesLen; i++)
			{
				ModifiedTweakEntry_SR tmp = new ModifiedTweakEntry_SR();
				tmp.SetRandom(rand);
				ModifiedTweakEntries.Add(tmp);
			}
		}

	}
}
