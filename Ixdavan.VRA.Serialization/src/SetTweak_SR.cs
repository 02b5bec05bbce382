/*
 * Carries the name, value and comment of a tweak to set and serializes them as three double-quoted
 * string fields, <"…">, inside one bracketed block. Deserialize reads the three strings back in
 * the same order and checks the closing '>'. The field order Serialize writes is the only thing
 * that tells the strings apart on the wire. CompareTo, Equals and GetHashCode all depend on the
 * three strings.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
	public class SetTweak_SR : BaseSerializable
	{
		public String TweakName { get; protected set; }
		public String TweakValue { get; protected set; }
		public String TweakComment { get; protected set; }

		public SetTweak_SR()
		{
			TweakName = "";
			TweakValue = "";
			TweakComment = "";
		}

		public SetTweak_SR(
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
			                       // Any value containing '"' would end its field early, so it is
			                       // refused with an Exception naming the member. The opening '<'
			                       // and any earlier fields have already been written by then.
			                       if (TweakName.Contains("\"")) throw new Exception("serializer cannot serialize strings with double quotes (\") member name=TweakName val=" + TweakName);
			                       // For name "x", value "1" and comment "c", the output is
			                       // <<"x"><"1"><"c">>.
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
			// A first character equal to containerEndChar returns false with that character
			// consumed. The top-level overload passes '*', so only a leading '*' takes this path.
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
			// If the stream ends here, rc[0] still holds the earlier '<', so the check fails and
			// throws.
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
			SetTweak_SR other = (SetTweak_SR)o;
			// Lexicographic comparison: name first, then value, then comment, each by
			// String.CompareTo under the current culture.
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
			// Sum of the three string hashes, wrapping on overflow.
			return 0
			  + TweakName.GetHashCode()
			  + TweakValue.GetHashCode()
			  + TweakComment.GetHashCode();
		}


		public override String ToString()
		{ 
			// ToString prints name=value pairs without quotes, so it cannot be fed back to
			// Deserialize.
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
			TweakName = RandomString(rand);
			TweakValue = RandomString(rand);
			TweakComment = RandomString(rand);
		}

	}
}
