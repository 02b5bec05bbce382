/*
 * Holds a single 64-bit mirror identifier and converts it to and from a bracketed text form.
 * Ordering, equality and hashing are all based on that one value, and identifier 255 serializes as
 * <<FF>>.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
	#region QueryViewFilesReq_SR
	public class QueryViewFilesReq_SR: BaseSerializable
	{
		public UInt64 MirrorIdentifier { get; protected set; }

		public QueryViewFilesReq_SR()
		{
			MirrorIdentifier = 0;
		}


		public QueryViewFilesReq_SR(UInt64 mirrorIdentifier)
		{
			MirrorIdentifier = mirrorIdentifier;
		}
		
		public override void Serialize(StreamWriter s)
		{
			s.Write("<");

			s.Write(String.Format("<{0:X}>", this.MirrorIdentifier));

			s.Write(">");
		}

		/// <summary>
		/// Returns false if the first character equals containerEndChar and throws FormatException
		/// unless it is '&lt;'. After the identifier it requires '&gt;', and end of stream also
		/// ends in FormatException.
		/// </summary>
		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			char[] cbuf = new char[2];
			s.Read(cbuf, 0, 1);
			if (cbuf[0] == containerEndChar)
			{
                // empty class
                return false;
			}
			if (cbuf[0] != '<')
			{
				throw new System.FormatException("class serialization does not start with '<'");
			}

			UInt64 MirrorIdentifierTemp = 0;
			DeserializeUlong(s, '*', out MirrorIdentifierTemp);
			this.MirrorIdentifier = MirrorIdentifierTemp;

			s.Read(cbuf, 0, 1);
			if (cbuf[0] != '>')
			{
				throw new System.FormatException("class serialization does not end with '>'");
			}

			// not an empty class
			return true;
		}

		public override void Deserialize(StreamReader s)
		{
			// A top-level request cannot be empty, so a leading '*' raises FormatException.
			if (!Deserialize(s, '*'))
			{
				throw new System.FormatException("main class deserialization failed");
			}
		}

		public override int CompareTo(object o)
		{
			int cmp;
			
			// The cast throws InvalidCastException for another type, and a null o fails on the
			// field access.
			QueryViewFilesReq_SR casted_o = (QueryViewFilesReq_SR)o;
			
			cmp = this.MirrorIdentifier.CompareTo(casted_o.MirrorIdentifier);
			if (cmp != 0)
			{
				return cmp;
			}


			return 0;
		}

		// override object.Equals
		public override bool Equals(System.Object obj)
		{
			if (obj == null || GetType() != obj.GetType())
			{
				return false;
			}

			return this.CompareTo(obj) == 0 ;
		}

		// override object.GetHashCode
		public override int GetHashCode()
		{
			return 0
				+ this.MirrorIdentifier.GetHashCode();
		}


		
		/// <summary>
		/// Prints the identifier in decimal, so the value serialized as FF shows as
		/// &lt;MirrorIdentifier=255 &gt;.
		/// </summary>
		public override string ToString()
		{
			StringBuilder val = new StringBuilder();
			val.Append("<");
			
			val.Append("MirrorIdentifier="); 
			val.Append(this.MirrorIdentifier.ToString());
			val.Append(" ");

			val.Append(">");
			return val.ToString();
		}
		

		

		public override void SetRandom(Random rand)
		{
			this.MirrorIdentifier = NextUInt64(rand);

		}
	}
	#endregion;
}
