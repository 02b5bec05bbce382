/*
 * Describes one repository by a 64-bit id, two enum states and a nested statistics object.
 * Serialize writes the id, both enums as hex ints, and then the statistics' own bracketed block,
 * all inside an outer '<' and '>'. Deserialize mirrors that order, using DeserializeEnum for the
 * enums and a fresh DssRepositoryStatistics_SR for the nested block. Ordering compares the id,
 * then the state, then the connection status, then the statistics.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
	public class DssRepositoryStatus_SR : BaseSerializable
	{
		public UInt64 RepositoryId { get; protected set; }
		public ObjectState_SR RepositoryState { get; protected set; }
		public RepositoryConnectionStatus_SR ConnectionStatus { get; protected set; }
		public DssRepositoryStatistics_SR Statistics { get; protected set; }

		public DssRepositoryStatus_SR()
		{
			RepositoryId = 0;
			RepositoryState = ObjectState_SR.OBJECT_STATE__NOT_EXIST;
			ConnectionStatus = RepositoryConnectionStatus_SR.REPOSITORY__CONNECTED;
			Statistics = new DssRepositoryStatistics_SR();
		}

		public DssRepositoryStatus_SR(
			UInt64 repositoryId,
			ObjectState_SR repositoryState,
			RepositoryConnectionStatus_SR connectionStatus,
			DssRepositoryStatistics_SR statistics)
		{
			RepositoryId = repositoryId;
			RepositoryState = repositoryState;
			ConnectionStatus = connectionStatus;
			Statistics = statistics;
		}

		public override void Serialize(StreamWriter s)
		{
			s.Write("<");
			                       s.Write(String.Format("<{0:X}>", RepositoryId));
			                       // Enums are cast to int before hex formatting, so the wire
			                       // holds their numeric values, not their names; an enum value of
			                       // 10 writes <A>.
			                       s.Write(String.Format("<{0:X}>", (int)RepositoryState));
			                       s.Write(String.Format("<{0:X}>", (int)ConnectionStatus));
			                                                       // The nested block follows directly, giving
			                                                       // <<id><state><conn><<six fields>>> overall.
			                                                       Statistics.Serialize(s);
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
			
			UInt64 tmpVal;
			DeserializeUlong(s, '*', out tmpVal);
			RepositoryId = tmpVal;

			ObjectState_SR tmpVal_2 = ObjectState_SR.OBJECT_STATE__NOT_EXIST;
			DeserializeEnum<ObjectState_SR>(s, '*', out tmpVal_2);
			RepositoryState = tmpVal_2;

			RepositoryConnectionStatus_SR tmpVal_3 = RepositoryConnectionStatus_SR.REPOSITORY__CONNECTED;
			DeserializeEnum<RepositoryConnectionStatus_SR>(s, '*', out tmpVal_3);
			ConnectionStatus = tmpVal_3;

			DssRepositoryStatistics_SR tmpVal_4 = new DssRepositoryStatistics_SR();
			// The nested call consumes the statistics block including its closing '>', so the next
			// read sees this object's own '>'.
			tmpVal_4.Deserialize(s, '*');
			Statistics = tmpVal_4;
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
			DssRepositoryStatus_SR other = (DssRepositoryStatus_SR)o;
			res = RepositoryId.CompareTo(other.RepositoryId);
			if (res != 0) return res;
			// Enum CompareTo orders by the underlying numeric value, matching the ints written on
			// the wire.
			res = RepositoryState.CompareTo(other.RepositoryState);
			if (res != 0) return res;
			res = ConnectionStatus.CompareTo(other.ConnectionStatus);
			if (res != 0) return res;
			res = Statistics.CompareTo(other.Statistics);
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
			// Sum of the four field hashes, wrapping on overflow; Statistics contributes its own
			// summed hash.
			return 0
			  + RepositoryId.GetHashCode()
			  + RepositoryState.GetHashCode()
			  + ConnectionStatus.GetHashCode()
			  + Statistics.GetHashCode();
		}


		public override String ToString()
		{ 
			StringBuilder rc = new StringBuilder();
			rc.Append("<"); 
			
			rc.Append("RepositoryId="); 
				rc.Append(RepositoryId.ToString());
			rc.Append(" "); 
			
			rc.Append("RepositoryState="); 
				rc.Append(RepositoryState.ToString());
			rc.Append(" "); 
			
			rc.Append("ConnectionStatus="); 
				rc.Append(ConnectionStatus.ToString());
			rc.Append(" "); 
			
			rc.Append("Statistics="); 
				rc.Append(Statistics.ToString());
			rc.Append(" "); 
			
			rc.Append(">"); 
			return rc.ToString();
		}

		public override void SetRandom(Random rand)
		{
			RepositoryId = NextUInt64(rand);
			// rand.Next(0, 100) gives 0–99 cast straight to the enum, so a value need not match a
			// named member; ToString then shows the number.
			RepositoryState = (ObjectState_SR)rand.Next(0, 100);
			ConnectionStatus = (RepositoryConnectionStatus_SR)rand.Next(0, 100);
			// Statistics is randomized in place on the existing object rather than replaced.
			Statistics.SetRandom(rand);
		}

	}
}
