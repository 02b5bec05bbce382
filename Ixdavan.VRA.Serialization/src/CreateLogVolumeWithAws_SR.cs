/*
 * Holds a log-volume request: a 64-bit volume identifier, two optional nested parameter objects
 * and one flag. It converts the request to and from a bracketed text form. Serialize writes the
 * fields in a fixed order, and the two-argument Deserialize reads them back in that same order, so
 * the two must change together. The one-argument Deserialize wraps it for a top-level object.
 * CompareTo walks the fields in the same order, Equals is defined through CompareTo, and
 * GetHashCode sums the same fields. SetRandom fills every field from a Random, with each nested
 * object present about half the time.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
	#region CreateLogVolumeWithAws_SR
	public class CreateLogVolumeWithAws_SR: BaseSerializable
	{
		public UInt64 VolumeIdentifier { get; protected set; }

		public DiskLocationParams_SR VmwareDlp { get; protected set; }

		public AwsDiskParams_SR AwsLogDiskParams { get; protected set; }

		public bool VmwareIsUnmapAllowed { get; protected set; }

		public CreateLogVolumeWithAws_SR()
		{
			VolumeIdentifier = 0;
			VmwareDlp = null;
			AwsLogDiskParams = null;
			VmwareIsUnmapAllowed = false;
		}


		/// <summary>
		/// Stores the arguments as given. Either nested object may be null, which Serialize encodes
		/// as an absent value.
		/// </summary>
		public CreateLogVolumeWithAws_SR(UInt64 volumeIdentifier, DiskLocationParams_SR vmwareDlp, AwsDiskParams_SR awsLogDiskParams, bool vmwareIsUnmapAllowed)
		{
			VolumeIdentifier = volumeIdentifier;
			VmwareDlp = vmwareDlp;
			AwsLogDiskParams = awsLogDiskParams;
			VmwareIsUnmapAllowed = vmwareIsUnmapAllowed;
		}
		
		/// <summary>
		/// Writes '&lt;', then each field as its own '&lt;...&gt;' token in uppercase hexadecimal,
		/// then '&gt;'. Identifier 26 with no nested objects and the flag set gives
		/// &lt;&lt;1A&gt;&lt;0&gt;&lt;0&gt;&lt;1&gt;&gt;.
		/// </summary>
		public override void Serialize(StreamWriter s)
		{
			s.Write("<");

			s.Write(String.Format("<{0:X}>", this.VolumeIdentifier));

			
			// A nested object is preceded by a presence flag, 0 for null and 1 otherwise. Its own
			// serialization follows only when the flag is 1, and Deserialize treats any nonzero
			// flag as present.
			int containerCoutnerVmwareDlp = (this.VmwareDlp == null ? 0 : 1);
			s.Write(String.Format("<{0:X}>", containerCoutnerVmwareDlp));
			if (containerCoutnerVmwareDlp > 0)
			{
				this.VmwareDlp.Serialize(s);
			}

			
			int containerCoutnerAwsLogDiskParams = (this.AwsLogDiskParams == null ? 0 : 1);
			s.Write(String.Format("<{0:X}>", containerCoutnerAwsLogDiskParams));
			if (containerCoutnerAwsLogDiskParams > 0)
			{
				this.AwsLogDiskParams.Serialize(s);
			}

			s.Write(String.Format("<{0:X}>", (VmwareIsUnmapAllowed ? 1 : 0)));

			s.Write(">");
		}

		/// <summary>
		/// Returns false without reading further when the first character equals containerEndChar,
		/// which lets a caller detect an absent object. Any other first character except '&lt;'
		/// throws FormatException. Fields are assigned as they are read, so an exception partway
		/// leaves the earlier fields already overwritten.
		/// </summary>
		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			char[] cbuf = new char[2];
			// Only one character is read. At end of stream Read returns 0 and cbuf[0] keeps its
			// initial '\0', which matches neither case and throws.
			s.Read(cbuf, 0, 1);
			if (cbuf[0] == containerEndChar)
			{
                // empty class
                return false;
			}
			if (cbuf[0] != '<')
			{
				throw new System.FormatException("class serialization does not start with '<'");
			}

			UInt64 VolumeIdentifierTemp = 0;
			DeserializeUlong(s, '*', out VolumeIdentifierTemp);
			this.VolumeIdentifier = VolumeIdentifierTemp;

			Int32 containerCoutnerVmwareDlp;
			DeserializeInt(s, '*', out containerCoutnerVmwareDlp);
			if (containerCoutnerVmwareDlp != 0)
			{
				this.VmwareDlp = new DiskLocationParams_SR();
				DiskLocationParams_SR deserializedValue = new DiskLocationParams_SR();
				deserializedValue.Deserialize(s, '*');
				this.VmwareDlp = deserializedValue;
			}

			Int32 containerCoutnerAwsLogDiskParams;
			DeserializeInt(s, '*', out containerCoutnerAwsLogDiskParams);
			if (containerCoutnerAwsLogDiskParams != 0)
			{
				this.AwsLogDiskParams = new AwsDiskParams_SR();
				AwsDiskParams_SR deserializedValue = new AwsDiskParams_SR();
				deserializedValue.Deserialize(s, '*');
				this.AwsLogDiskParams = deserializedValue;
			}

			bool VmwareIsUnmapAllowedTemp = false;
			DeserializeBool(s, '*', out VmwareIsUnmapAllowedTemp);
			this.VmwareIsUnmapAllowed = VmwareIsUnmapAllowedTemp;

			s.Read(cbuf, 0, 1);
			if (cbuf[0] != '>')
			{
				throw new System.FormatException("class serialization does not end with '>'");
			}

			// not an empty class
			return true;
		}

		public override void Deserialize(StreamReader s)
		{
			// A top-level object may not be empty, so a leading '*' raises FormatException here
			// instead of returning false.
			if (!Deserialize(s, '*'))
			{
				throw new System.FormatException("main class deserialization failed");
			}
		}

		/// <summary>
		/// Orders field by field in serialization order and returns at the first difference. The
		/// cast throws InvalidCastException for another type, and a null o fails on the first field
		/// access.
		/// </summary>
		public override int CompareTo(object o)
		{
			int cmp;
			
			CreateLogVolumeWithAws_SR casted_o = (CreateLogVolumeWithAws_SR)o;
			
			cmp = this.VolumeIdentifier.CompareTo(casted_o.VolumeIdentifier);
			if (cmp != 0)
			{
				return cmp;
			}

			
			bool nullTestVmwareDlp = (this.VmwareDlp == null);
			bool nullTestOtherVmwareDlp = (casted_o.VmwareDlp == null);
			// bool.CompareTo ranks true above false, so an object whose nested value is null sorts
			// after one that has it. With this null and the other present, true.CompareTo(false)
			// gives 1.
			int nullTestIntVmwareDlp = nullTestVmwareDlp.CompareTo(nullTestOtherVmwareDlp); 
			if (nullTestIntVmwareDlp != 0)
			{
				return nullTestIntVmwareDlp;
			}
			if (!nullTestVmwareDlp)
			{
				cmp = this.VmwareDlp.CompareTo(casted_o.VmwareDlp);
				if (cmp != 0)
				{
					return cmp;
				}
			}

			
			bool nullTestAwsLogDiskParams = (this.AwsLogDiskParams == null);
			bool nullTestOtherAwsLogDiskParams = (casted_o.AwsLogDiskParams == null);
			int nullTestIntAwsLogDiskParams = nullTestAwsLogDiskParams.CompareTo(nullTestOtherAwsLogDiskParams); 
			if (nullTestIntAwsLogDiskParams != 0)
			{
				return nullTestIntAwsLogDiskParams;
			}
			if (!nullTestAwsLogDiskParams)
			{
				cmp = this.AwsLogDiskParams.CompareTo(casted_o.AwsLogDiskParams);
				if (cmp != 0)
				{
					return cmp;
				}
			}

			cmp = this.VmwareIsUnmapAllowed.CompareTo(casted_o.VmwareIsUnmapAllowed);
			if (cmp != 0)
			{
				return cmp;
			}


			return 0;
		}

		// override object.Equals
		public override bool Equals(System.Object obj)
		{
			if (obj == null || GetType() != obj.GetType())
			{
				return false;
			}

			return this.CompareTo(obj) == 0 ;
		}

		// override object.GetHashCode
		public override int GetHashCode()
		{
			// Sums the field hashes, with 0 for a null nested object. Objects equal under
			// CompareTo therefore get equal hashes, as long as the nested types' hashes agree with
			// their own CompareTo.
			return 0
				+ this.VolumeIdentifier.GetHashCode()
				+ (this.VmwareDlp == null ? 0 : this.VmwareDlp.GetHashCode())
				+ (this.AwsLogDiskParams == null ? 0 : this.AwsLogDiskParams.GetHashCode())
				+ this.VmwareIsUnmapAllowed.GetHashCode();
		}


		
		/// <summary>
		/// Numbers print in decimal, unlike the hex of Serialize, null nested objects print as NA,
		/// and each field ends with a space. Identifier 26 with no nested objects gives
		/// &lt;VolumeIdentifier=26 VmwareDlp=NA AwsLogDiskParams=NA VmwareIsUnmapAllowed=False
		/// &gt;.
		/// </summary>
		public override string ToString()
		{
			StringBuilder val = new StringBuilder();
			val.Append("<");
			
			val.Append("VolumeIdentifier="); 
			val.Append(this.VolumeIdentifier.ToString());
			val.Append(" ");

			val.Append("VmwareDlp="); 
			if (this.VmwareDlp == null)
			{
				val.Append("NA");
			}
			else
			{
				val.Append(this.VmwareDlp.ToString());
			}
			val.Append(" ");

			val.Append("AwsLogDiskParams="); 
			if (this.AwsLogDiskParams == null)
			{
				val.Append("NA");
			}
			else
			{
				val.Append(this.AwsLogDiskParams.ToString());
			}
			val.Append(" ");

			val.Append("VmwareIsUnmapAllowed="); 
			val.Append(this.VmwareIsUnmapAllowed.ToString());
			val.Append(" ");

			val.Append(">");
			return val.ToString();
		}
		

		

		public override void SetRandom(Random rand)
		{
			this.VolumeIdentifier = NextUInt64(rand);

			// An odd draw from Next(0, int.MaxValue) creates and randomizes the nested object, and
			// an even one sets it to null.
			if (rand.Next(0, int.MaxValue) % 2 != 0)
			{
				this.VmwareDlp = new DiskLocationParams_SR();
				this.VmwareDlp.SetRandom(rand);
			}
			else
			{
				this.VmwareDlp = null;
			}

			if (rand.Next(0, int.MaxValue) % 2 != 0)
			{
				this.AwsLogDiskParams = new AwsDiskParams_SR();
				this.AwsLogDiskParams.SetRandom(rand);
			}
			else
			{
				this.AwsLogDiskParams = null;
			}

			this.VmwareIsUnmapAllowed = ((byte)rand.Next(0, 2) == 0) ? false : true;

		}
	}
	#endregion;
}
