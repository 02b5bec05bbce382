/*
 * Holds a mirror-destruction request made of a 64-bit identifier, a flag and an optional
 * AwsDiskParams_SR, and converts it to and from a bracketed text form. Serialize writes them in
 * that order, the bool as 1 or 0 and the nested object behind a presence flag. The two-argument
 * Deserialize reads the same order back, and CompareTo compares in it too. Identifier 255 with the
 * flag set and no nested object serializes as <<FF><1><0>>.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
	#region DestroyMirrorWithAws_SR
	public class DestroyMirrorWithAws_SR: BaseSerializable
	{
		public UInt64 MirrorIdentifier { get; protected set; }

		/// <summary>
		/// Placed before the nested object both on the stream and in CompareTo, so moving it
		/// changes the text form and the ordering together.
		/// </summary>
		public bool AwsIsKeepTargetDisk { get; protected set; }

		public AwsDiskParams_SR AwsTargetDiskParams { get; protected set; }

		public DestroyMirrorWithAws_SR()
		{
			MirrorIdentifier = 0;
			AwsIsKeepTargetDisk = false;
			AwsTargetDiskParams = null;
		}


		public DestroyMirrorWithAws_SR(UInt64 mirrorIdentifier, bool awsIsKeepTargetDisk, AwsDiskParams_SR awsTargetDiskParams)
		{
			MirrorIdentifier = mirrorIdentifier;
			AwsIsKeepTargetDisk = awsIsKeepTargetDisk;
			AwsTargetDiskParams = awsTargetDiskParams;
		}
		
		public override void Serialize(StreamWriter s)
		{
			s.Write("<");

			s.Write(String.Format("<{0:X}>", this.MirrorIdentifier));

			s.Write(String.Format("<{0:X}>", (AwsIsKeepTargetDisk ? 1 : 0)));

			
			int containerCoutnerAwsTargetDiskParams = (this.AwsTargetDiskParams == null ? 0 : 1);
			s.Write(String.Format("<{0:X}>", containerCoutnerAwsTargetDiskParams));
			if (containerCoutnerAwsTargetDiskParams > 0)
			{
				this.AwsTargetDiskParams.Serialize(s);
			}

			s.Write(">");
		}

		/// <summary>
		/// Returns false when the first character equals containerEndChar, which is how an absent
		/// object is signalled to a caller. Any other start except '&lt;' throws FormatException,
		/// including end of stream, where the buffer keeps '\0'. Fields are overwritten as they are
		/// read, so a failure partway leaves a mix of old and new values.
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

			UInt64 MirrorIdentifierTemp = 0;
			DeserializeUlong(s, '*', out MirrorIdentifierTemp);
			this.MirrorIdentifier = MirrorIdentifierTemp;

			bool AwsIsKeepTargetDiskTemp = false;
			// Reads the flag token that Serialize writes as 1 or 0.
			DeserializeBool(s, '*', out AwsIsKeepTargetDiskTemp);
			this.AwsIsKeepTargetDisk = AwsIsKeepTargetDiskTemp;

			Int32 containerCoutnerAwsTargetDiskParams;
			DeserializeInt(s, '*', out containerCoutnerAwsTargetDiskParams);
			if (containerCoutnerAwsTargetDiskParams != 0)
			{
				this.AwsTargetDiskParams = new AwsDiskParams_SR();
				AwsDiskParams_SR deserializedValue = new AwsDiskParams_SR();
				deserializedValue.Deserialize(s, '*');
				this.AwsTargetDiskParams = deserializedValue;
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
			// Turns an empty result into FormatException because a top-level request must be
			// present.
			if (!Deserialize(s, '*'))
			{
				throw new System.FormatException("main class deserialization failed");
			}
		}

		/// <summary>
		/// Compares the identifier, then the flag with false before true, then the nested object
		/// with null sorting last. The first difference decides, and a different type throws
		/// InvalidCastException.
		/// </summary>
		public override int CompareTo(object o)
		{
			int cmp;
			
			DestroyMirrorWithAws_SR casted_o = (DestroyMirrorWithAws_SR)o;
			
			cmp = this.MirrorIdentifier.CompareTo(casted_o.MirrorIdentifier);
			if (cmp != 0)
			{
				return cmp;
			}

			cmp = this.AwsIsKeepTargetDisk.CompareTo(casted_o.AwsIsKeepTargetDisk);
			if (cmp != 0)
			{
				return cmp;
			}

			
			bool nullTestAwsTargetDiskParams = (this.AwsTargetDiskParams == null);
			bool nullTestOtherAwsTargetDiskParams = (casted_o.AwsTargetDiskParams == null);
			int nullTestIntAwsTargetDiskParams = nullTestAwsTargetDiskParams.CompareTo(nullTestOtherAwsTargetDiskParams); 
			if (nullTestIntAwsTargetDiskParams != 0)
			{
				return nullTestIntAwsTargetDiskParams;
			}
			if (!nullTestAwsTargetDiskParams)
			{
				cmp = this.AwsTargetDiskParams.CompareTo(casted_o.AwsTargetDiskParams);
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
			// Sums the field hashes, with 0 for a null nested object. The result matches CompareTo
			// equality as long as the nested type's own hash does.
			return 0
				+ this.MirrorIdentifier.GetHashCode()
				+ this.AwsIsKeepTargetDisk.GetHashCode()
				+ (this.AwsTargetDiskParams == null ? 0 : this.AwsTargetDiskParams.GetHashCode());
		}


		
		/// <summary>
		/// Prints the identifier in decimal and NA for an absent nested object, so 255 shows as
		/// MirrorIdentifier=255 while Serialize writes FF.
		/// </summary>
		public override string ToString()
		{
			StringBuilder val = new StringBuilder();
			val.Append("<");
			
			val.Append("MirrorIdentifier="); 
			val.Append(this.MirrorIdentifier.ToString());
			val.Append(" ");

			val.Append("AwsIsKeepTargetDisk="); 
			val.Append(this.AwsIsKeepTargetDisk.ToString());
			val.Append(" ");

			val.Append("AwsTargetDiskParams="); 
			if (this.AwsTargetDiskParams == null)
			{
				val.Append("NA");
			}
			else
			{
				val.Append(this.AwsTargetDiskParams.ToString());
			}
			val.Append(" ");

			val.Append(">");
			return val.ToString();
		}
		

		

		public override void SetRandom(Random rand)
		{
			this.MirrorIdentifier = NextUInt64(rand);

			// Next(0, 2) yields 0 or 1, which maps to false or true.
			this.AwsIsKeepTargetDisk = ((byte)rand.Next(0, 2) == 0) ? false : true;

			if (rand.Next(0, int.MaxValue) % 2 != 0)
			{
				this.AwsTargetDiskParams = new AwsDiskParams_SR();
				this.AwsTargetDiskParams.SetRandom(rand);
			}
			else
			{
				this.AwsTargetDiskParams = null;
			}

		}
	}
	#endregion;
}
