using System;
using System.IO;
using System.Text;
using Ixdavan.VRA.Serialization;

namespace Ixdavan.VRA.Serialization
{
	/// <summary>
	/// Generated code for serialization and deserialization
	/// </summary>
	public class ViewStatus_SR : BaseSerializable
	{
		/// <summary>
		/// Each numeric field is written as bracketed uppercase hex, for example 4096 becomes
		/// &lt;1000&gt;.
		/// </summary>
		public 	UInt64 CheckpointIdentifier { get; protected set; }
		public 	ViewType_SR ViewType { get; protected set; }
		/// <summary>
		/// Optional field: null is a valid state and is encoded with a presence flag, unlike the
		/// always-present nested records in the mirror status types.
		/// </summary>
		public 	DiskLocationParams_SR Dlp { get; protected set; }
		public 	bool IsPromoting { get; protected set; }
		public 	UInt64 TotalNumberOfPromotionLogicalBlocks { get; protected set; }
		public 	UInt64 PromotionProgressInLogicalBlocks { get; protected set; }

		/// <summary>
		/// Default constructor
		/// </summary>
		public ViewStatus_SR()
		{
			this.CheckpointIdentifier = 0;
			this.ViewType = ViewType_SR.VIEW_TYPE__NONE;
			// Dlp defaults to null, so a default instance serializes as <0> for this field with no
			// nested record.
			this.Dlp = null;
			this.IsPromoting = false;
			this.TotalNumberOfPromotionLogicalBlocks = 0;
			this.PromotionProgressInLogicalBlocks = 0;
		}

		/// <summary>
		/// Constructor with service parameters
		/// </summary>
		public ViewStatus_SR(UInt64 checkpointIdentifier, ViewType_SR viewType, DiskLocationParams_SR dlp, bool isPromoting, UInt64 totalNumberOfPromotionLogicalBlocks, UInt64 promotionProgressInLogicalBlocks)
		{
			this.CheckpointIdentifier = checkpointIdentifier;
			this.ViewType = viewType;
			this.Dlp = dlp;
			this.IsPromoting = isPromoting;
			this.TotalNumberOfPromotionLogicalBlocks = totalNumberOfPromotionLogicalBlocks;
			this.PromotionProgressInLogicalBlocks = promotionProgressInLogicalBlocks;
		}

		/// <summary>
		/// Serialization of the Object
		/// </summary>
		public override void Serialize(StreamWriter s)
		{
			// Field order on the wire: checkpoint, view type, Dlp flag and optional Dlp, promoting
			// flag, total blocks, progress blocks.
			s.Write("<");

			// Serialization of UInt64
			s.Write(string.Format("<{0:X}>", this.CheckpointIdentifier));

			// Serialization of ViewType_SR
			s.Write(string.Format("<{0:X}>", (int)this.ViewType));

			// Serialization of Dlp
			int varDlpBool = this.Dlp == null ? 0 : 1;
			// Presence flag: <0> when Dlp is null, <1> followed by the Dlp record otherwise.
			s.Write(string.Format("<{0:X}>", varDlpBool));
			if (varDlpBool != 0)
			{
				this.Dlp.Serialize(s);
			}

			// Serialization of System.Boolean
			s.Write(string.Format("<{0:X}>", this.IsPromoting ? 1 : 0));

			// Serialization of UInt64
			s.Write(string.Format("<{0:X}>", this.TotalNumberOfPromotionLogicalBlocks));

			// Serialization of UInt64
			s.Write(string.Format("<{0:X}>", this.PromotionProgressInLogicalBlocks));

			s.Write(">");
		}

		/// <summary>
		/// Deserialization of the Object
		/// </summary>
		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			// Check the start of the class
			char[] buffer = new char[2];
			s.Read(buffer, 0, 1);

			// Check the end of a container
			if (buffer[0] == containerEndChar)
			{
				// False means the container end character came where this record should start.
				return false;
			}

