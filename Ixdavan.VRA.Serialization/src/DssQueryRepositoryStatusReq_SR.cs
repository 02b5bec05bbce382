/*
 * Carries a single 64-bit repository id for a status query and moves it to and from the shared
 * bracketed stream text, writing the id as upper-case hex. Deserialize with an end character reads
 * back exactly what Serialize writes. CompareTo, Equals and GetHashCode depend on the id only.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
	public class DssQueryRepositoryStatusReq_SR : BaseSerializable
	{
		public UInt64 RepositoryId { get; protected set; }

		public DssQueryRepositoryStatusReq_SR()
		{
			RepositoryId = 0;
		}

		public DssQueryRepositoryStatusReq_SR(
			UInt64 repositoryId)
		{
			RepositoryId = repositoryId;
		}

		public override void Serialize(StreamWriter s)
		{
			s.Write("<");
			                       // {0:X} writes hex without a prefix, so id 255 becomes <<FF>>.
			                       s.Write(String.Format("<{0:X}>", RepositoryId));
			s.Write(">");
		}

		public Boolean Deserialize(StreamReader s, char containerEndChar)
		{
			char[] rc = new char[2];
			s.Read(rc, 0, 1);
			// A first character equal to containerEndChar yields false without reading further,
			// which lets a list loop stop on its terminator.
			if('\0' == 0 && rc[0] == containerEndChar) 
				return false;
			
			if (rc[0] != '<') 
				throw new FormatException("class serialization does not start with '<'");
			
			UInt64 tmpVal;
			DeserializeUlong(s, '*', out tmpVal);
			RepositoryId = tmpVal;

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
			DssQueryRepositoryStatusReq_SR other = (DssQueryRepositoryStatusReq_SR)o;
			res = RepositoryId.CompareTo(other.RepositoryId);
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
			  + RepositoryId.GetHashCode();
		}


		public override String ToString()
		{ 
			StringBuilder rc = new StringBuilder();
			rc.Append("<"); 
			
			rc.Append("RepositoryId="); 
				// ToString shows decimal, so the same id 255 appears as <RepositoryId=255 > here,
				// unlike the hex wire form.
				rc.Append(RepositoryId.ToString());
			rc.Append(" "); 
			
			rc.Append(">"); 
			return rc.ToString();
		}

		public override void SetRandom(Random rand)
		{
			RepositoryId = NextUInt64(rand);
		}

	}
}
