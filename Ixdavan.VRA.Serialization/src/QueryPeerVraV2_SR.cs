/*
 * Holds one 64-bit peer identifier and converts it to and from text of the form "<<hex>>"; for
 * example, 4096 becomes "<<1000>>". Deserialize reads the same three parts that Serialize writes.
 * CompareTo orders by the identifier alone, and Equals and GetHashCode follow from that value.
 */
#pragma warning disable 1591

namespace Ixdavan.VRA.Serialization
{
	using System;
	using System.Text;
	using System.IO;

	public class QueryPeerVraV2_SR : BaseSerializable
	{
		public System.UInt64 PeerVraIdentifier { get; protected set; }

		public QueryPeerVraV2_SR()
		{
			PeerVraIdentifier = 0;
		}

		public QueryPeerVraV2_SR( System.UInt64 peerVraIdentifier )
		{
			this.PeerVraIdentifier = peerVraIdentifier;
		}

		public override void Serialize( StreamWriter s )
		{
			s.Write( "<" );
			s.Write( string.Format( "<{0:X}>", (System.UInt64)PeerVraIdentifier ) );
			s.Write( ">" );
		}

		/// <summary>
		/// Returns false when the first character is containerEndChar. Any other first character
		/// than '&lt;' throws FormatException, and so does a missing closing '&gt;'.
		/// </summary>
		public bool Deserialize( StreamReader s, char containerEndChar )
		{
			char[] c = new char[2];
			s.Read( c, 0, 1 );
			if ( c[0] == containerEndChar )
				return false;
			if ( c[0] != '<' )
				throw new FormatException( "class serialization does not start with '<'" );
			{ System.UInt64 outValue; DeserializeUlong( s, '*', out outValue ); PeerVraIdentifier = outValue; }
			s.Read( c, 0, 1 );
			if ( c[0] != '>' )
				throw new FormatException( "class serialization does not end with '>'" );
			return true;
		}

		/// <summary>
		/// At top level '*' is the end character, so a stream whose first character is '*' makes
		/// the inner call return false, and that is turned into an exception.
		/// </summary>
		public override void Deserialize( StreamReader s )
		{
			if ( !Deserialize( s, '*' ) )
				throw new FormatException( "main class deserialization failed" );
		}

		public override int CompareTo( Object o )
		{
			int rv;
			var d = (QueryPeerVraV2_SR)o;
			rv = PeerVraIdentifier.CompareTo(d.PeerVraIdentifier);
			if(0!=rv) return rv;
			return 0;
		}

		public override Boolean Equals( Object obj )
		{
			if ( obj == null || this.GetType() != obj.GetType() )
				return false;
			return this.CompareTo( obj ) == 0;
		}

		public override int GetHashCode()
		{
			return 0 + PeerVraIdentifier.GetHashCode();
		}

		/// <summary>
		/// Prints the identifier in decimal, whereas Serialize uses hex.
		/// </summary>
		public override String ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append( "<" );
			sb.Append( "PeerVraIdentifier=" );
			sb.Append( PeerVraIdentifier.ToString() );
			sb.Append( " " );
			sb.Append( ">" );
			return sb.ToString();
		}

		public override void SetRandom( Random rand )
		{
			PeerVraIdentifier = NextUInt64(rand);
		}
	}
}
