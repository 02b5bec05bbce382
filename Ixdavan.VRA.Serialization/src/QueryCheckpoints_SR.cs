/*
 * Carries a map from 64-bit mirror identifiers to 64-bit checkpoint values and converts it to and
 * from bracketed text, with the entries enclosed in braces. Deserialize reads pairs until the
 * braces close and adds them to the existing map, which must be empty beforehand. CompareTo
 * compares entry counts first and then walks both maps in key order. Equals delegates to
 * CompareTo, and GetHashCode uses only the count, so maps that compare equal always hash alike.
 */
#pragma warning disable 1591

namespace Ixdavan.VRA.Serialization
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.IO;

	public class QueryCheckpoints_SR : BaseSerializable
	{
		public Dictionary<System.UInt64, System.UInt64> MirrorIdentifiersToOldestCheckpoints { get; protected set; }

		public QueryCheckpoints_SR()
		{
			MirrorIdentifiersToOldestCheckpoints = new Dictionary<System.UInt64, System.UInt64>();
		}

		public QueryCheckpoints_SR( Dictionary<System.UInt64, System.UInt64> mirrorIdentifiersToOldestCheckpoints )
		{
			this.MirrorIdentifiersToOldestCheckpoints = mirrorIdentifiersToOldestCheckpoints;
		}

		public override void Serialize( StreamWriter s )
		{
			s.Write( "<" );
			s.Write( "{" );
			// Each pair becomes two hex fields: key 16 with value 3 gives "<10><3>". Pairs follow
			// Dictionary enumeration order, so two maps that compare equal can still produce
			// different text.
			foreach ( var pair in MirrorIdentifiersToOldestCheckpoints ) { s.Write(string.Format("<{0:X}>",pair.Key)); s.Write(string.Format("<{0:X}>",pair.Value)); }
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
			// Values are added by indexer rather than replacing the map, so this refuses to merge
			// into entries left over from construction or an earlier read.
			if(MirrorIdentifiersToOldestCheckpoints.Count>0)
				throw new FormatException( "MirrorIdentifiersToOldestCheckpoints is not empty" );
			s.Read( c, 0, 1 );
			if ( c[0] != '{' )
				throw new FormatException( "Dictionary serialization does not start with '}'" );
			// The loop ends when DeserializeUlong reports false for a key. The read after the loop
			// expects '>', so the closing '}' must already have been consumed by then. A key with
			// no readable value after it throws.
			for(;;)
			{
				System.UInt64 outKey = 0L;
				if(!DeserializeUlong( s, '}', out outKey )) break;
				System.UInt64 outValue = 0L;
				if(!DeserializeUlong( s, '}', out outValue )) throw new Exception("Unexpected dictionary value format");
				// If a key appears twice in the input, the later value is kept.
				MirrorIdentifiersToOldestCheckpoints[outKey]=outValue;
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
			var d = (QueryCheckpoints_SR)o;
			// The map with fewer entries sorts first. Counts are never negative, so this
			// subtraction cannot overflow.
			if(MirrorIdentifiersToOldestCheckpoints.Count!=d.MirrorIdentifiersToOldestCheckpoints.Count)
				return MirrorIdentifiersToOldestCheckpoints.Count-d.MirrorIdentifiersToOldestCheckpoints.Count;
			// Copying both maps into SortedDictionary makes the walk follow ascending keys, so
			// insertion order has no effect. For example, {1:5, 2:7} equals {2:7, 1:5}, while
			// {1:5} against {1:6} gives a negative result from the value comparison.
			var d2 = new SortedDictionary<System.UInt64,System.UInt64>(this.MirrorIdentifiersToOldestCheckpoints);
			var d3 = new SortedDictionary<System.UInt64,System.UInt64>(d.MirrorIdentifiersToOldestCheckpoints);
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
			return 0 + MirrorIdentifiersToOldestCheckpoints.Count;
		}

		public override String ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append( "<" );
			sb.Append( "MirrorIdentifiersToOldestCheckpoints=" );
			sb.Append( "{" );
			// Keys and values print in decimal here, whereas Serialize writes them in hex.
			foreach ( var pair in MirrorIdentifiersToOldestCheckpoints ) { sb.Append( pair.Key.ToString() + "=>" ); sb.Append( pair.Value.ToString() + " " ); }
			sb.Append( "}" );
			sb.Append( " " );
			sb.Append( ">" );
			return sb.ToString();
		}

		public override void SetRandom( Random rand )
		{
			{
				// Adds between 0 and 999 random pairs to whatever the map already holds. A
				// repeated random key overwrites the earlier pair, so the final count can be
				// lower.
				Int32 elementCount = rand.Next(0, 1000);
				for(Int32 i=0; i<elementCount; i++)
				{
					System.UInt64 keyval2 = 0;
					keyval2 = BaseSerializable.NextUInt64(rand);
					System.UInt64 valval3 = 0;
					valval3 = BaseSerializable.NextUInt64(rand);
					MirrorIdentifiersToOldestCheckpoints[keyval2]=valval3;
				}
			}
		}
	}
}
