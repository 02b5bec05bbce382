/*
 * Holds three strings for one modified tweak and writes each one as a double-quoted field,
 * <"value">, inside one bracketed block. Deserialize reads the three strings back in the same
 * order. GetModifiedTweaksRsp_SR calls it with ']' as the end character, so that a list terminator
 * stops it. Ordering compares name, then value, then comment.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
	public class ModifiedTweakEntry_SR : BaseSerializable
	{
		public String TweakName { get; protected set; }
		public String TweakValue { get; protected set; }
		public String TweakComment { get; protected set; }

		public ModifiedTweakEntry_SR()
		{
			TweakName = "";
			TweakValue = "";
			TweakComment = "";
		}

		public ModifiedTweakEntry_SR(
			String tweakName,
			String tweakValue,
			String tweakComment)
		{
			TweakName = tweakName;
			TweakValue = tweakValue;
			TweakComment = tweakComment;
		}

		public override void Serialize(StreamWriter s)
		{
			s.Write("<");
			                       // Quotes delimit each string on the wire, so a value containing
			                       // '"' is refused with an Exception naming the member. By then
			                       // the opening '<' and any earlier fields are already written to
			                       // the stream.
			                       if (TweakName.Contains("\"")) throw new Exception("serializer cannot serialize strings with double quotes (\") member name=TweakName val=" + TweakName);
			                       // With name "a", value "b" and an empty comment, the full
			                       // output is <<"a"><"b"><"">>.
			                       s.Write("<\"" + TweakName + "\">");
			                       if (TweakValue.Contains("\"")) throw new Exception("serializer cannot serialize strings with double quotes (\") member name=TweakValue val=" + TweakValue);
			                       s.Write("<\"" + TweakValue + "\">");
			                       if (TweakComment.Contains("\"")) throw new Exception("serializer cannot serialize strings with double quotes (\") member name=TweakComment val=" + TweakComment);
			                       s.Write("<\"" + TweakComment + "\">");
			s.Write(">");
		}

		public Boolean Deserialize(StreamReader s, char containerEndChar)
		{
			char[] rc = new char[2];
			s.Read(rc, 0, 1);
			// When called from a list, a ']' here means there are no further entries; false is
			// returned and the ']' is already consumed.
			if('\0' == 0 && rc[0] == containerEndChar) 
				return false;
			
			if (rc[0] != '<') 
				throw new FormatException("class serialization does not start with '<'");
			
			String tmpVal = "";
			DeserializeString(s, '*', out tmpVal);
			TweakName = tmpVal;

			String tmpVal_2 = "";
			DeserializeString(s, '*', out tmpVal_2);
			TweakValue = tmpVal_2;

			String tmpVal_3 = "";
			DeserializeString(s, '*', out tmpVal_3);
			TweakComment = tmpVal_3;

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
			ModifiedTweakEntry_SR other = (ModifiedTweakEntry_SR)o;
			// String.CompareTo orders by the current culture's rules; the name decides first, then
			// value, then comment.
			res = TweakName.CompareTo(other.TweakName);
			if (res != 0) return res;
			res = TweakValue.CompareTo(other.TweakValue);
			if (res != 0) return res;
			res = TweakComment.CompareTo(other.TweakComment);
			if (res != 0) return res;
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
			// Sum of the three string hashes, so swapping name and value gives the same hash while
			// Equals still tells them apart.
			return 0
			  + TweakName.GetHashCode()
			  + TweakValue.GetHashCode()
			  + TweakComment.GetHashCode();
		}


		public override String ToString()
		{ 
			StringBuilder rc = new StringBuilder();
			rc.Append("<"); 
			
			rc.Append("TweakName="); 
				rc.Append(TweakName.ToString());
			rc.Append(" "); 
			
			rc.Append("TweakValue="); 
				rc.Append(TweakValue.ToString());
			rc.Append(" "); 
			
			rc.Append("TweakComment="); 
				rc.Append(TweakComment.ToString());
			rc.Append(" "); 
			
			rc.Append(">"); 
			return rc.ToString();
		}

		public override void SetRandom(Random rand)
		{
			// Each field gets its own RandomString draw, in field order.
			TweakName = RandomString(rand);
			TweakValue = RandomString(rand);
			TweakComment = RandomString(rand);
		}

	}
}
