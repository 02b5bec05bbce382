using System;
using System.IO;
using System.Text;
using Ixdavan.VRA.Serialization;

namespace Ixdavan.VRA.Serialization
{
	/// <summary>
	/// Generated code for serialization and deserialization
	/// </summary>
	public class MirrorStatusV3_SR : BaseSerializable
	{
		/// <summary>
		/// Same twelve fields and order as MirrorStatus_SR except that View is ViewStatus_SR, which
		/// adds an optional Dlp; the two formats are not interchangeable.
		/// </summary>
		public 	MirrorInfoV2_SR Info { get; protected set; }
		public 	MirrorStateV2_SR State { get; protected set; }
		public 	LogStatus_SR Log { get; protected set; }
		/// <summary>
		/// This nested record carries an optional field, so its text length varies with whether Dlp
		/// is present.
		/// </summary>
		public 	ViewStatus_SR View { get; protected set; }
		public 	SyncStatusV2_SR Sync { get; protected set; }
		public 	BackupStatus_SR Backup { get; protected set; }
		public 	CloneStatus_SR Clone { get; protected set; }
		public 	MirrorPerfCounters_SR PerfCounters { get; protected set; }
		public 	JournalSizeStats_SR JournalSize { get; protected set; }
		public 	ViewJournalUsageStats_SR ViewJournalUsage { get; protected set; }
		/// <summary>
		/// Written as bracketed uppercase hex, for example 255 becomes &lt;FF&gt;.
		/// </summary>
		public 	UInt64 LastViewRlItemCount { get; protected set; }
		public 	CscanStatus_SR Cscan { get; protected set; }

		/// <summary>
		/// Default constructor
		/// </summary>
		public MirrorStatusV3_SR()
		{
			// Nested records start as empty instances so the other members can use them without
			// null checks; View starts with a null Dlp.
			this.Info = new MirrorInfoV2_SR();
			this.State = new MirrorStateV2_SR();
			this.Log = new LogStatus_SR();
			this.View = new ViewStatus_SR();
			this.Sync = new SyncStatusV2_SR();
			this.Backup = new BackupStatus_SR();
			this.Clone = new CloneStatus_SR();
			this.PerfCounters = new MirrorPerfCounters_SR();
			this.JournalSize = new JournalSizeStats_SR();
			this.ViewJournalUsage = new ViewJournalUsageStats_SR();
			this.LastViewRlItemCount = 0;
			this.Cscan = new CscanStatus_SR();
		}

		/// <summary>
		/// Constructor with service parameters
		/// </summary>
		public MirrorStatusV3_SR(MirrorInfoV2_SR info, MirrorStateV2_SR state, LogStatus_SR log, ViewStatus_SR view, SyncStatusV2_SR sync, BackupStatus_SR backup, CloneStatus_SR clone, MirrorPerfCounters_SR perfCounters, JournalSizeStats_SR journalSize, ViewJournalUsageStats_SR viewJournalUsage, UInt64 lastViewRlItemCount, CscanStatus_SR cscan)
		{
			// References are stored as given, not copied; a null argument makes Serialize,
			// CompareTo, GetHashCode and ToString throw later.
			this.Info = info;
			this.State = state;
			this.Log = log;
			this.View = view;
			this.Sync = sync;
			this.Backup = backup;
			this.Clone = clone;
			this.PerfCounters = perfCounters;
			this.JournalSize = journalSize;
			this.ViewJournalUsage = viewJournalUsage;
			this.LastViewRlItemCount = lastViewRlItemCount;
			this.Cscan = cscan;
		}

