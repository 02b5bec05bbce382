/*
 * Carries a platform value plus four reserved unsigned 64-bit numbers and four reserved strings,
 * and writes or reads them in the bracketed text form shared with the other _SR types. Serialize
 * emits the platform as its integer value in hex, then the four numbers, then the four quoted
 * strings, all inside one outer '<' '>' pair. Deserialize reads them back in that order through
 * the inherited helpers, so adding or moving a field means changing both methods together.
 * CompareTo, Equals, GetHashCode and ToString walk the same nine fields in the same order.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
	public class QueryVraPropertiesRsp_SR : BaseSerializable
	{
		public VraPlatform_SR Platform { get; protected set; }
		public UInt64 ReservedUlong1 { get; protected set; }
		public UInt64 ReservedUlong2 { get; protected set; }
		public UInt64 ReservedUlong3 { get; protected set; }
		public UInt64 ReservedUlong4 { get; protected set; }
		public string ReservedString1 { get; protected set; }
		public string ReservedString2 { get; protected set; }
		public string ReservedString3 { get; protected set; }
		public string ReservedString4 { get; protected set; }

		/// <summary>
		/// The default has Platform HYPERVISOR, zeros and empty strings. The strings are empty
		/// rather than null because Serialize, CompareTo and GetHashCode call methods on each of
		/// them, and a null string would throw.
		/// </summary>
		public QueryVraPropertiesRsp_SR()
		{
			Platform = VraPlatform_SR.HYPERVISOR;
			ReservedUlong1 = 0;
			ReservedUlong2 = 0;
			ReservedUlong3 = 0;
			ReservedUlong4 = 0;
			ReservedString1 = "";
			ReservedString2 = "";
			ReservedString3 = "";
			ReservedString4 = "";
		}

		/// <summary>
		/// No argument is checked here, so a string passed as null fails only later, in Serialize,
		/// CompareTo or GetHashCode.
		/// </summary>
		public QueryVraPropertiesRsp_SR(VraPlatform_SR platform, UInt64 reservedUlong1, UInt64 reservedUlong2, UInt64 reservedUlong3, UInt64 reservedUlong4, string reservedString1, string reservedString2, string reservedString3, string reservedString4)
		{
			Platform = platform;
			ReservedUlong1 = reservedUlong1;
			ReservedUlong2 = reservedUlong2;
			ReservedUlong3 = reservedUlong3;
			ReservedUlong4 = reservedUlong4;
			ReservedString1 = reservedString1;
			ReservedString2 = reservedString2;
			ReservedString3 = reservedString3;
			ReservedString4 = reservedString4;
		}

		public override void Serialize(StreamWriter s)
		{
			s.Write("<");
			// The enum is cast to int before formatting, so it is written as a hex number, not a
			// member name; a platform whose int value is 10 is written <A>.
			s.Write(string.Format("<{0:X}>", (int)Platform));
			s.Write(string.Format("<{0:X}>", ReservedUlong1));
			s.Write(string.Format("<{0:X}>", ReservedUlong2));
			s.Write(string.Format("<{0:X}>", ReservedUlong3));
			s.Write(string.Format("<{0:X}>", ReservedUlong4));
			// Each string is checked just before it is written. A quote in ReservedString3
			// therefore throws after the platform, the four numbers and the first two strings are
			// already on the stream.
			if (ReservedString1.Contains("\""))
				throw new Exception("serializer cannot serialize strings with double quotes (\") member name=ReservedString1 val=" + ReservedString1);
			s.Write("<\"" + ReservedString1 + "\">");
			if (ReservedString2.Contains("\""))
				throw new Exception("serializer cannot serialize strings with double quotes (\") member name=ReservedString2 val=" + ReservedString2);
			s.Write("<\"" + ReservedString2 + "\">");
			if (ReservedString3.Contains("\""))
				throw new Exception("serializer cannot serialize strings with double quotes (\") member name=ReservedString3 val=" + ReservedString3);
			s.Write("<\"" + ReservedString3 + "\">");
			if (ReservedString4.Contains("\""))
				throw new Exception("serializer cannot serialize strings with double quotes (\") member name=ReservedString4 val=" + ReservedString4);
			s.Write("<\"" + ReservedString4 + "\">");
			s.Write(">");
		}

		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			char[] check = new char[2];
			s.Read(check, 0, 1);
			if (check[0] == containerEndChar)
			{
				return false;
			}
			if (check[0] != '<')
			{
				throw new FormatException("class serialization does not start with '<'");
			}

			// The HYPERVISOR initial value is always overwritten, because the call must assign its
			// out argument.
			VraPlatform_SR newPlatform = VraPlatform_SR.HYPERVISOR;
			DeserializeEnum<VraPlatform_SR>(s, '*', out newPlatform);
			this.Platform = newPlatform;

			UInt64 newReservedUlong1 = 0;
			DeserializeUlong(s, '*', out newReservedUlong1);
			this.ReservedUlong1 = newReservedUlong1;

			UInt64 newReservedUlong2 = 0;
			DeserializeUlong(s, '*', out newReservedUlong2);
			this.ReservedUlong2 = newReservedUlong2;

			UInt64 newReservedUlong3 = 0;
			DeserializeUlong(s, '*', out newReservedUlong3);
			this.ReservedUlong3 = newReservedUlong3;

			UInt64 newReservedUlong4 = 0;
			DeserializeUlong(s, '*', out newReservedUlong4);
			this.ReservedUlong4 = newReservedUlong4;

			string newReservedString1 = "";
			DeserializeString(s, '*', out newReservedString1);
			this.ReservedString1 = newReservedString1;

			string newReservedString2 = "";
			DeserializeString(s, '*', out newReservedString2);
			this.ReservedString2 = newReservedString2;

			string newReservedString3 = "";
			DeserializeString(s, '*', out newReservedString3);
			this.ReservedString3 = newReservedString3;

			string newReservedString4 = "";
			DeserializeString(s, '*', out newReservedString4);
			this.ReservedString4 = newReservedString4;

			// After the ninth field the next character must be '>'. Anything else, such as the '<'
			// of an extra field, raises FormatException.
			s.Read(check, 0, 1);
			if (check[0] != '>')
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
			int retVal = 0;
			QueryVraPropertiesRsp_SR right = (QueryVraPropertiesRsp_SR)o;

			// Enum CompareTo compares the underlying integers, so the order follows the numbers
			// Serialize writes, not member names.
			retVal = this.Platform.CompareTo(right.Platform);
			if (retVal != 0) return retVal;

			retVal = this.ReservedUlong1.CompareTo(right.ReservedUlong1);
			if (retVal != 0) return retVal;

			retVal = this.ReservedUlong2.CompareTo(right.ReservedUlong2);
			if (retVal != 0) return retVal;

			retVal = this.ReservedUlong3.CompareTo(right.ReservedUlong3);
			if (retVal != 0) return retVal;

			retVal = this.ReservedUlong4.CompareTo(right.ReservedUlong4);
			if (retVal != 0) return retVal;

			retVal = this.ReservedString1.CompareTo(right.ReservedString1);
			if (retVal != 0) return retVal;

			retVal = this.ReservedString2.CompareTo(right.ReservedString2);
			if (retVal != 0) return retVal;

			retVal = this.ReservedString3.CompareTo(right.ReservedString3);
			if (retVal != 0) return retVal;

			retVal = this.ReservedString4.CompareTo(right.ReservedString4);
			if (retVal != 0) return retVal;

			return 0;
		}

		public override bool Equals(object obj)
		{
			if (obj == null || this.GetType() != obj.GetType())
				return false;
			else
				return (this.CompareTo(obj) == 0);
		}

		public override int GetHashCode()
		{
			int retVal = 0;

			// Summing nine hashes lets swapped values collide: ReservedUlong1 5 with
			// ReservedUlong2 7 hashes the same as 7 with 5.
			retVal += this.Platform.GetHashCode();
			retVal += this.ReservedUlong1.GetHashCode();
			retVal += this.ReservedUlong2.GetHashCode();
			retVal += this.ReservedUlong3.GetHashCode();
			retVal += this.ReservedUlong4.GetHashCode();
			retVal += this.ReservedString1.GetHashCode();
			retVal += this.ReservedString2.GetHashCode();
			retVal += this.ReservedString3.GetHashCode();
			retVal += this.ReservedString4.GetHashCode();

			return retVal;
		}

		public override string ToString()
		{
			StringBuilder retVal = new StringBuilder();
			retVal.Append("<");

			retVal.Append("Platform=");
			// Enum ToString gives the member name when the value has one and the number otherwise;
			// SetRandom can produce the second case.
			retVal.Append(Platform.ToString());
			retVal.Append(" ");

			retVal.Append("ReservedUlong1=");
			retVal.Append(ReservedUlong1.ToString());
			retVal.Append(" ");

			retVal.Append("ReservedUlong2=");
			retVal.Append(ReservedUlong2.ToString());
			retVal.Append(" ");

			retVal.Append("ReservedUlong3=");
			retVal.Append(ReservedUlong3.ToString());
			retVal.Append(" ");

			retVal.Append("ReservedUlong4=");
			retVal.Append(ReservedUlong4.ToString());
			retVal.Append(" ");

			retVal.Append("ReservedString1=");
			retVal.Append(ReservedString1.ToString());
			retVal.Append(" ");

			retVal.Append("ReservedString2=");
			retVal.Append(ReservedString2.ToString());
			retVal.Append(" ");

			retVal.Append("ReservedString3=");
			retVal.Append(ReservedString3.ToString());
			retVal.Append(" ");

			retVal.Append("ReservedString4=");
			retVal.Append(ReservedString4.ToString());
			retVal.Append(" ");

			retVal.Append(">");
			return retVal.ToString();
		}

		public override void SetRandom(Random rand)
		{
			// Any value from 0 to 99 is cast to the enum, whether or not it names a member, and
			// Serialize writes it as a number either way.
			Platform = (VraPlatform_SR)rand.Next(0, 100);
			ReservedUlong1 = NextUInt64(rand);
			ReservedUlong2 = NextUInt64(rand);
			ReservedUlong3 = NextUInt64(rand);
			ReservedUlong4 = NextUInt64(rand);
			ReservedString1 = RandomString(rand);
			ReservedString2 = RandomString(rand);
			ReservedString3 = RandomString(rand);
			ReservedString4 = RandomString(rand);
		}
	}
}
