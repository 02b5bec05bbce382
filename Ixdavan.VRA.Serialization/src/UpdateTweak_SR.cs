/*
 * Carries a name/value pair of strings and writes each as a double-quoted string inside angle
 * brackets. For example, name "a" and value "b" become <<"a"><"b">>. Quotes inside the strings are
 * not escaped, so Serialize refuses any string containing a double quote. Deserialize reads the
 * two strings back through DeserializeString in the same order. Equals goes through CompareTo, and
 * GetHashCode adds the two string hashes.
 */
namespace Ixdavan.VRA.Serialization
{
	using System;
	using System.IO;

	public class UpdateTweak_SR : BaseSerializable
	{
		//properties
		public string TweakName { get; protected set; }
		public string TweakVal { get; protected set; }
		
		public UpdateTweak_SR()
		{
			// Default value for TweakName 
			this.TweakName = "";
			
			// Default value for TweakVal 
			this.TweakVal = "";
			
			
		}

		public UpdateTweak_SR(string tweakName, string tweakVal)
		{
			this.TweakName = tweakName;
			this.TweakVal = tweakVal;
		}
		
		

		public override void Serialize(StreamWriter s)
		{
			s.Write("<");

			// member name=TweakName type=string
			{
				// Without escaping, an embedded quote would end the string early on reading, so it
				// is rejected here with a plain Exception rather than a FormatException. TweakName
				// must be non-null, or calling Contains throws NullReferenceException.
				if (TweakName.Contains("\"")) throw new Exception("serializer cannot serialize strings with double quotes (\") member name=TweakName val=" + TweakName);
				s.Write("<\"" + TweakName + "\">");
			}

			// member name=TweakVal type=string
			{
				if (TweakVal.Contains("\"")) throw new Exception("serializer cannot serialize strings with double quotes (\") member name=TweakVal val=" + TweakVal);
				s.Write("<\"" + TweakVal + "\">");
			}
			s.Write(">");
		}


		/// <summary>
		/// The name is read first and then the value, matching Serialize, and then the closing
		/// '&gt;' is required.
		/// </summary>
		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			char[] skipBuffer = new char[2];

			s.Read(skipBuffer, 0, 1);
			if (skipBuffer[0] == containerEndChar)
			{
				return false;
			}
			else if (skipBuffer[0] != '<')
			  { 
				throw new FormatException("class serialization does not start with '<'");
			}

			// member name=TweakName type=string
			{
				var member = ""; 
				DeserializeString(s, '*', out member);
				this.TweakName = member; 
			}

			// member name=TweakVal type=string
			{
				var member = ""; 
				DeserializeString(s, '*', out member);
				this.TweakVal = member; 
			}

			// test that the sequence ends with the right char
			s.Read(skipBuffer, 0, 1);
			if (skipBuffer[0] != '>')
			{ 
				throw new FormatException("class serialization does not end with '>'");
			}

			return true;
		}

		public override void Deserialize(StreamReader s)
		{
			bool success = Deserialize(s, '*');
			if (!success)
			{
				throw new FormatException("main class deserialization failed");
			}
		}

		public override int CompareTo(object o)
		{
			int compareResult;
			var tmpOther = (UpdateTweak_SR)o;



			// string.CompareTo uses culture-sensitive ordering. The name is compared first, and
			// the value matters only when the names are equal.
			compareResult = TweakName.CompareTo(tmpOther.TweakName);
			if (compareResult != 0)
			{
				return compareResult;
			}

			compareResult = TweakVal.CompareTo(tmpOther.TweakVal);
			if (compareResult != 0)
			{
				return compareResult;
			}

            return 0;
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null || GetType() != obj.GetType())
			{
				return false;
			}
			return this.CompareTo(obj) == 0;
		}
		
		/// <summary>
		/// Both strings must be non-null, because each one's GetHashCode is called directly.
		/// </summary>
		public override int GetHashCode()
		{
			return 0
			     + TweakName.GetHashCode() 
			     + TweakVal.GetHashCode() 
            ;
		}

		public override string ToString()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			stringBuilder.Append("<");

			stringBuilder.Append("TweakName=");
			stringBuilder.Append(TweakName.ToString());
			stringBuilder.Append(" ");

			stringBuilder.Append("TweakVal=");
			stringBuilder.Append(TweakVal.ToString());
			stringBuilder.Append(" ");

			stringBuilder.Append(">");
			return stringBuilder.ToString();
		}

        public override void SetRandom(Random rand)
        {

            { // member name=TweakName type=string
                // Each string is replaced outright, whatever it held before.
                TweakName = RandomString(rand);
            }

            { // member name=TweakVal type=string
                TweakVal = RandomString(rand);
            }
            
        }
	}
}