			// Check the start of the class
			if (buffer[0] != '<')
			{
				throw new FormatException("class serialization does not start with '<'");
			}

			// Deserialization of System.UInt64
			UInt64 varCheckpointIdentifier = 0;
			DeserializeUlong(s, '*', out varCheckpointIdentifier);
			this.CheckpointIdentifier = varCheckpointIdentifier;

			// Deserialization of ViewType_SR
			ViewType_SR varViewType = ViewType_SR.VIEW_TYPE__NONE;
			// The enum is read from its hex int value; the starting value holds only until the
			// call assigns the out parameter.
			DeserializeEnum<ViewType_SR>(s, '*', out varViewType);
			this.ViewType = varViewType;

			// Deserialization of Dlp
			int varDlpBool;
			// Any non-zero flag counts as present, matching the 0 or 1 that Serialize writes.
			DeserializeInt(s, '*', out varDlpBool);
			// When the flag is 0, nothing is assigned, so Dlp keeps whatever value it had before
			// this call rather than being reset to null.
			if (varDlpBool != 0)
			{
				// This first instance is replaced a few lines below by varDlp.
				this.Dlp = new DiskLocationParams_SR();
				// Deserialization class DiskLocationParams_SR
				DiskLocationParams_SR varDlp = new DiskLocationParams_SR();
				varDlp.Deserialize(s, '*');
				this.Dlp = varDlp;
			}

			// Deserialization of System.Boolean
			bool varIsPromoting = false;
			DeserializeBool(s, '*', out varIsPromoting);
			this.IsPromoting = varIsPromoting;

			// Deserialization of System.UInt64
			UInt64 varTotalNumberOfPromotionLogicalBlocks = 0;
			DeserializeUlong(s, '*', out varTotalNumberOfPromotionLogicalBlocks);
			this.TotalNumberOfPromotionLogicalBlocks = varTotalNumberOfPromotionLogicalBlocks;

			// Deserialization of System.UInt64
			UInt64 varPromotionProgressInLogicalBlocks = 0;
			DeserializeUlong(s, '*', out varPromotionProgressInLogicalBlocks);
			this.PromotionProgressInLogicalBlocks = varPromotionProgressInLogicalBlocks;

			// Check the end of a class
			s.Read(buffer, 0, 1);
			// The closing '>' must follow the progress block count directly.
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

			// Checking ViewStatus_SR
			{
				// Throws InvalidCastException for null or another type; Equals checks the type
				// first.
				ViewStatus_SR other = (ViewStatus_SR)o;

				// Checking CheckpointIdentifier
				diff = this.CheckpointIdentifier.CompareTo(other.CheckpointIdentifier);
				if (diff != 0)
				{
					return diff;
				}

				// Checking ViewType
				diff = this.ViewType.CompareTo(other.ViewType);
				if (diff != 0)
				{
					return diff;
				}

				// Checking optional field Dlp
				bool isNull_thisDlp = (this.Dlp == null);
				bool isNull_otherDlp = (other.Dlp == null);

				// bool compares false before true, so a record whose Dlp is present sorts before
				// one whose Dlp is null.
				diff = isNull_thisDlp.CompareTo(isNull_otherDlp);
				if (diff != 0)
				{
					return diff;
				}

				// After the check above, both Dlp values are null or both are present.
				if (isNull_thisDlp)
				{
					// Both values are null so they are equals
				}
				else
				{
					diff = this.Dlp.CompareTo(other.Dlp);
					if (diff != 0)
					{
						return diff;
					}
				}

				// Checking IsPromoting
				diff = this.IsPromoting.CompareTo(other.IsPromoting);
				if (diff != 0)
				{
					return diff;
				}

				// Checking TotalNumberOfPromotionLogicalBlocks
				diff = this.TotalNumberOfPromotionLogicalBlocks.CompareTo(other.TotalNumberOfPromotionLogicalBlocks);
				if (diff != 0)
				{
					return diff;
				}

				// Checking PromotionProgressInLogicalBlocks
				diff = this.PromotionProgressInLogicalBlocks.CompareTo(other.PromotionProgressInLogicalBlocks);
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
			if (obj == null || this.GetType() != obj.GetType())
				return false;

			return (this.CompareTo(obj) == 0);
		}

