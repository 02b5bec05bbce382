/*
 * Pairs a return code with a map from 64-bit identifiers to PeerVraStatusV2_SR entries and
 * converts the whole to and from bracketed text. The layout is "<", the hex code, "{", repeated
 * hex keys each followed by entry text, "}", then ">". Deserialize follows the same sequence,
 * requires an empty map beforehand and hands each entry to PeerVraStatusV2_SR.Deserialize.
 * CompareTo ranks by code, then count, then key-ordered entries, and Equals, GetHashCode and
 * SetRandom sit on top of these members.
 */
#pragma warning disable 1591

namespace Ixdavan.VRA.Serialization
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.IO;

	public class QueryPeerVrasV2Rsp_SR : BaseSerializable
	{
		public ReturnCode_SR ReturnCode { get; protected set; }
		public Dictionary<System.UInt64, PeerVraStatusV2_SR> PeerVrasStatus { get; protected set; }

		public QueryPeerVrasV2Rsp_SR()
		{
			ReturnCode = ReturnCode_SR.RC__SUCCESS;
			PeerVrasStatus = new Dictionary<System.UInt64, PeerVraStatusV2_SR>();
		}

		public QueryPeerVrasV2Rsp_SR( ReturnCode_SR returnCode, Dictionary<System.UInt64, PeerVraStatusV2_SR> peerVrasStatus )
		{
			this.ReturnCode = returnCode;
			this.PeerVrasStatus = peerVrasStatus;
		}

		public override void Serialize( StreamWriter s )
		{
			s.Write( "<" );
			s.Write( string.Format( "<{0:X}>", ((Int32)ReturnCode) ) );
			s.Write( "{" );
			// For code 0 and one entry under key 10, the output is "<<0>{<A>", then the entry's
			// text, then "}>". Entries come in whatever order the Dictionary enumerates them.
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
			// Parsed pairs are added by indexer, so reading into a map that already holds entries
			// is refused rather than merged.
			if(PeerVrasStatus.Count>0)
				throw new FormatException( "PeerVrasStatus is not empty" );
			s.Read( c, 0, 1 );
			if ( c[0] != '{' )
				throw new FormatException( "Dictionary serialization does not start with '}'" );
			for(;;)
			{
				System.UInt64 outKey = 0L;
				// A false key read ends the loop, with the closing '}' consumed, because the next
				// read expects '>'. The entry reader gets '}' as its end character, so a false
				// result there means a '}' where a value belongs, and that throws.
				if(!DeserializeUlong( s, '}', out outKey )) break;
				{ var valPeerVrasStatus = new PeerVraStatusV2_SR(); if(!valPeerVrasStatus.Deserialize( s, '}' ) ) throw new Exception("Unexpected dictionary value format"); PeerVrasStatus[outKey]=valPeerVrasStatus; }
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
			var d = (QueryPeerVrasV2Rsp_SR)o;
			rv = ReturnCode.CompareTo(d.ReturnCode);
			if(0!=rv) return rv;
			// Unequal counts return their difference: a map of 2 entries against one of 5 gives
			// -3.
			if(PeerVrasStatus.Count!=d.PeerVrasStatus.Count)
				return PeerVrasStatus.Count-d.PeerVrasStatus.Count;
			// Both maps are re-sorted by key, so entries are compared rank by rank regardless of
			// insertion order. The first differing key or entry decides the result.
			var d2 = new SortedDictionary<System.UInt64,PeerVraStatusV2_SR>(this.PeerVrasStatus);
			var d3 = new SortedDictionary<System.UInt64,PeerVraStatusV2_SR>(d.PeerVrasStatus);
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
			// Combines only the code and the count, which objects that compare equal always share.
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
			// Keys print in decimal here, unlike Serialize's hex, and a null entry prints as empty
			// text.
			foreach ( var pair in PeerVrasStatus ) { sb.Append( pair.Key.ToString() + "=>" ); sb.Append( ( pair.Value != null ? pair.Value.ToString() : "" ) + " " ); }
			sb.Append( "}" );
			sb.Append( " " );
			sb.Append( ">" );
			return sb.ToString();
		}

		public override void SetRandom( Random rand )
		{
			// Casts an integer from 0 to 99 to ReturnCode_SR. It then adds up to 999 randomly
			// keyed entries, each filled by its own SetRandom; a repeated key replaces the earlier
			// entry.
			ReturnCode = (ReturnCode_SR)rand.Next(0, 100);
			{
				Int32 elementCount = rand.Next(0, 1000);
				for(Int32 i=0; i<elementCount; i++)
				{
					System.UInt64 keyval2 = 0;
					keyval2 = BaseSerializable.NextUInt64(rand);
					PeerVraStatusV2_SR valval3 = new PeerVraStatusV2_SR();
					valval3.SetRandom(rand);
					PeerVrasStatus[keyval2]=valval3;
				}
			}
		}
	}
}