		/// <summary>
		/// Serialization of the Object
		/// </summary>
		public override void Serialize(StreamWriter s)
		{
			// Outer bracket; each nested record adds its own bracket pair inside it.
			s.Write("<");

			// Serialization class Info
			this.Info.Serialize(s);

			// Serialization class State
			this.State.Serialize(s);

			// Serialization class Log
			this.Log.Serialize(s);

			// Serialization class View
			this.View.Serialize(s);

			// Serialization class Sync
			this.Sync.Serialize(s);

			// Serialization class Backup
			this.Backup.Serialize(s);

			// Serialization class Clone
			this.Clone.Serialize(s);

			// Serialization class PerfCounters
			this.PerfCounters.Serialize(s);

			// Serialization class JournalSize
			this.JournalSize.Serialize(s);

			// Serialization class ViewJournalUsage
			this.ViewJournalUsage.Serialize(s);

			// Serialization of UInt64
			s.Write(string.Format("<{0:X}>", this.LastViewRlItemCount));

			// Serialization class Cscan
			this.Cscan.Serialize(s);

			s.Write(">");
		}

		/// <summary>
		/// Deserialization of the Object
		/// </summary>
		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			// Check the start of the class
			char[] buffer = new char[2];
			// Reads one character; only buffer[0] is inspected.
			s.Read(buffer, 0, 1);

			// Check the end of a container
			if (buffer[0] == containerEndChar)
			{
				// False means the container end character was read instead of a record.
				return false;
			}

			// Check the start of the class
			if (buffer[0] != '<')
			{
				// Fields carry no names and follow a fixed order, so any other first character is
				// unrecoverable.
				throw new FormatException("class serialization does not start with '<'");
			}

			// Deserialization class MirrorInfoV2_SR
			MirrorInfoV2_SR varInfo = new MirrorInfoV2_SR();
			// Nested reads pass '*' and their false return is ignored; a '*' in that position
			// leaves that nested record at its defaults.
			varInfo.Deserialize(s, '*');
			this.Info = varInfo;

			// Deserialization class MirrorStateV2_SR
			MirrorStateV2_SR varState = new MirrorStateV2_SR();
			varState.Deserialize(s, '*');
			this.State = varState;

			// Deserialization class LogStatus_SR
			LogStatus_SR varLog = new LogStatus_SR();
			varLog.Deserialize(s, '*');
			this.Log = varLog;

			// Deserialization class ViewStatus_SR
			ViewStatus_SR varView = new ViewStatus_SR();
			// The View record reads its optional Dlp via a presence flag, so its length varies in
			// the stream.
			varView.Deserialize(s, '*');
			this.View = varView;

			// Deserialization class SyncStatusV2_SR
			SyncStatusV2_SR varSync = new SyncStatusV2_SR();
			varSync.Deserialize(s, '*');
			this.Sync = varSync;

			// Deserialization class BackupStatus_SR
			BackupStatus_SR varBackup = new BackupStatus_SR();
			varBackup.Deserialize(s, '*');
			this.Backup = varBackup;

			// Deserialization class CloneStatus_SR
			CloneStatus_SR varClone = new CloneStatus_SR();
			varClone.Deserialize(s, '*');
			this.Clone = varClone;

			// Deserialization class MirrorPerfCounters_SR
			MirrorPerfCounters_SR varPerfCounters = new MirrorPerfCounters_SR();
			varPerfCounters.Deserialize(s, '*');
			this.PerfCounters = varPerfCounters;

			// Deserialization class JournalSizeStats_SR
			JournalSizeStats_SR varJournalSize = new JournalSizeStats_SR();
			varJournalSize.Deserialize(s, '*');
			this.JournalSize = varJournalSize;

			// Deserialization class ViewJournalUsageStats_SR
			ViewJournalUsageStats_SR varViewJournalUsage = new ViewJournalUsageStats_SR();
			varViewJournalUsage.Deserialize(s, '*');
			this.ViewJournalUsage = varViewJournalUsage;

			// Deserialization of System.UInt64
			UInt64 varLastViewRlItemCount = 0;
			// Must stay between ViewJournalUsage and Cscan to match Serialize.
			DeserializeUlong(s, '*', out varLastViewRlItemCount);
			this.LastViewRlItemCount = varLastViewRlItemCount;

