/*
 * Holds a mirror-creation request and converts it to and from a bracketed text form. The request
 * has a string identifier, several 64-bit identifiers, optional nested objects, a map from
 * JournalRole_SR to 64-bit values, two flags and a settings object that is always present.
 * Serialize and the two-argument Deserialize walk the fields in one fixed order, which CompareTo
 * also follows, so a field added to one must be added to all three at the same position. The map
 * is written between braces as key and value token pairs, and the reader requires the target map
 * to start empty. SetRandom fills every field from a Random.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Collections.Generic;

namespace Ixdavan.VRA.Serialization
{
	#region CreateMirrorV2_SR
	public class CreateMirrorV2_SR: BaseSerializable
	{
		/// <summary>
		/// Written between double quotes with no escaping, so a value containing a double quote
		/// makes Serialize throw.
		/// </summary>
		public string OwnersIdentifierGuid { get; protected set; }

		public UInt64 MirrorIdentifier { get; protected set; }

		public LogSegment_SR MetadataLogSegment { get; protected set; }

		/// <summary>
		/// Set to an empty map by the default constructor. Serialize, CompareTo and GetHashCode use
		/// it without a null check, so the full constructor must be given a non-null map.
		/// </summary>
		public Dictionary<JournalRole_SR, UInt64> GrainPools { get; protected set; }

		public UInt64 ProtectedVolumeIdentifier { get; protected set; }

		public DiskLocationParams_SR VmwareDlp { get; protected set; }

		public AwsDiskParams_SR AwsTargetDiskParams { get; protected set; }

		public bool IsRdm { get; protected set; }

		public bool IsNew { get; protected set; }

		/// <summary>
		/// Always present: unlike the other nested objects it has no presence flag, so Serialize,
		/// CompareTo, ToString and GetHashCode all require it to be non-null.
		/// </summary>
		public MirrorSettingsV2_SR MirrorSettingsV2 { get; protected set; }

		public CreateMirrorV2_SR()
		{
			OwnersIdentifierGuid = "";
			MirrorIdentifier = 0;
			MetadataLogSegment = null;
			GrainPools = new Dictionary<JournalRole_SR, UInt64>();
			ProtectedVolumeIdentifier = 0;
			VmwareDlp = null;
			AwsTargetDiskParams = null;
			IsRdm = false;
			IsNew = false;
			MirrorSettingsV2 = new MirrorSettingsV2_SR();
		}


		/// <summary>
		/// Stores the references as given, so the map and the nested objects are shared with the
		/// caller and later changes to them show through.
		/// </summary>
		public CreateMirrorV2_SR(String ownersIdentifierGuid, UInt64 mirrorIdentifier, LogSegment_SR metadataLogSegment, Dictionary<JournalRole_SR, UInt64> grainPools, UInt64 protectedVolumeIdentifier, DiskLocationParams_SR vmwareDlp, AwsDiskParams_SR awsTargetDiskParams, bool isRdm, bool isNew, MirrorSettingsV2_SR mirrorSettingsV2)
		{
			OwnersIdentifierGuid = ownersIdentifierGuid;
			MirrorIdentifier = mirrorIdentifier;
			MetadataLogSegment = metadataLogSegment;
			GrainPools = grainPools;
			ProtectedVolumeIdentifier = protectedVolumeIdentifier;
			VmwareDlp = vmwareDlp;
			AwsTargetDiskParams = awsTargetDiskParams;
			IsRdm = isRdm;
			IsNew = isNew;
			MirrorSettingsV2 = mirrorSettingsV2;
		}
		
		public override void Serialize(StreamWriter s)
		{
			s.Write("<");

	
			// The check runs after '<' has already been written to the writer, so a throw here
			// leaves a partial object behind.
			if (this.OwnersIdentifierGuid.Contains("\""))
			{
				throw new System.Exception("serializer cannot serialize strings with double quotes (\") member name=OwnersIdentifierGuid val=" + this.OwnersIdentifierGuid);
			}
			s.Write("<\"" + this.OwnersIdentifierGuid + "\">");

			s.Write(String.Format("<{0:X}>", this.MirrorIdentifier));

			
			int containerCoutnerMetadataLogSegment = (this.MetadataLogSegment == null ? 0 : 1);
			s.Write(String.Format("<{0:X}>", containerCoutnerMetadataLogSegment));
			if (containerCoutnerMetadataLogSegment > 0)
			{
				this.MetadataLogSegment.Serialize(s);
			}

	
			// Entries are written in the dictionary's enumeration order, with the key cast to
			// Int32 and both key and value in hex. Keys 0 and 3 mapped to 16 and 255 give
			// {<0><10><3><FF>}.
			s.Write("{");
			foreach (var entry in this.GrainPools)
			{
				s.Write(String.Format("<{0:X}>", (Int32)entry.Key));
				s.Write(String.Format("<{0:X}>", entry.Value));
			}
			s.Write("}");

			s.Write(String.Format("<{0:X}>", this.ProtectedVolumeIdentifier));

			
			int containerCoutnerVmwareDlp = (this.VmwareDlp == null ? 0 : 1);
			s.Write(String.Format("<{0:X}>", containerCoutnerVmwareDlp));
			if (containerCoutnerVmwareDlp > 0)
			{
				this.VmwareDlp.Serialize(s);
			}

			
			int containerCoutnerAwsTargetDiskParams = (this.AwsTargetDiskParams == null ? 0 : 1);
			s.Write(String.Format("<{0:X}>", containerCoutnerAwsTargetDiskParams));
			if (containerCoutnerAwsTargetDiskParams > 0)
			{
				this.AwsTargetDiskParams.Serialize(s);
			}

			s.Write(String.Format("<{0:X}>", (IsRdm ? 1 : 0)));
			s.Write(String.Format("<{0:X}>", (IsNew ? 1 : 0)));

			// Written with no presence flag, directly after the two bools.
			this.MirrorSettingsV2.Serialize(s);

			s.Write(">");
		}

		/// <summary>
		/// Uses the same empty-object and delimiter rules as the other request types. The map must
		/// already be empty, which a freshly constructed object satisfies, so reading into an
		/// instance a second time throws.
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

			String OwnersIdentifierGuidTemp = "";
			DeserializeString(s, '*', out OwnersIdentifierGuidTemp);
			this.OwnersIdentifierGuid = OwnersIdentifierGuidTemp;

			UInt64 MirrorIdentifierTemp = 0;
			DeserializeUlong(s, '*', out MirrorIdentifierTemp);
			this.MirrorIdentifier = MirrorIdentifierTemp;

			Int32 containerCoutnerMetadataLogSegment;
			DeserializeInt(s, '*', out containerCoutnerMetadataLogSegment);
			if (containerCoutnerMetadataLogSegment != 0)
			{
				this.MetadataLogSegment = new LogSegment_SR();
				LogSegment_SR deserializedValue = new LogSegment_SR();
				deserializedValue.Deserialize(s, '*');
				this.MetadataLogSegment = deserializedValue;
			}

			
			// Entries are only added here, never cleared, so a non-empty map would mix old and new
			// entries. The check refuses that before anything more is read.
			if (this.GrainPools.Count > 0)
			{
				throw new System.FormatException("GrainPools is not empty");
			}
			s.Read(cbuf, 0, 1);
			if (cbuf[0] != '{')
			{
				throw new System.FormatException("Dictionary serialization does not start with '}'");
			}
			// Reads key and value pairs until DeserializeEnum, given '}' as its end character,
			// returns false. A key without a following value throws, and a repeated key keeps the
			// last value read.
			while (true)
			{
				JournalRole_SR key = JournalRole_SR.JOURNAL_ROLE_FIRST_INVALID;
				if (!DeserializeEnum<JournalRole_SR>(s, '}', out key))
				{
					break;
				}
				UInt64 val = 0;
				if (!DeserializeUlong(s, '}', out val))
				{
					throw new System.Exception("Unexpected dictionary value format");
				}
				this.GrainPools[key] = val;
			}

			UInt64 ProtectedVolumeIdentifierTemp = 0;
			DeserializeUlong(s, '*', out ProtectedVolumeIdentifierTemp);
			this.ProtectedVolumeIdentifier = ProtectedVolumeIdentifierTemp;

			Int32 containerCoutnerVmwareDlp;
			DeserializeInt(s, '*', out containerCoutnerVmwareDlp);
			if (containerCoutnerVmwareDlp != 0)
			{
				this.VmwareDlp = new DiskLocationParams_SR();
				DiskLocationParams_SR deserializedValue = new DiskLocationParams_SR();
				deserializedValue.Deserialize(s, '*');
				this.VmwareDlp = deserializedValue;
			}

			Int32 containerCoutnerAwsTargetDiskParams;
			DeserializeInt(s, '*', out containerCoutnerAwsTargetDiskParams);
			if (containerCoutnerAwsTargetDiskParams != 0)
			{
				this.AwsTargetDiskParams = new AwsDiskParams_SR();
				AwsDiskParams_SR deserializedValue = new AwsDiskParams_SR();
				deserializedValue.Deserialize(s, '*');
				this.AwsTargetDiskParams = deserializedValue;
			}

			bool IsRdmTemp = false;
			DeserializeBool(s, '*', out IsRdmTemp);
			this.IsRdm = IsRdmTemp;

			bool IsNewTemp = false;
			DeserializeBool(s, '*', out IsNewTemp);
			this.IsNew = IsNewTemp;

			// Read unconditionally into a new settings object, matching the write without a flag
			// in Serialize.
			MirrorSettingsV2_SR MirrorSettingsV2Temp = new MirrorSettingsV2_SR();
			MirrorSettingsV2Temp.Deserialize(s, '*');
			this.MirrorSettingsV2 = MirrorSettingsV2Temp;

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
			if (!Deserialize(s, '*'))
			{
				throw new System.FormatException("main class deserialization failed");
			}
		}

		/// <summary>
		/// Orders field by field in serialization order and returns at the first difference. A
		/// wrong type throws InvalidCastException, and a null o fails on the first field access.
		/// The string uses the current culture's comparison.
		/// </summary>
		public override int CompareTo(object o)
		{
			int cmp;
			
			CreateMirrorV2_SR casted_o = (CreateMirrorV2_SR)o;
			
			cmp = this.OwnersIdentifierGuid.CompareTo(casted_o.OwnersIdentifierGuid);
			if (cmp != 0)
			{
				return cmp;
			}

			cmp = this.MirrorIdentifier.CompareTo(casted_o.MirrorIdentifier);
			if (cmp != 0)
			{
				return cmp;
			}

			
			bool nullTestMetadataLogSegment = (this.MetadataLogSegment == null);
			bool nullTestOtherMetadataLogSegment = (casted_o.MetadataLogSegment == null);
			int nullTestIntMetadataLogSegment = nullTestMetadataLogSegment.CompareTo(nullTestOtherMetadataLogSegment); 
			if (nullTestIntMetadataLogSegment != 0)
			{
				return nullTestIntMetadataLogSegment;
			}
			if (!nullTestMetadataLogSegment)
			{
				cmp = this.MetadataLogSegment.CompareTo(casted_o.MetadataLogSegment);
				if (cmp != 0)
				{
					return cmp;
				}
			}

			
	
			// The map with fewer entries sorts first, and the result is the count difference
			// itself: 3 entries against 5 returns -2.
			if (GrainPools.Count != casted_o.GrainPools.Count)
				return GrainPools.Count - casted_o.GrainPools.Count;
		
			// Copies both maps into SortedDictionary so entries are compared in key order, which
			// makes the result independent of insertion order. With equal counts the two
			// enumerators advance together and finish together.
			SortedDictionary<JournalRole_SR, UInt64> sorted1 = new SortedDictionary<JournalRole_SR, UInt64>(GrainPools);
			SortedDictionary<JournalRole_SR, UInt64> sorted2 = new SortedDictionary<JournalRole_SR, UInt64>(casted_o.GrainPools);

            IEnumerator<KeyValuePair<JournalRole_SR, UInt64>> enumerator1 = sorted1.GetEnumerator();
            IEnumerator<KeyValuePair<JournalRole_SR, UInt64>> enumerator2 = sorted2.GetEnumerator();

            while (enumerator1.MoveNext() && enumerator2.MoveNext())
            {
                KeyValuePair<JournalRole_SR, UInt64> current1 = enumerator1.Current;
                KeyValuePair<JournalRole_SR, UInt64> current2 = enumerator2.Current;
				// Keys are compared before values, so {1=>9} sorts before {2=>0} because 1 < 2,
				// whatever the values are.
				cmp = current1.Key.CompareTo(current2.Key);
				if (cmp != 0)
					return cmp;
				
				cmp = current1.Value.CompareTo(current2.Value);
				if (cmp != 0)
					return cmp;
            }
			
			cmp = this.ProtectedVolumeIdentifier.CompareTo(casted_o.ProtectedVolumeIdentifier);
			if (cmp != 0)
			{
				return cmp;
			}

			
			bool nullTestVmwareDlp = (this.VmwareDlp == null);
			bool nullTestOtherVmwareDlp = (casted_o.VmwareDlp == null);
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

			cmp = this.IsRdm.CompareTo(casted_o.IsRdm);
			if (cmp != 0)
			{
				return cmp;
			}

			cmp = this.IsNew.CompareTo(casted_o.IsNew);
			if (cmp != 0)
			{
				return cmp;
			}

			cmp = this.MirrorSettingsV2.CompareTo(casted_o.MirrorSettingsV2);
			if (cmp != 0)
			{
				return cmp;
			}


			return 0;
		}

		// override object.Equals
		public override bool Equals(System.Object obj)
		{
			// Equality requires the exact same runtime type, then full CompareTo equality,
			// including every map entry.
			if (obj == null || GetType() != obj.GetType())
			{
				return false;
			}

			return this.CompareTo(obj) == 0 ;
		}

		// override object.GetHashCode
		public override int GetHashCode()
		{
			// Sums the field hashes. The map adds a hash of its entries, so equal instances
			// hash the same.
			return 0
				+ this.OwnersIdentifierGuid.GetHashCode()
				+ this.MirrorIdentifier.GetHashCode()
				+ (this.MetadataLogSegment == null ? 0 : this.MetadataLogSegment.GetHashCode())
				+ EntriesHash(this.GrainPools)
				+ this.ProtectedVolumeIdentifier.GetHashCode()
				+ (this.VmwareDlp == null ? 0 : this.VmwareDlp.GetHashCode())
				+ (this.AwsTargetDiskParams == null ? 0 : this.AwsTargetDiskParams.GetHashCode())
				+ this.IsRdm.GetHashCode()
				+ this.IsNew.GetHashCode()
				+ this.MirrorSettingsV2.GetHashCode();
		}


		
		/// <summary>
		/// Numbers print in decimal, absent nested objects print as NA, and the map prints as
		/// key=&gt;value pairs in enumeration order, each followed by a space.
		/// </summary>
		public override string ToString()
		{
			StringBuilder val = new StringBuilder();
			val.Append("<");
			
			val.Append("OwnersIdentifierGuid="); 
			val.Append(this.OwnersIdentifierGuid.ToString());
			val.Append(" ");

			val.Append("MirrorIdentifier="); 
			val.Append(this.MirrorIdentifier.ToString());
			val.Append(" ");

			val.Append("MetadataLogSegment="); 
			if (this.MetadataLogSegment == null)
			{
				val.Append("NA");
			}
			else
			{
				val.Append(this.MetadataLogSegment.ToString());
			}
			val.Append(" ");

			val.Append("GrainPools="); 
			val.Append("{");
			foreach (var entry in this.GrainPools)
			{
				val.Append(entry.Key.ToString() + "=>");
				val.Append(entry.Value.ToString() + " ");
			}
			val.Append("}");
			val.Append(" ");

			val.Append("ProtectedVolumeIdentifier="); 
			val.Append(this.ProtectedVolumeIdentifier.ToString());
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

			val.Append("IsRdm="); 
			val.Append(this.IsRdm.ToString());
			val.Append(" ");

			val.Append("IsNew="); 
			val.Append(this.IsNew.ToString());
			val.Append(" ");

			val.Append("MirrorSettingsV2="); 
			val.Append(this.MirrorSettingsV2.ToString());
			val.Append(" ");

			val.Append(">");
			return val.ToString();
		}
		

		

		public override void SetRandom(Random rand)
		{
			this.OwnersIdentifierGuid = RandomString(rand);

			this.MirrorIdentifier = NextUInt64(rand);

			if (rand.Next(0, int.MaxValue) % 2 != 0)
			{
				this.MetadataLogSegment = new LogSegment_SR();
				this.MetadataLogSegment.SetRandom(rand);
			}
			else
			{
				this.MetadataLogSegment = null;
			}

			// Makes 0 to 999 draws, each with a key from 0 to 99 cast to JournalRole_SR. The cast
			// does not limit keys to named roles, and repeated keys overwrite, so a map that
			// starts empty ends with at most 100 entries. Entries are added to whatever the map
			// already holds.
			int sizeGrainPools = rand.Next(0, 1000);
			for (int i = 0; i < sizeGrainPools; i++)
			{
				JournalRole_SR valueJournalRole;
				valueJournalRole = (JournalRole_SR)rand.Next(0, (Int32)(100));
				UInt64 valueUInt64;
				valueUInt64 = NextUInt64(rand);
				this.GrainPools[valueJournalRole] = valueUInt64;
			}

			this.ProtectedVolumeIdentifier = NextUInt64(rand);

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
				this.AwsTargetDiskParams = new AwsDiskParams_SR();
				this.AwsTargetDiskParams.SetRandom(rand);
			}
			else
			{
				this.AwsTargetDiskParams = null;
			}

			this.IsRdm = ((byte)rand.Next(0, 2) == 0) ? false : true;

			this.IsNew = ((byte)rand.Next(0, 2) == 0) ? false : true;

			// Randomizes the existing settings object in place rather than replacing it.
			this.MirrorSettingsV2.SetRandom(rand);

		}
	}
	#endregion;
}
