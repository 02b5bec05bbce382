/*
 * Holds one tweak name and converts it to and from a delimited text form on a stream, where the
 * name appears as <"name"> inside an outer pair of angle brackets. The two-argument Deserialize
 * reads exactly what Serialize writes. The one-argument overload calls it for a top-level object.
 * Comparison, equality and hashing all depend on the name alone.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
	public class DeleteTweak_SR : BaseSerializable
	{
		public String TweakName { get; protected set; }

		public DeleteTweak_SR()
		{
			TweakName = "";
		}

		public DeleteTweak_SR(
			String tweakName)
		{
			TweakName = tweakName;
		}

		public override void Serialize(StreamWriter s)
		{
			s.Write("<");
			                       // A name containing a double quote is refused with a plain
			                       // Exception that names the member; for TweakName "abc" the
			                       // output is <<"abc">>.
			                       if (TweakName.Contains("\"")) throw new Exception("serializer cannot serialize strings with double quotes (\") member name=TweakName val=" + TweakName);
			                       s.Write("<\"" + TweakName + "\">");
			s.Write(">");
		}

		public Boolean Deserialize(StreamReader s, char containerEndChar)
		{
			char[] rc = new char[2];
			// rc starts out as '\0', so an empty stream fails the '<' check below instead of
			// matching anything.
			s.Read(rc, 0, 1);
			if('\0' == 0 && rc[0] == containerEndChar) 
				return false;
			
			if (rc[0] != '<') 
				throw new FormatException("class serialization does not start with '<'");
			
			String tmpVal = "";
			DeserializeString(s, '*', out tmpVal);
			TweakName = tmpVal;

			s.Read(rc, 0, 1);
			if (rc[0] != '>') 
				throw new FormatException("class serialization does not end with '>'");
			
			return true;
		}


		public override void Deserialize(StreamReader s)
		{
			// Passing '*' means only a leading '*' makes the inner call return false, and that
			// result is turned into an exception here.
			if(!Deserialize(s, '*'))
				throw new FormatException("main class deserialization failed");
		}

		public override int CompareTo(object o)
		{
			int res;
			DeleteTweak_SR other = (DeleteTweak_SR)o;
			res = TweakName.CompareTo(other.TweakName);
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
			return 0
			  + TweakName.GetHashCode();
		}


		public override String ToString()
		{ 
			StringBuilder rc = new StringBuilder();
			rc.Append("<"); 
			
			rc.Append("TweakName="); 
				rc.Append(TweakName.ToString());
			rc.Append(" "); 
			
			rc.Append(">"); 
			return rc.ToString();
		}

		public override void SetRandom(Random rand)
		{
			TweakName = RandomString(rand);
		}

	}
}
