/*
 * Holds one peer's status (a 64-bit identifier, a nested PeerVraNetworkSettingsV2_SR and a
 * VraConnectionStatus_SR value) and converts it to and from a bracketed text form. Serialize
 * writes the three fields in a fixed order, and Deserialize reads them back in that same order, so
 * the two must change together. CompareTo orders the fields one after another, Equals and
 * GetHashCode build on it, and SetRandom fills all three for generated test data.
 */
#pragma warning disable 1591

namespace Ixdavan.VRA.Serialization
{
	using System;
	using System.Text;
	using System.IO;

	public class PeerVraStatusV2_SR : BaseSerializable
	{
		public System.UInt64 Identifier { get; protected set; }
		public PeerVraNetworkSettingsV2_SR NetworkSettings { get; protected set; }
		public VraConnectionStatus_SR ConnectionStatus { get; protected set; }

		/// <summary>
		/// SetRandom fills NetworkSettings in place, so the default constructor creates it here
		/// instead of leaving it null.
		/// </summary>
		public PeerVraStatusV2_SR()
		{
			Identifier = 0;
			NetworkSettings = new PeerVraNetworkSettingsV2_SR();
			ConnectionStatus = VraConnectionStatus_SR.VRA_CONNECTION_STATUS__NOT_CONNECTED;
		}

		public PeerVraStatusV2_SR( System.UInt64 identifier, PeerVraNetworkSettingsV2_SR networkSettings, VraConnectionStatus_SR connectionStatus )
		{
			this.Identifier = identifier;
			this.NetworkSettings = networkSettings;
			this.ConnectionStatus = connectionStatus;
		}

		/// <summary>
		/// Numbers are written as uppercase hex with no prefix. For Identifier 255 and a status of
		/// value 1, the output is "&lt;&lt;FF&gt;", then the nested settings text, then
		/// "&lt;1&gt;&gt;".
		/// </summary>
		public override void Serialize( StreamWriter s )
		{
			s.Write( "<" );
			s.Write( string.Format( "<{0:X}>", (System.UInt64)Identifier ) );
			NetworkSettings.Serialize( s );
			s.Write( string.Format( "<{0:X}>", ((Int32)ConnectionStatus) ) );
			s.Write( ">" );
		}

		/// <summary>
		/// If the first character is containerEndChar, this returns false so an enclosing list or
		/// dictionary can detect its end. Any first character other than that or '&lt;' throws.
		/// Fields are then read in Serialize's order, each with '*' as its end character, so each
		/// field is expected to be present.
		/// </summary>
		public bool Deserialize( StreamReader s, char containerEndChar )
		{
			char[] c = new char[2];
			s.Read( c, 0, 1 );
			if ( c[0] == containerEndChar )
				return false;
			if ( c[0] != '<' )
				throw new FormatException( "class serialization does not start with '<'" );
			{ System.UInt64 outValue; DeserializeUlong( s, '*', out outValue ); Identifier = outValue; }
			{ var obj = new PeerVraNetworkSettingsV2_SR(); obj.Deserialize( s, '*' ); NetworkSettings = obj; }
			{ VraConnectionStatus_SR outValue; DeserializeEnum<VraConnectionStatus_SR>( s, '*', out outValue ); ConnectionStatus = outValue; }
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

		/// <summary>
		/// Compares Identifier, then NetworkSettings, then ConnectionStatus, and returns the first
		/// non-zero result. The cast throws InvalidCastException when o is another type.
		/// </summary>
		public override int CompareTo( Object o )
		{
			int rv;
			var d = (PeerVraStatusV2_SR)o;
			rv = Identifier.CompareTo(d.Identifier);
			if(0!=rv) return rv;
			rv = NetworkSettings.CompareTo(d.NetworkSettings);
			if(0!=rv) return rv;
			rv = ConnectionStatus.CompareTo(d.ConnectionStatus);
			if(0!=rv) return rv;
			return 0;
		}

		/// <summary>
		/// The null check and the exact-type check come first, so the cast inside CompareTo cannot
		/// fail when called from here.
		/// </summary>
		public override Boolean Equals( Object obj )
		{
			if ( obj == null || this.GetType() != obj.GetType() )
				return false;
			return this.CompareTo( obj ) == 0;
		}

		public override int GetHashCode()
		{
			return 0 + Identifier.GetHashCode() + NetworkSettings.GetHashCode() + ConnectionStatus.GetHashCode();
		}

		public override String ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append( "<" );
			sb.Append( "Identifier=" );
			sb.Append( Identifier.ToString() );
			sb.Append( " " );
			sb.Append( "NetworkSettings=" );
			sb.Append( NetworkSettings.ToString() );
			sb.Append( " " );
			sb.Append( "ConnectionStatus=" );
			sb.Append( ConnectionStatus.ToString() );
			sb.Append( " " );
			sb.Append( ">" );
			return sb.ToString();
		}

		public override void SetRandom( Random rand )
		{
			Identifier = NextUInt64(rand);
			NetworkSettings.SetRandom( rand );
			ConnectionStatus = (VraConnectionStatus_SR)rand.Next(0, 100);
		}
	}
}
