/*
 * Wraps a single PeerVraStatusV2_SR, adding one outer pair of angle brackets around its text when
 * writing and checking for them when reading. Comparison, equality, hashing and random filling all
 * pass straight through to that nested status.
 */
#pragma warning disable 1591

namespace Ixdavan.VRA.Serialization
{
	using System;
	using System.Text;
	using System.IO;

	public class QueryPeerVraV2Rsp_SR : BaseSerializable
	{
		public PeerVraStatusV2_SR PeerVraStatus { get; protected set; }

		/// <summary>
		/// Creates the nested status so that SetRandom, which fills it in place, has an object to
		/// work on.
		/// </summary>
		public QueryPeerVraV2Rsp_SR()
		{
			PeerVraStatus = new PeerVraStatusV2_SR();
		}

		public QueryPeerVraV2Rsp_SR( PeerVraStatusV2_SR peerVraStatus )
		{
			this.PeerVraStatus = peerVraStatus;
		}

		/// <summary>
		/// The nested status's own brackets sit inside this pair, which gives text such as
		/// "&lt;&lt;&lt;FF&gt;" … "&lt;1&gt;&gt;&gt;".
		/// </summary>
		public override void Serialize( StreamWriter s )
		{
			s.Write( "<" );
			PeerVraStatus.Serialize( s );
			s.Write( ">" );
		}

		/// <summary>
		/// A leading containerEndChar returns false, which lets this object appear as an element of
		/// an enclosing container. The nested status is read with '*' as its end character, so it
		/// must be present.
		/// </summary>
		public bool Deserialize( StreamReader s, char containerEndChar )
		{
			char[] c = new char[2];
			s.Read( c, 0, 1 );
			if ( c[0] == containerEndChar )
				return false;
			if ( c[0] != '<' )
				throw new FormatException( "class serialization does not start with '<'" );
			{ var obj = new PeerVraStatusV2_SR(); obj.Deserialize( s, '*' ); PeerVraStatus = obj; }
			s.Read( c, 0, 1 );
			if ( c[0] != '>' )
				throw new FormatException( "class serialization does not end with '>'" );
			return true;
		}

		public override void Deserialize( StreamReader s )
		{
			if ( !Deserialize( s, '*' ) )
				throw new FormatException( "main class deserialization failed" );
		}

		public override int CompareTo( Object o )
		{
			int rv;
			var d = (QueryPeerVraV2Rsp_SR)o;
			rv = PeerVraStatus.CompareTo(d.PeerVraStatus);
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
			return 0 + PeerVraStatus.GetHashCode();
		}

		public override String ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append( "<" );
			sb.Append( "PeerVraStatus=" );
			sb.Append( PeerVraStatus.ToString() );
			sb.Append( " " );
			sb.Append( ">" );
			return sb.ToString();
		}

		public override void SetRandom( Random rand )
		{
			PeerVraStatus.SetRandom( rand );
		}
	}
}
