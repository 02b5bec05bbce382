/*
 * Wraps an authentication string in a versioned envelope that uses the same bracketed text form.
 * SetVaioConfig_V1_SR holds the string and shows it only as '****', both in ToString and in its
 * quote error. SetVaioConfig_SR writes a hex version number and then the V1 body, so AuthStr "k"
 * serializes as <<1><<"k">>>. Reading parses the version, refuses anything above 1, and reads V1
 * only at version 1. The V1 getter throws below version 1, so comparing, hashing and printing all
 * check Version before they touch it.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
	public class SetVaioConfig_V1_SR : BaseSerializable
	{
		#region Properties
		public string AuthStr { get; protected set; }
		#endregion

		#region Constructor
		public SetVaioConfig_V1_SR()
		{
			AuthStr = "";
		}
		public SetVaioConfig_V1_SR(string authStr)
		{
			AuthStr = authStr;
		}
		#endregion

		#region Public Methods
		public override void Serialize(StreamWriter s)
		{
			s.Write("<");
			// The value is written between quotes with no escaping, so a quote inside it is
			// refused, and the message keeps the value masked.
			if (AuthStr.Contains("\""))
			{
				throw new Exception("serializer cannot serialize strings with double quotes (\") member name=AuthStr val=****");
			}
			s.Write("<\"" + AuthStr + "\">");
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
			string strAuthStr = "";
			DeserializeString(s, '*', out strAuthStr);
			this.AuthStr = strAuthStr;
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
			SetVaioConfig_V1_SR other = (SetVaioConfig_V1_SR)o;
			// string.CompareTo orders by the current culture, not by raw character codes.
			res = AuthStr.CompareTo(other.AuthStr);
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


		public override int GetHashCode()
		{
			int res = 0;
			res += AuthStr.GetHashCode();
			return res;
		}

		public override string ToString()
		{
			StringBuilder result = new StringBuilder();
			result.Append("<");
			result.Append("AuthStr=");
			result.Append("****");
			result.Append(" ");
			result.Append(">");
			return result.ToString();
		}


		public override void SetRandom(Random rand)
		{
			AuthStr = RandomString(rand);
		}
		#endregion
	}

	public class SetVaioConfig_SR : BaseSerializable
	{
		#region Properties
		/// <summary>
		/// Both constructors and SetRandom set this to 1; only Deserialize stores another value,
		/// whatever the stream holds up to 1.
		/// </summary>
		public int Version { get; protected set; }
		private SetVaioConfig_V1_SR _V1;
		public SetVaioConfig_V1_SR V1
		{
			get
			{
				if (Version < 1)
				{
					throw new FormatException("trying to access field requires version 1 > current version " + Version);
				}
				return _V1;
			}
			protected set
			{
				_V1 = value;
			}
		}
		#endregion

		#region Constructor
		public SetVaioConfig_SR()
		{
			Version = 1;
			V1 = new SetVaioConfig_V1_SR();
		}
		public SetVaioConfig_SR(SetVaioConfig_V1_SR v1)
		{
			Version = 1;
			V1 = v1;
		}
		#endregion

		#region Public Methods
		public override void Serialize(StreamWriter s)
		{
			s.Write("<");
			s.Write(String.Format("<{0:X}>", Version));
			if (Version >= 1)
			{
				V1.Serialize(s);
			}
			s.Write(">");
		}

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
			int localVersion = 0;
			DeserializeInt(s, '*', out localVersion);
			Version = localVersion;
			// Versions above 1 are refused. Version 0 skips the body and leaves V1 as it was, and
			// the V1 getter then throws.
			if (Version > 1)
			{
				throw new FormatException("Version received " + Version + " too high");
			}
			if (Version >= 1)
			{
				// The body is read into a fresh object and stored only after its Deserialize call
				// returns, so a throw partway leaves the old V1 in place.
				SetVaioConfig_V1_SR local_V1 = new SetVaioConfig_V1_SR();
				local_V1.Deserialize(s, '*');
				V1 = local_V1;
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
			if (!Deserialize(s, '*'))
			{
				throw new FormatException("main class deserialization failed");
			}
		}


		public override int CompareTo(object o)
		{
			int res;
			SetVaioConfig_SR other = (SetVaioConfig_SR)o;
			// Version decides first. The bodies are compared only when the versions are equal and
			// at least 1, which keeps the V1 getter from throwing.
			res = Version.CompareTo(other.Version);
			if (res != 0)
			{
				return res;
			}
			if (Version >= 1)
			{
				res = V1.CompareTo(other.V1);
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
		/// Hashes the body only when Version reaches 1, as CompareTo compares it.
		/// </summary>
		public override int GetHashCode()
		{
			int res = 0;
			res += Version.GetHashCode();
			if (Version >= 1)
			{
				res += V1.GetHashCode();
			}
			return res;
		}

		public override string ToString()
		{
			StringBuilder result = new StringBuilder();
			result.Append("<");
			result.Append("Version=");
			result.Append(Version.ToString());
			result.Append(" ");
			if (Version >= 1)
			{
				result.Append("V1=");
				result.Append(V1.ToString());
				result.Append(" ");
			}
			result.Append(">");
			return result.ToString();
		}


		/// <summary>
		/// Version is 1, the highest version Deserialize reads; V1 is read only from version 1 on.
		/// </summary>
		public override void SetRandom(Random rand)
		{
			Version = 1;
			V1.SetRandom(rand);
		}
		#endregion
	}
}
