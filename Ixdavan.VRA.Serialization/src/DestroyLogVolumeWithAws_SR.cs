/*
 * Holds a request made of a 64-bit volume identifier and an optional AwsDiskParams_SR, and
 * converts it to and from a bracketed text form. Serialize writes the identifier in hex, then a
 * presence flag, followed by the nested object only when the flag is set. The two-argument
 * Deserialize reads the same sequence back, and CompareTo orders by the same fields in the same
 * order. A null nested object serializes as a 0 flag alone, so identifier 26 gives <<1A><0>>.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
	#region DestroyLogVolumeWithAws_SR
	public class DestroyLogVolumeWithAws_SR: BaseSerializable
	{
		public UInt64 VolumeIdentifier { get; protected set; }

		public AwsDiskParams_SR AwsLogDiskParams { get; protected set; }

		public DestroyLogVolumeWithAws_SR()
		{
			VolumeIdentifier = 0;
			AwsLogDiskParams = null;
		}


		public DestroyLogVolumeWithAws_SR(UInt64 volumeIdentifier, AwsDiskParams_SR awsLogDiskParams)
		{
			VolumeIdentifier = volumeIdentifier;
			AwsLogDiskParams = awsLogDiskParams;
		}
		
		public override void Serialize(StreamWriter s)
		{
			s.Write("<");

			s.Write(String.Format("<{0:X}>", this.VolumeIdentifier));

			
			int containerCoutnerAwsLogDiskParams = (this.AwsLogDiskParams == null ? 0 : 1);
			s.Write(String.Format("<{0:X}>", containerCoutnerAwsLogDiskParams));
			if (containerCoutnerAwsLogDiskParams > 0)
			{
				this.AwsLogDiskParams.Serialize(s);
			}

			s.Write(">");
		}

		/// <summary>
		/// Returns false if the first character is containerEndChar and throws FormatException
		/// unless it is '&lt;'. At end of stream the zero-filled buffer also leads to the throw.
		/// </summary>
		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			char[] cbuf = new char[2];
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

			Int32 containerCoutnerAwsLogDiskParams;
			DeserializeInt(s, '*', out containerCoutnerAwsLogDiskParams);
			// Any nonzero flag counts as present, and the nested reader gets '*' as its end
			// character.
			if (containerCoutnerAwsLogDiskParams != 0)
			{
				this.AwsLogDiskParams = new AwsDiskParams_SR();
				AwsDiskParams_SR deserializedValue = new AwsDiskParams_SR();
				deserializedValue.Deserialize(s, '*');
				this.AwsLogDiskParams = deserializedValue;
			}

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
			// A top-level object cannot be empty, so the false result becomes a FormatException.
			if (!Deserialize(s, '*'))
			{
				throw new System.FormatException("main class deserialization failed");
			}
		}

		public override int CompareTo(object o)
		{
			int cmp;
			
			DestroyLogVolumeWithAws_SR casted_o = (DestroyLogVolumeWithAws_SR)o;
			
			cmp = this.VolumeIdentifier.CompareTo(casted_o.VolumeIdentifier);
			if (cmp != 0)
			{
				return cmp;
			}

			
			bool nullTestAwsLogDiskParams = (this.AwsLogDiskParams == null);
			bool nullTestOtherAwsLogDiskParams = (casted_o.AwsLogDiskParams == null);
			// bool ranks true above false, so an object lacking the nested parameters sorts after
			// one that has them.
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
			// Sums the two hashes, with 0 for a null nested object.
			return 0
				+ this.VolumeIdentifier.GetHashCode()
				+ (this.AwsLogDiskParams == null ? 0 : this.AwsLogDiskParams.GetHashCode());
		}


		
		public override string ToString()
		{
			StringBuilder val = new StringBuilder();
			val.Append("<");
			
			val.Append("VolumeIdentifier="); 
			val.Append(this.VolumeIdentifier.ToString());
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

			val.Append(">");
			return val.ToString();
		}
		

		

		public override void SetRandom(Random rand)
		{
			this.VolumeIdentifier = NextUInt64(rand);

			// An odd draw makes the nested object present, and an even one leaves it null.
			if (rand.Next(0, int.MaxValue) % 2 != 0)
			{
				this.AwsLogDiskParams = new AwsDiskParams_SR();
				this.AwsLogDiskParams.SetRandom(rand);
			}
			else
			{
				this.AwsLogDiskParams = null;
			}

		}
	}
	#endregion;
}
