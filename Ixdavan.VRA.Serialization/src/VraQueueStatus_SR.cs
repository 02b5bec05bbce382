/*
 * Holds five unsigned counters, three 64-bit and two 32-bit, and converts them to and from the
 * shared bracketed text form with each value in hex. Serialize and Deserialize must list the
 * fields in the same order: IncomingBytes, OutgoingBytes, OutgoingDataBytes, OccupancyBytes,
 * SyncReadRate. Each field's read helper must also match its width. There are no strings, so
 * Serialize has no content check.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
	public class VraQueueStatus_SR : BaseSerializable
	{
		public UInt64 IncomingBytes { get; protected set; }
		public UInt64 OutgoingBytes { get; protected set; }
		public UInt64 OutgoingDataBytes { get; protected set; }
		public UInt32 OccupancyBytes { get; protected set; }
		public UInt32 SyncReadRate { get; protected set; }

		public VraQueueStatus_SR()
		{
			IncomingBytes = 0;
			OutgoingBytes = 0;
			OutgoingDataBytes = 0;
			OccupancyBytes = 0;
			SyncReadRate = 0;
		}

		public VraQueueStatus_SR(UInt64 incomingBytes, UInt64 outgoingBytes, UInt64 outgoingDataBytes, UInt32 occupancyBytes, UInt32 syncReadRate)
		{
			IncomingBytes = incomingBytes;
			OutgoingBytes = outgoingBytes;
			OutgoingDataBytes = outgoingDataBytes;
			OccupancyBytes = occupancyBytes;
			SyncReadRate = syncReadRate;
		}

		public override void Serialize(StreamWriter s)
		{
			s.Write("<");
			s.Write(string.Format("<{0:X}>", IncomingBytes));
			s.Write(string.Format("<{0:X}>", OutgoingBytes));
			s.Write(string.Format("<{0:X}>", OutgoingDataBytes));
			// OccupancyBytes and SyncReadRate are 32-bit, so each takes at most eight hex digits:
			// 4096 is written <1000> and UInt32.MaxValue <FFFFFFFF>. The 64-bit counters take up
			// to sixteen.
			s.Write(string.Format("<{0:X}>", OccupancyBytes));
			s.Write(string.Format("<{0:X}>", SyncReadRate));
			s.Write(">");
		}

		/// <summary>
		/// The first character read decides the case: containerEndChar returns false and leaves the
		/// fields untouched, '&lt;' leads to reading all five fields, and anything else throws. At
		/// end of stream Read fills nothing, check[0] stays '\0', and the '&lt;' test throws.
		/// </summary>
		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			char[] check = new char[2];
			s.Read(check, 0, 1);
			if (check[0] == containerEndChar)
			{
				return false;
			}
			if (check[0] != '<')
			{
				throw new FormatException("class serialization does not start with '<'");
			}

			UInt64 newIncomingBytes = 0;
			DeserializeUlong(s, '*', out newIncomingBytes);
			this.IncomingBytes = newIncomingBytes;

			UInt64 newOutgoingBytes = 0;
			DeserializeUlong(s, '*', out newOutgoingBytes);
			this.OutgoingBytes = newOutgoingBytes;

			UInt64 newOutgoingDataBytes = 0;
			DeserializeUlong(s, '*', out newOutgoingDataBytes);
			this.OutgoingDataBytes = newOutgoingDataBytes;

			// The 32-bit fields go through DeserializeUint rather than DeserializeUlong, matching
			// their declared type.
			UInt32 newOccupancyBytes = 0;
			DeserializeUint(s, '*', out newOccupancyBytes);
			this.OccupancyBytes = newOccupancyBytes;

			UInt32 newSyncReadRate = 0;
			DeserializeUint(s, '*', out newSyncReadRate);
			this.SyncReadRate = newSyncReadRate;

			s.Read(check, 0, 1);
			if (check[0] != '>')
			{
				throw new FormatException("class serialization does not end with '>'");
			}

			return true;
		}

		public override void Deserialize(StreamReader s)
		{
			if (!Deserialize(s, '*'))
			{
				throw new FormatException("main class deserialization failed");
			}
		}

		public override int CompareTo(object o)
		{
			int retVal = 0;
			VraQueueStatus_SR right = (VraQueueStatus_SR)o;

			// Counters compare in field order, so IncomingBytes decides first and SyncReadRate
			// decides only when the four before it are equal.
			retVal = this.IncomingBytes.CompareTo(right.IncomingBytes);
			if (retVal != 0) return retVal;

			retVal = this.OutgoingBytes.CompareTo(right.OutgoingBytes);
			if (retVal != 0) return retVal;

			retVal = this.OutgoingDataBytes.CompareTo(right.OutgoingDataBytes);
			if (retVal != 0) return retVal;

			retVal = this.OccupancyBytes.CompareTo(right.OccupancyBytes);
			if (retVal != 0) return retVal;

			retVal = this.SyncReadRate.CompareTo(right.SyncReadRate);
			if (retVal != 0) return retVal;

			return 0;
		}

		public override bool Equals(object obj)
		{
			if (obj == null || this.GetType() != obj.GetType())
				return false;
			else
				return (this.CompareTo(obj) == 0);
		}

		public override int GetHashCode()
		{
			int retVal = 0;

			// The five hashes are added, so values that differ only in which counter holds them
			// collide: Incoming 1 Outgoing 2 hashes the same as Incoming 2 Outgoing 1.
			retVal += this.IncomingBytes.GetHashCode();
			retVal += this.OutgoingBytes.GetHashCode();
			retVal += this.OutgoingDataBytes.GetHashCode();
			retVal += this.OccupancyBytes.GetHashCode();
			retVal += this.SyncReadRate.GetHashCode();

			return retVal;
		}

		public override string ToString()
		{
			StringBuilder retVal = new StringBuilder();
			retVal.Append("<");

			retVal.Append("IncomingBytes=");
			retVal.Append(IncomingBytes.ToString());
			retVal.Append(" ");

			retVal.Append("OutgoingBytes=");
			retVal.Append(OutgoingBytes.ToString());
			retVal.Append(" ");

			retVal.Append("OutgoingDataBytes=");
			retVal.Append(OutgoingDataBytes.ToString());
			retVal.Append(" ");

			retVal.Append("OccupancyBytes=");
			retVal.Append(OccupancyBytes.ToString());
			retVal.Append(" ");

			retVal.Append("SyncReadRate=");
			retVal.Append(SyncReadRate.ToString());
			retVal.Append(" ");

			retVal.Append(">");
			return retVal.ToString();
		}

		public override void SetRandom(Random rand)
		{
			IncomingBytes = NextUInt64(rand);
			OutgoingBytes = NextUInt64(rand);
			OutgoingDataBytes = NextUInt64(rand);
			OccupancyBytes = NextUInt32(rand);
			SyncReadRate = NextUInt32(rand);
		}
	}
}
