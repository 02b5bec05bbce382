/*
 * Holds a clock-sync identifier and a remote clock string, and converts them to and from a
 * bracketed text form that Deserialize reads back in the same field order Serialize writes.
 * Serialize writes '<', then each field in its own angle brackets, then '>'. Deserialize reads
 * that shape through inherited helpers and checks the two outer brackets. CompareTo orders by
 * ClockSyncId and then RemoteClock, and Equals and GetHashCode use the same two fields.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
	public class ClockSyncAndKeepAlive_SR : BaseSerializable
	{
		public UInt64 ClockSyncId { get; protected set; }
		public string RemoteClock { get; protected set; }

		public ClockSyncAndKeepAlive_SR()
		{
			ClockSyncId = 0;
			RemoteClock = "";
		}

		/// <summary>
		/// remoteClock must not be null, because Serialize, CompareTo and GetHashCode all call
		/// methods on it.
		/// </summary>
		public ClockSyncAndKeepAlive_SR(UInt64 clockSyncId, string remoteClock)
		{
			ClockSyncId = clockSyncId;
			RemoteClock = remoteClock;
		}

		public override void Serialize(StreamWriter s)
		{
			s.Write("<");
			// Numbers are written as hex with no prefix: ClockSyncId 255 with RemoteClock "abc"
			// gives <<FF><"abc">>.
			s.Write(string.Format("<{0:X}>", ClockSyncId));
			if (RemoteClock.Contains("\""))
				throw new Exception("serializer cannot serialize strings with double quotes (\") member name=RemoteClock val=" + RemoteClock);
			s.Write("<\"" + RemoteClock + "\">");
			s.Write(">");
		}

		/// <summary>
		/// If the first character is containerEndChar, this returns false without reading further.
		/// A stream already at its end reads nothing, so check[0] stays '\0' and FormatException is
		/// raised.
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

			UInt64 newClockSyncId = 0;
			DeserializeUlong(s, '*', out newClockSyncId);
			this.ClockSyncId = newClockSyncId;

			string newRemoteClock = "";
			DeserializeString(s, '*', out newRemoteClock);
			this.RemoteClock = newRemoteClock;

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
			ClockSyncAndKeepAlive_SR right = (ClockSyncAndKeepAlive_SR)o;

			retVal = this.ClockSyncId.CompareTo(right.ClockSyncId);
			if (retVal != 0) return retVal;

			retVal = this.RemoteClock.CompareTo(right.RemoteClock);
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

			retVal += this.ClockSyncId.GetHashCode();
			retVal += this.RemoteClock.GetHashCode();

			return retVal;
		}

		public override string ToString()
		{
			StringBuilder retVal = new StringBuilder();
			retVal.Append("<");

			retVal.Append("ClockSyncId=");
			retVal.Append(ClockSyncId.ToString());
			retVal.Append(" ");

			retVal.Append("RemoteClock=");
			retVal.Append(RemoteClock.ToString());
			retVal.Append(" ");

			retVal.Append(">");
			return retVal.ToString();
		}

		public override void SetRandom(Random rand)
		{
			ClockSyncId = NextUInt64(rand);
			RemoteClock = RandomString(rand);
		}
	}
}
