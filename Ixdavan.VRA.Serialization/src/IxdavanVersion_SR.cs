/*
 * Carries a version made of three numeric parts, a branch string and a build number, and writes
 * and reads it in the same bracketed text form as the other _SR types: each field sits in its own
 * angle brackets inside one outer pair. Serialize, Deserialize, CompareTo and ToString all use the
 * field order Major, Minor, Update, Branch, Build, and the reader depends on that order matching
 * the writer. CompareTo gives a lexicographic ordering over those fields, and Equals delegates to
 * it.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
	public class IxdavanVersion_SR : BaseSerializable
	{
		public int Major { get; protected set; }
		public int Minor { get; protected set; }
		public int Update { get; protected set; }
		public string Branch { get; protected set; }
		public int Build { get; protected set; }

		public IxdavanVersion_SR()
		{
			Major = 0;
			Minor = 0;
			Update = 0;
			Branch = "";
			Build = 0;
		}

		public IxdavanVersion_SR(int major, int minor, int update, string branch, int build)
		{
			Major = major;
			Minor = minor;
			Update = update;
			Branch = branch;
			Build = build;
		}

		public override void Serialize(StreamWriter s)
		{
			s.Write("<");
			// Ints are written in hex by {0:X}, and a negative value appears in two's-complement
			// form, so Major -1 is written <FFFFFFFF>. For 1, 2, 3, "main", 10 the whole output is
			// <<1><2><3><"main"><A>>.
			s.Write(string.Format("<{0:X}>", Major));
			s.Write(string.Format("<{0:X}>", Minor));
			s.Write(string.Format("<{0:X}>", Update));
			// Strings are framed by double quotes with no escaping, so a quote inside Branch is
			// rejected here. By this point the outer '<' and the three numbers are already on the
			// stream.
			if (Branch.Contains("\""))
				throw new Exception("serializer cannot serialize strings with double quotes (\") member name=Branch val=" + Branch);
			s.Write("<\"" + Branch + "\">");
			s.Write(string.Format("<{0:X}>", Build));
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

			int newMajor = 0;
			DeserializeInt(s, '*', out newMajor);
			this.Major = newMajor;

			int newMinor = 0;
			DeserializeInt(s, '*', out newMinor);
			this.Minor = newMinor;

			int newUpdate = 0;
			DeserializeInt(s, '*', out newUpdate);
			this.Update = newUpdate;

			string newBranch = "";
			DeserializeString(s, '*', out newBranch);
			this.Branch = newBranch;

			int newBuild = 0;
			DeserializeInt(s, '*', out newBuild);
			this.Build = newBuild;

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
			IxdavanVersion_SR right = (IxdavanVersion_SR)o;

			// Fields are compared in order and the first difference decides, so 1.2.9 sorts before
			// 1.3.0 because Minor is compared before Update. Branch uses string.CompareTo, which
			// compares by the current culture.
			retVal = this.Major.CompareTo(right.Major);
			if (retVal != 0) return retVal;

			retVal = this.Minor.CompareTo(right.Minor);
			if (retVal != 0) return retVal;

			retVal = this.Update.CompareTo(right.Update);
			if (retVal != 0) return retVal;

			retVal = this.Branch.CompareTo(right.Branch);
			if (retVal != 0) return retVal;

			retVal = this.Build.CompareTo(right.Build);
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

			// Equal versions hash alike because their hashes are summed. Swapping values between
			// fields gives the same sum, so Major 1 Minor 2 and Major 2 Minor 1 collide.
			retVal += this.Major.GetHashCode();
			retVal += this.Minor.GetHashCode();
			retVal += this.Update.GetHashCode();
			retVal += this.Branch.GetHashCode();
			retVal += this.Build.GetHashCode();

			return retVal;
		}

		public override string ToString()
		{
			StringBuilder retVal = new StringBuilder();
			retVal.Append("<");

			retVal.Append("Major=");
			retVal.Append(Major.ToString());
			retVal.Append(" ");

			retVal.Append("Minor=");
			retVal.Append(Minor.ToString());
			retVal.Append(" ");

			retVal.Append("Update=");
			retVal.Append(Update.ToString());
			retVal.Append(" ");

			retVal.Append("Branch=");
			retVal.Append(Branch.ToString());
			retVal.Append(" ");

			retVal.Append("Build=");
			retVal.Append(Build.ToString());
			retVal.Append(" ");

			retVal.Append(">");
			return retVal.ToString();
		}

		public override void SetRandom(Random rand)
		{
			// Next(0, Int32.MaxValue) excludes its upper bound, so each random part is from 0 to
			// Int32.MaxValue - 1 and is never negative.
			Major = rand.Next(0, Int32.MaxValue);
			Minor = rand.Next(0, Int32.MaxValue);
			Update = rand.Next(0, Int32.MaxValue);
			Branch = RandomString(rand);
			Build = rand.Next(0, Int32.MaxValue);
		}
	}
}