			// Deserialization class CscanStatus_SR
			CscanStatus_SR varCscan = new CscanStatus_SR();
			varCscan.Deserialize(s, '*');
			this.Cscan = varCscan;

			// Check the end of a class
			s.Read(buffer, 0, 1);
			// Requires '>' directly after the Cscan record; extra or missing fields surface here.
			if (buffer[0] != '>')
			{
				throw new FormatException("class serialization does not end with '>'");
			}
			return true;
		}

		/// <summary>
		/// Deserialization of the Object
		/// </summary>
		public override void Deserialize(StreamReader s)
		{
			// Top-level reading treats an empty container as a format error.
			if (!this.Deserialize(s, '*'))
			{
				throw new FormatException("main class deserialization failed");
			}
			return;
		}

		/// <summary>
		/// Comparison function
		/// </summary>
		public override int CompareTo(object o)
		{
			int diff;

			// Checking MirrorStatusV3_SR
			{
				// Throws InvalidCastException for null or another type; Equals checks the type
				// first.
				MirrorStatusV3_SR other = (MirrorStatusV3_SR)o;

				// Checking Info
				diff = this.Info.CompareTo(other.Info);
				// Fields are compared in declaration order and the first non-zero difference
				// decides.
				if (diff != 0)
				{
					return diff;
				}

				// Checking State
				diff = this.State.CompareTo(other.State);
				if (diff != 0)
				{
					return diff;
				}

				// Checking Log
				diff = this.Log.CompareTo(other.Log);
				if (diff != 0)
				{
					return diff;
				}

				// Checking View
				diff = this.View.CompareTo(other.View);
				if (diff != 0)
				{
					return diff;
				}

				// Checking Sync
				diff = this.Sync.CompareTo(other.Sync);
				if (diff != 0)
				{
					return diff;
				}

				// Checking Backup
				diff = this.Backup.CompareTo(other.Backup);
				if (diff != 0)
				{
					return diff;
				}

				// Checking Clone
				diff = this.Clone.CompareTo(other.Clone);
				if (diff != 0)
				{
					return diff;
				}

				// Checking PerfCounters
				diff = this.PerfCounters.CompareTo(other.PerfCounters);
				if (diff != 0)
				{
					return diff;
				}

				// Checking JournalSize
				diff = this.JournalSize.CompareTo(other.JournalSize);
				if (diff != 0)
				{
					return diff;
				}

				// Checking ViewJournalUsage
				diff = this.ViewJournalUsage.CompareTo(other.ViewJournalUsage);
				if (diff != 0)
				{
					return diff;
				}

				// Checking LastViewRlItemCount
				diff = this.LastViewRlItemCount.CompareTo(other.LastViewRlItemCount);
				if (diff != 0)
				{
					return diff;
				}

				// Checking Cscan
				diff = this.Cscan.CompareTo(other.Cscan);
				if (diff != 0)
				{
					return diff;
				}
			}
			return 0;
		}

		/// <summary>
		/// Equal-comparison function
		/// </summary>
		public override bool Equals(Object obj)
		{
			// An exact type match is required, so MirrorStatus_SR and MirrorStatusV3_SR never
			// compare as equal.
			if (obj == null || this.GetType() != obj.GetType())
				return false;

			return (this.CompareTo(obj) == 0);
		}

