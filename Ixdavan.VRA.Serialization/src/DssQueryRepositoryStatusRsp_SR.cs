/*
 * Pairs a repository status with a result value and serializes them by nesting, so each child
 * writes its own bracketed block between this object's outer '<' and '>'. Deserialization creates
 * fresh child objects and reads them in the order Status then Res. Serialize, Deserialize and
 * CompareTo must therefore keep the same field order. Equality and ordering are decided by Status
 * first and Res second.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
	public class DssQueryRepositoryStatusRsp_SR : BaseSerializable
	{
		public DssRepositoryStatus_SR Status { get; protected set; }
		public RcWithInnerError_SR Res { get; protected set; }

		public DssQueryRepositoryStatusRsp_SR()
		{
			Status = new DssRepositoryStatus_SR();
			Res = new RcWithInnerError_SR();
		}

		public DssQueryRepositoryStatusRsp_SR(
			DssRepositoryStatus_SR status,
			RcWithInnerError_SR res)
		{
			// The passed objects are stored as references, so later changes made through them show
			// up in this response.
			Status = status;
			Res = res;
		}

		public override void Serialize(StreamWriter s)
		{
			s.Write("<");
			                       // Children write inline, so the output is '<', then Status's
			                       // block, then Res's block, then '>'.
			                       Status.Serialize(s);
			                       Res.Serialize(s);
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
			
			DssRepositoryStatus_SR tmpVal = new DssRepositoryStatus_SR();
			// DssRepositoryStatus_SR.Deserialize consumes its own opening and closing brackets,
			// which leaves the stream positioned at Res's block.
			tmpVal.Deserialize(s, '*');
			Status = tmpVal;

			RcWithInnerError_SR tmpVal_2 = new RcWithInnerError_SR();
			tmpVal_2.Deserialize(s, '*');
			Res = tmpVal_2;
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
			DssQueryRepositoryStatusRsp_SR other = (DssQueryRepositoryStatusRsp_SR)o;
			res = Status.CompareTo(other.Status);
			if (res != 0) return res;
			res = Res.CompareTo(other.Res);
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
			// Sum of the two child hashes; int addition wraps silently in the default unchecked
			// context.
			return 0
			  + Status.GetHashCode()
			  + Res.GetHashCode();
		}


		public override String ToString()
		{ 
			StringBuilder rc = new StringBuilder();
			rc.Append("<"); 
			
			rc.Append("Status="); 
				rc.Append(Status.ToString());
			rc.Append(" "); 
			
			rc.Append("Res="); 
				rc.Append(Res.ToString());
			rc.Append(" "); 
			
			rc.Append(">"); 
			return rc.ToString();
		}

		public override void SetRandom(Random rand)
		{
			Status.SetRandom(rand);
			Res.SetRandom(rand);
		}

	}
}