		/// <summary>
		/// Hash function
		/// </summary>
		public override int GetHashCode()
		{
			int result = 0; // Start

			// Checking ViewStatus_SR

			// Checking this.CheckpointIdentifier
			result = result + ((Object)this.CheckpointIdentifier).GetHashCode();

			// Checking this.ViewType
			result = result + ((Object)this.ViewType).GetHashCode();

			// Checking optional field Dlp
			result = result + (this.Dlp == null ? 0 : this.Dlp.GetHashCode());

			// Checking this.IsPromoting
			result = result + ((Object)this.IsPromoting).GetHashCode();

			// Checking this.TotalNumberOfPromotionLogicalBlocks
			result = result + ((Object)this.TotalNumberOfPromotionLogicalBlocks).GetHashCode();

			// Checking this.PromotionProgressInLogicalBlocks
			result = result + ((Object)this.PromotionProgressInLogicalBlocks).GetHashCode();
			return result;
		}

		/// <summary>
		/// Converts an instance of this object to string
		/// </summary>
		public override string ToString()
		{
			StringBuilder result = new StringBuilder();
			result.Append("<");

			// Checking ViewStatus_SR

			// Checking this.CheckpointIdentifier
			result.Append("CheckpointIdentifier=");
			result.Append(this.CheckpointIdentifier.ToString());
			result.Append(" ");

			// Checking this.ViewType
			result.Append("ViewType=");
			result.Append(this.ViewType.ToString());
			result.Append(" ");

			// Checking optional field Dlp
			result.Append("Dlp=");
			// A null Dlp shows as "NA".
			if (this.Dlp == null)
			result.Append("NA"); else
			result.Append(this.Dlp.ToString());
			result.Append(" ");

			// Checking this.IsPromoting
			result.Append("IsPromoting=");
			result.Append(this.IsPromoting.ToString());
			result.Append(" ");

			// Checking this.TotalNumberOfPromotionLogicalBlocks
			result.Append("TotalNumberOfPromotionLogicalBlocks=");
			result.Append(this.TotalNumberOfPromotionLogicalBlocks.ToString());
			result.Append(" ");

			// Checking this.PromotionProgressInLogicalBlocks
			result.Append("PromotionProgressInLogicalBlocks=");
			result.Append(this.PromotionProgressInLogicalBlocks.ToString());
			result.Append(" ");

			result.Append(">");
			return result.ToString();
		}

		/// <summary>
		/// Initialize the class with random values
		/// </summary>
		public override void SetRandom(Random rand)
		{
			// Random for ViewStatus_SR

			// Random for CheckpointIdentifier
			this.CheckpointIdentifier = NextUInt64(rand);

			// Random for ViewType
			this.ViewType = (ViewType_SR)rand.Next(0, 100);

			// Random for optional field Dlp
			if (rand.Next(0, Int32.MaxValue) % 2 != 0)
			{
				// Valid object for optional field Dlp
				this.Dlp = new DiskLocationParams_SR();
				this.Dlp.SetRandom(rand);
			}
			else
			{
				// Null value for optional field Dlp
				this.Dlp = null;
			}

			// Random for IsPromoting
			this.IsPromoting = (rand.Next(0, 1)) == 0 ? false : true;

			// Random for TotalNumberOfPromotionLogicalBlocks
			this.TotalNumberOfPromotionLogicalBlocks = NextUInt64(rand);

			// Random for PromotionProgressInLogicalBlocks
			this.PromotionProgressInLogicalBlocks = NextUInt64(rand);
		}
	}
}