		/// <summary>
		/// Hash function
		/// </summary>
		public override int GetHashCode()
		{
			// Field hashes are summed and may wrap around int; the order of fields does not affect
			// the result.
			int result = 0; // Start

			// Checking MirrorStatusV3_SR

			// Checking this.Info
			result = result + ((Object)this.Info).GetHashCode();

			// Checking this.State
			result = result + ((Object)this.State).GetHashCode();

			// Checking this.Log
			result = result + ((Object)this.Log).GetHashCode();

			// Checking this.View
			result = result + ((Object)this.View).GetHashCode();

			// Checking this.Sync
			result = result + ((Object)this.Sync).GetHashCode();

			// Checking this.Backup
			result = result + ((Object)this.Backup).GetHashCode();

			// Checking this.Clone
			result = result + ((Object)this.Clone).GetHashCode();

			// Checking this.PerfCounters
			result = result + ((Object)this.PerfCounters).GetHashCode();

			// Checking this.JournalSize
			result = result + ((Object)this.JournalSize).GetHashCode();

			// Checking this.ViewJournalUsage
			result = result + ((Object)this.ViewJournalUsage).GetHashCode();

			// Checking this.LastViewRlItemCount
			result = result + ((Object)this.LastViewRlItemCount).GetHashCode();

			// Checking this.Cscan
			result = result + ((Object)this.Cscan).GetHashCode();
			return result;
		}

		/// <summary>
		/// Converts an instance of this object to string
		/// </summary>
		public override string ToString()
		{
			StringBuilder result = new StringBuilder();
			// Display text uses decimal "Name=value " pairs and cannot be read back by
			// Deserialize.
			result.Append("<");

			// Checking MirrorStatusV3_SR

			// Checking this.Info
			result.Append("Info=");
			result.Append(this.Info.ToString());
			result.Append(" ");

			// Checking this.State
			result.Append("State=");
			result.Append(this.State.ToString());
			result.Append(" ");

			// Checking this.Log
			result.Append("Log=");
			result.Append(this.Log.ToString());
			result.Append(" ");

			// Checking this.View
			result.Append("View=");
			result.Append(this.View.ToString());
			result.Append(" ");

			// Checking this.Sync
			result.Append("Sync=");
			result.Append(this.Sync.ToString());
			result.Append(" ");

			// Checking this.Backup
			result.Append("Backup=");
			result.Append(this.Backup.ToString());
			result.Append(" ");

			// Checking this.Clone
			result.Append("Clone=");
			result.Append(this.Clone.ToString());
			result.Append(" ");

			// Checking this.PerfCounters
			result.Append("PerfCounters=");
			result.Append(this.PerfCounters.ToString());
			result.Append(" ");

			// Checking this.JournalSize
			result.Append("JournalSize=");
			result.Append(this.JournalSize.ToString());
			result.Append(" ");

			// Checking this.ViewJournalUsage
			result.Append("ViewJournalUsage=");
			result.Append(this.ViewJournalUsage.ToString());
			result.Append(" ");

			// Checking this.LastViewRlItemCount
			result.Append("LastViewRlItemCount=");
			result.Append(this.LastViewRlItemCount.ToString());
			result.Append(" ");

			// Checking this.Cscan
			result.Append("Cscan=");
			result.Append(this.Cscan.ToString());
			result.Append(" ");

			result.Append(">");
			return result.ToString();
		}

		/// <summary>
		/// Initialize the class with random values
		/// </summary>
		public override void SetRandom(Random rand)
		{
			// Random for MirrorStatusV3_SR

			// Random for Info
			this.Info.SetRandom(rand);

			// Random for State
			this.State.SetRandom(rand);

			// Random for Log
			this.Log.SetRandom(rand);

			// Random for View
			this.View.SetRandom(rand);

			// Random for Sync
			this.Sync.SetRandom(rand);

			// Random for Backup
			this.Backup.SetRandom(rand);

			// Random for Clone
			this.Clone.SetRandom(rand);

			// Random for PerfCounters
			this.PerfCounters.SetRandom(rand);

			// Random for JournalSize
			this.JournalSize.SetRandom(rand);

			// Random for ViewJournalUsage
			this.ViewJournalUsage.SetRandom(rand);

			// Random for LastViewRlItemCount
			this.LastViewRlItemCount = NextUInt64(rand);

			// Random for Cscan
			this.Cscan.SetRandom(rand);
		}
	}
}
