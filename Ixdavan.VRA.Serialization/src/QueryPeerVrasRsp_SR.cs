/*
 * Holds a return code and a map from 64-bit identifiers to PeerVraStatus_SR entries, and converts
 * both to and from bracketed text. Serialize writes the code in hex, then, inside braces, each key
 * in hex followed by that entry's own serialized text. Deserialize reads the same sequence into a
 * map that must start empty. CompareTo orders by return code, then entry count, then entries in
 * key order, and Equals and GetHashCode build on that ordering.
 */
#pragma warning disable 1591

namespace Ixdavan.VRA.Serialization
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.IO;

	public class QueryPeerVrasRsp_SR : BaseSerializable
	{
		public ReturnCode_SR ReturnCode { get; protected set; }
		public Dictionary<System.UInt64, PeerVraStatus_SR> PeerVrasStatus { get; protected set; }

		public QueryPeerVrasRsp_SR()
		{
			ReturnCode = ReturnCode_SR.RC__SUCCESS;
			PeerVrasStatus = new Dictionary<System.UInt64, PeerVraStatus_SR>();
		}

		public QueryPeerVrasRsp_SR( ReturnCode_SR returnCode, Dictionary<System.UInt64, PeerVraStatus_SR> peerVrasStatus )
		{
			this.ReturnCode = returnCode;
			this.PeerVrasStatus = peerVrasStatus;
		}

		public override void Serialize( StreamWriter s )
		{
			s.Write( "<" );
			s.Write( string.Format( "<{0:X}>", ((Int32)ReturnCode) ) );
			s.Write( "{" );
			// Entries appear in Dictionary enumeration order, so two objects that compare equal
			// can still yield different text.
			foreach ( var pair in PeerVrasStatus ) { s.Write(string.Format("<{0:X}>",pair.Key)); pair.Value.Serialize( s ); }
			s.Write( "}" );
			s.Write( ">" );
		}

		public bool Deserialize( StreamReader s, char containerEndChar )
		{
			char[] c = new char[2];
			s.Read( c, 0, 1 );
			if ( c[0] == containerEndChar )
				return false;
			if ( c[0] != '<' )
				throw new FormatException( "class serialization does not start with '<'" );
			{ ReturnCode_SR outValue; DeserializeEnum<ReturnCode_SR>( s, '*', out outValue ); ReturnCode = outValue; }
			// Entries are added rather than replacing the map, so only an instance whose map is
			// still empty can be read into.
			if(PeerVrasStatus.Count>0)
				throw new FormatException( "PeerVrasStatus is not empty" );
			s.Read( c, 0, 1 );
			if ( c[0] != '{' )
				throw new FormatException( "Dictionary serialization does not start with '}'" );
			// Each pass reads a key and stops the loop when DeserializeUlong reports false. It
			// then reads the entry with '}' as its end character. If the entry reports false
			// there, this throws, because a key must always be followed by a value. A repeated key
			// keeps the later entry.
			for(;;)
			{
				System.UInt64 outKey = 0L;
				if(!DeserializeUlong( s, '}', out outKey )) break;
				{ var valPeerVrasStatus = new PeerVraStatus_SR(); if(!valPeerVrasStatus.Deserialize( s, '}' ) ) throw new Exception("Unexpected dictionary value format"); PeerVrasStatus[outKey]=valPeerVrasStatus; }
			}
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
			var d = (QueryPeerVrasRsp_SR)o;
			// The return code decides first; counts and entries matter only when the codes are
			// equal.
			rv = ReturnCode.CompareTo(d.ReturnCode);
			if(0!=rv) return rv;
			if(PeerVrasStatus.Count!=d.PeerVrasStatus.Count)
				return PeerVrasStatus.Count-d.PeerVrasStatus.Count;
			// Sorted copies let the walk pair up entries of the same key rank. Because the counts
			// already match, both enumerators run out together.
			var d2 = new SortedDictionary<System.UInt64,PeerVraStatus_SR>(this.PeerVrasStatus);
			var d3 = new SortedDictionary<System.UInt64,PeerVraStatus_SR>(d.PeerVrasStatus);
			var e1 = d2.GetEnumerator();
			var e2 = d3.GetEnumerator();
			while(e1.MoveNext() && e2.MoveNext())
			{
				var p1 = e1.Current;
				var p2 = e2.Current;
				rv = (p1.Key).CompareTo(p2.Key);
				if(0!=rv) return rv;
				rv = (p1.Value).CompareTo(p2.Value);
				if(0!=rv) return rv;
			}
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
			// Uses only the code and the entry count, which objects that compare equal share. This
			// keeps it consistent with Equals without hashing every entry.
			return 0 + ReturnCode.GetHashCode() + PeerVrasStatus.Count;
		}

		public override String ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append( "<" );
			sb.Append( "ReturnCode=" );
			sb.Append( ReturnCode.ToString() );
			sb.Append( " " );
			sb.Append( "PeerVrasStatus=" );
			sb.Append( "{" );
			// A null entry prints as empty text instead of throwing.
			foreach ( var pair in PeerVrasStatus ) { sb.Append( pair.Key.ToString() + "=>" ); sb.Append( ( pair.Value != null ? pair.Value.ToString() : "" ) + " " ); }
			sb.Append( "}" );
			sb.Append( " " );
			sb.Append( ">" );
			return sb.ToString();
		}

		public override void SetRandom( Random rand )
		{
			// The code is an integer from 0 to 99 cast to the enum. The map then gains up to 999
			// random entries on top of any it already has.
			ReturnCode = (ReturnCode_SR)rand.Next(0, 100);
			{
				Int32 elementCount = rand.Next(0, 1000);
				for(Int32 i=0; i<elementCount; i++)
				{
					System.UInt64 keyval2 = 0;
					keyval2 = BaseSerializable.NextUInt64(rand);
					PeerVraStatus_SR valval3 = new PeerVraStatus_SR();
					valval3.SetRandom(rand);
					PeerVrasStatus[keyval2]=valval3;
				}
			}
		}
	}
}
