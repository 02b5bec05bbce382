/*
 * Holds the parameters for creating a view, including an optional processing order, and converts
 * them to and from hexadecimal text in angle brackets. The layout matches CreateView1_SR's seven
 * fields, with one extra flag-and-value pair for ProcessingOrder before the closing '>'. Because
 * of that pair, a CreateView1_SR reader given this output meets the ProcessingOrder flag where it
 * expects '>' and throws FormatException. Serialize, Deserialize, CompareTo, GetHashCode, ToString
 * and SetRandom all walk the eight fields in one fixed order, and Equals is defined as CompareTo
 * returning 0.
 */
namespace Ixdavan.VRA.Serialization
{
	using System;
	using System.IO;

	public class CreateView_SR : BaseSerializable
	{
		//properties
		public UInt64 MirrorIdentifier { get; protected set; }
		public ViewType_SR ViewType { get; protected set; }
		public UInt64 Checkpoint { get; protected set; }
		public DiskLocationParams_SR HypervisorDlp { get; protected set; }
		public AwsDiskParams_SR CloudTargetDiskLocation { get; protected set; }
		public bool IsNew { get; protected set; }
		public UInt64? GrainPoolId { get; protected set; }
		/// <summary>
		/// A null ProcessingOrder is written as "&lt;0&gt;". A value of 300 is written as
		/// "&lt;1&gt;&lt;12C&gt;".
		/// </summary>
		public UInt32? ProcessingOrder { get; protected set; }
		
		/// <summary>
		/// The nullable fields and object references start as null. Deserialize sets them only when
		/// their flag is 1, so a fresh instance keeps absent fields null after a read.
		/// </summary>
		public CreateView_SR()
		{
			// Default value for MirrorIdentifier 
			this.MirrorIdentifier = 0;
			
			// Default value for ViewType 
			this.ViewType = ViewType_SR.VIEW_TYPE__NONE;
			
			// Default value for Checkpoint 
			this.Checkpoint = 0;
			
			// Default value for HypervisorDlp 
			this.HypervisorDlp = null;
			
			// Default value for CloudTargetDiskLocation 
			this.CloudTargetDiskLocation = null;
			
			// Default value for IsNew 
			this.IsNew = false;
			
			// Default value for GrainPoolId 
			this.GrainPoolId = null;
			
			// Default value for ProcessingOrder 
			this.ProcessingOrder = null;
			
			
		}

		/// <summary>
		/// The references are stored as given, and nulls are allowed for the two disk-parameter
		/// objects and both nullable numbers.
		/// </summary>
		public CreateView_SR(UInt64 mirrorIdentifier, ViewType_SR viewType, UInt64 checkpoint, DiskLocationParams_SR hypervisorDlp, AwsDiskParams_SR cloudTargetDiskLocation, bool isNew, UInt64? grainPoolId, UInt32? processingOrder)
		{
			this.MirrorIdentifier = mirrorIdentifier;
			this.ViewType = viewType;
			this.Checkpoint = checkpoint;
			this.HypervisorDlp = hypervisorDlp;
			this.CloudTargetDiskLocation = cloudTargetDiskLocation;
			this.IsNew = isNew;
			this.GrainPoolId = grainPoolId;
			this.ProcessingOrder = processingOrder;
		}
		
		

		/// <summary>
		/// Produces the whole record on one line. For example, MirrorIdentifier 10, a ViewType
		/// whose number is 2, Checkpoint 300, both disk objects null, IsNew true, GrainPoolId null
		/// and ProcessingOrder 5 give
		/// "&lt;&lt;A&gt;&lt;2&gt;&lt;12C&gt;&lt;0&gt;&lt;0&gt;&lt;1&gt;&lt;0&gt;&lt;1&gt;&lt;5&gt;&gt;".
		/// </summary>
		public override void Serialize(StreamWriter s)
		{
			s.Write("<");

			// member name=MirrorIdentifier type=UInt64
			{
				s.Write(string.Format("<{0:X}>", MirrorIdentifier));
			}

			// member name=ViewType type=ViewType_SR
			{
				// The enum is written by number, so renumbering ViewType_SR members changes what
				// old text decodes to.
				s.Write(string.Format("<{0:X}>", (Int32)ViewType));
			}

			// member name=Checkpoint type=UInt64
			{
				s.Write(string.Format("<{0:X}>", Checkpoint));
			}

			// member name=HypervisorDlp type=DiskLocationParams_SR
			{
				// The nested record is written only after a "<1>" flag. The reader uses that flag
				// to decide whether to descend into DiskLocationParams_SR.Deserialize.
				Int32 nullFlag = this.HypervisorDlp == null ? 0 : 1;
				s.Write(string.Format("<{0:X}>", nullFlag));
				if (nullFlag != 0)
				{
					this.HypervisorDlp.Serialize(s);
				}
			}

			// member name=CloudTargetDiskLocation type=AwsDiskParams_SR
			{
				Int32 nullFlag = this.CloudTargetDiskLocation == null ? 0 : 1;
				s.Write(string.Format("<{0:X}>", nullFlag));
				if (nullFlag != 0)
				{
					this.CloudTargetDiskLocation.Serialize(s);
				}
			}

			// member name=IsNew type=bool
			{
				s.Write(string.Format("<{0:X}>", IsNew ? (Int32)1 : 0));
			}

			// member name=GrainPoolId type=UInt64?
			{
				Int32 nullFlag = GrainPoolId == null ? 0 : 1;
				s.Write(string.Format("<{0:X}>", nullFlag));
				if (nullFlag != 0)
				{
					s.Write(string.Format("<{0:X}>", GrainPoolId));
				}
			}

			// member name=ProcessingOrder type=UInt32?
			{
				Int32 nullFlag = ProcessingOrder == null ? 0 : 1;
				s.Write(string.Format("<{0:X}>", nullFlag));
				if (nullFlag != 0)
				{
					// The boxed UInt32 inside the nullable is formatted as hex, so 255 goes out as
					// "<FF>".
					s.Write(string.Format("<{0:X}>", ProcessingOrder));
				}
			}
			s.Write(">");
		}


		/// <summary>
		/// Reads one record. It returns false when the first character equals containerEndChar,
		/// throws FormatException when that character is not '&lt;', and otherwise reads the eight
		/// fields in Serialize's order before requiring '&gt;'.
		/// </summary>
		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			char[] skipBuffer = new char[2];

			s.Read(skipBuffer, 0, 1);
			if (skipBuffer[0] == containerEndChar)
			{
				return false;
			}
			else if (skipBuffer[0] != '<')
			  { 
				throw new FormatException("class serialization does not start with '<'");
			}

			// member name=MirrorIdentifier type=UInt64
			{
				var member = (UInt64)0; 
				DeserializeUlong(s, '*', out member);
				this.MirrorIdentifier = member; 
			}

			// member name=ViewType type=ViewType_SR
			{
				var member = ViewType_SR.VIEW_TYPE__NONE; 
				DeserializeEnum(s, '*', out member);
				this.ViewType = member; 
			}

			// member name=Checkpoint type=UInt64
			{
				var member = (UInt64)0; 
				DeserializeUlong(s, '*', out member);
				this.Checkpoint = member; 
			}

			// member name=HypervisorDlp type=DiskLocationParams_SR
			{
				Int32 nullFlag; 
				DeserializeInt(s, '*', out nullFlag);
				// A zero flag skips the nested read completely, so the stream position moves
				// straight on to the next field's flag.
				if (nullFlag != 0)
				{ 
					this.HypervisorDlp = new DiskLocationParams_SR(); 
					DiskLocationParams_SR member = new DiskLocationParams_SR(); 
					member.Deserialize(s, '*');
					this.HypervisorDlp = member; 
				}
			}

			// member name=CloudTargetDiskLocation type=AwsDiskParams_SR
			{
				Int32 nullFlag; 
				DeserializeInt(s, '*', out nullFlag);
				if (nullFlag != 0)
				{ 
					this.CloudTargetDiskLocation = new AwsDiskParams_SR(); 
					AwsDiskParams_SR member = new AwsDiskParams_SR(); 
					member.Deserialize(s, '*');
					this.CloudTargetDiskLocation = member; 
				}
			}

			// member name=IsNew type=bool
			{
				var member = false; 
				DeserializeBool(s, '*', out member);
				this.IsNew = member; 
			}

			// member name=GrainPoolId type=UInt64?
			{
				Int32 nullFlag; 
				DeserializeInt(s, '*', out nullFlag);
				if (nullFlag != 0)
				{ 
					this.GrainPoolId = 0; 
					UInt64 member = 0; 
					DeserializeUlong(s, '*', out member);
					this.GrainPoolId = member; 
				}
			}

			// member name=ProcessingOrder type=UInt32?
			{
				Int32 nullFlag; 
				DeserializeInt(s, '*', out nullFlag);
				// The ProcessingOrder value is read as a UInt32 only after a non-zero flag,
				// mirroring the optional value Serialize writes.
				if (nullFlag != 0)
				{ 
					this.ProcessingOrder = 0; 
					UInt32 member = 0; 
					DeserializeUint(s, '*', out member);
					this.ProcessingOrder = member; 
				}
			}

			// test that the sequence ends with the right char
			s.Read(skipBuffer, 0, 1);
			// Reaching '>' confirms all eight fields were consumed. Input written by
			// CreateView1_SR lacks the ProcessingOrder pair and so does not line up here.
			if (skipBuffer[0] != '>')
			{ 
				throw new FormatException("class serialization does not end with '>'");
			}

			return true;
		}

		/// <summary>
		/// Top-level wrapper with '*' as the end character. A false result, from input starting
		/// with '*', becomes a FormatException.
		/// </summary>
		public override void Deserialize(StreamReader s)
		{
			bool success = Deserialize(s, '*');
			if (!success)
			{
				throw new FormatException("main class deserialization failed");
			}
		}

		/// <summary>
		/// Lexicographic order over the fields in declaration order: the first unequal field
		/// decides. The argument must be a CreateView_SR, or the cast throws InvalidCastException.
		/// </summary>
		public override int CompareTo(object o)
		{
			int compareResult;
			var tmpOther = (CreateView_SR)o;



			{
				var thisMember = MirrorIdentifier;
				var thatMember = tmpOther.MirrorIdentifier;
				compareResult = thisMember.CompareTo(thatMember);
				if (compareResult != 0)
				{
					return compareResult;
				}
			 }
			compareResult = ViewType.CompareTo(tmpOther.ViewType);
			if (compareResult != 0)
			{
				return compareResult;
			}

			{
				var thisMember = Checkpoint;
				var thatMember = tmpOther.Checkpoint;
				compareResult = thisMember.CompareTo(thatMember);
				if (compareResult != 0)
				{
					return compareResult;
				}
			 }
			{
				var leftNull = this.HypervisorDlp == null;
				var rightNull = tmpOther.HypervisorDlp == null;

				// bool ordering puts false before true, so an instance that has HypervisorDlp
				// sorts before one whose HypervisorDlp is null.
				compareResult = leftNull.CompareTo(rightNull);
				if  (compareResult != 0)
				{
					return compareResult;
				}
				if ( !leftNull ) // both null counts as equal for this member
				{
					compareResult = HypervisorDlp.CompareTo(tmpOther.HypervisorDlp);
					if (compareResult != 0)
					{
						return compareResult;
					}
				}
			}

			{
				var leftNull = this.CloudTargetDiskLocation == null;
				var rightNull = tmpOther.CloudTargetDiskLocation == null;

				compareResult = leftNull.CompareTo(rightNull);
				if  (compareResult != 0)
				{
					return compareResult;
				}
				if ( !leftNull ) // both null counts as equal for this member
				{
					compareResult = CloudTargetDiskLocation.CompareTo(tmpOther.CloudTargetDiskLocation);
					if (compareResult != 0)
					{
						return compareResult;
					}
				}
			}

			{
				var thisMember = IsNew;
				var thatMember = tmpOther.IsNew;
				compareResult = thisMember.CompareTo(thatMember);
				if (compareResult != 0)
				{
					return compareResult;
				}
			 }
			{
				// Unlike the final field, two null GrainPoolId values do not end the comparison,
				// because ProcessingOrder still has to be checked.
				var leftNull = this.GrainPoolId == null;
				var rightNull = tmpOther.GrainPoolId == null;

				compareResult = leftNull.CompareTo(rightNull);
				if  (compareResult != 0)
				{
					return compareResult;
				}
				if ( !leftNull ) // both null counts as equal for this member
				{
					var thisMember = this.GrainPoolId.Value;
					var thatMember = tmpOther.GrainPoolId.Value;
					compareResult = thisMember.CompareTo(thatMember);
					if (compareResult != 0)
					{
						return compareResult;
					}
				 }
			}

			{
				var leftNull = this.ProcessingOrder == null;
				var rightNull = tmpOther.ProcessingOrder == null;

				compareResult = leftNull.CompareTo(rightNull);
				if  (compareResult != 0)
				{
					return compareResult;
				}
				// ProcessingOrder is the final field, so two nulls here mean the instances compare
				// equal.
				if ( leftNull ) // both are null, we compare for null (and we know that rightNull is also null since we did the previous test)
				{
					return 0;
				}

				{
					var thisMember = this.ProcessingOrder.Value;
					var thatMember = tmpOther.ProcessingOrder.Value;
					// With ProcessingOrder 3 on this instance and 7 on the other, the result is
					// negative.
					compareResult = thisMember.CompareTo(thatMember);
					if (compareResult != 0)
					{
						return compareResult;
					}
				 }
			}

            return 0;
		}
		
		public override bool Equals(object obj)
		{
			// Checking the exact runtime type first means CompareTo's cast never sees a foreign
			// type, and a subclass never equals a base instance.
			if (obj == null || GetType() != obj.GetType())
			{
				return false;
			}
			return this.CompareTo(obj) == 0;
		}
		
		/// <summary>
		/// Adds the hash of every field, with null nullables contributing 0. Instances that
		/// CompareTo finds equal therefore hash the same.
		/// </summary>
		public override int GetHashCode()
		{
			return 0
			     + MirrorIdentifier.GetHashCode() 
			     + ViewType.GetHashCode() 
			     + Checkpoint.GetHashCode() 
			     + (HypervisorDlp == null ? 0 : HypervisorDlp.GetHashCode()) 
			     + (CloudTargetDiskLocation == null ? 0 : CloudTargetDiskLocation.GetHashCode()) 
			     + IsNew.GetHashCode() 
			     + GrainPoolId.GetHashCode() 
			     + ProcessingOrder.GetHashCode() 
            ;
		}

		/// <summary>
		/// Builds text like "&lt;MirrorIdentifier=10 ... ProcessingOrder=5 &gt;". Numbers are
		/// decimal and absent values show as NA, so the result is for display only and is not
		/// parseable by Deserialize.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			stringBuilder.Append("<");

			stringBuilder.Append("MirrorIdentifier=");
			stringBuilder.Append(MirrorIdentifier.ToString());
			stringBuilder.Append(" ");

			stringBuilder.Append("ViewType=");
			stringBuilder.Append(ViewType.ToString());
			stringBuilder.Append(" ");

			stringBuilder.Append("Checkpoint=");
			stringBuilder.Append(Checkpoint.ToString());
			stringBuilder.Append(" ");

			stringBuilder.Append("HypervisorDlp=");
			if (HypervisorDlp == null)
			{
				stringBuilder.Append("NA");
			}
			else
			{
				stringBuilder.Append(HypervisorDlp.ToString());
			}
			stringBuilder.Append(" ");

			stringBuilder.Append("CloudTargetDiskLocation=");
			if (CloudTargetDiskLocation == null)
			{
				stringBuilder.Append("NA");
			}
			else
			{
				stringBuilder.Append(CloudTargetDiskLocation.ToString());
			}
			stringBuilder.Append(" ");

			stringBuilder.Append("IsNew=");
			stringBuilder.Append(IsNew.ToString());
			stringBuilder.Append(" ");

			stringBuilder.Append("GrainPoolId=");
			if (GrainPoolId == null)
			{
				stringBuilder.Append("NA");
			}
			else
			{
				stringBuilder.Append(GrainPoolId);
			}
			stringBuilder.Append(" ");

			stringBuilder.Append("ProcessingOrder=");
			if (ProcessingOrder == null)
			{
				stringBuilder.Append("NA");
			}
			else
			{
				stringBuilder.Append(ProcessingOrder);
			}
			stringBuilder.Append(" ");

			stringBuilder.Append(">");
			return stringBuilder.ToString();
		}

        /// <summary>
        /// Overwrites every field with values drawn from rand, so a fixed seed reproduces the same
        /// instance.
        /// </summary>
        public override void SetRandom(Random rand)
        {

            { // member name=MirrorIdentifier type=UInt64
                MirrorIdentifier = NextUInt64(rand);
            }

            { // member name=ViewType type=ViewType_SR
                // The cast accepts any number from 0 to 99, whether or not it is a declared
                // ViewType_SR member.
                ViewType = (ViewType_SR)rand.Next(0, 100);
            }

            { // member name=Checkpoint type=UInt64
                Checkpoint = NextUInt64(rand);
            }

            { // member name=HypervisorDlp type=DiskLocationParams_SR
                if ((rand.Next(0, int.MaxValue) % 2 ) != 0)
                {
                    this.HypervisorDlp = new DiskLocationParams_SR();
                    HypervisorDlp.SetRandom(rand);
                }
                else
                {
                    this.HypervisorDlp = null;
                }
            }

            { // member name=CloudTargetDiskLocation type=AwsDiskParams_SR
                // Even or odd from rand.Next picks between a randomized nested object and null, so
                // both flag values get produced.
                if ((rand.Next(0, int.MaxValue) % 2 ) != 0)
                {
                    this.CloudTargetDiskLocation = new AwsDiskParams_SR();
                    CloudTargetDiskLocation.SetRandom(rand);
                }
                else
                {
                    this.CloudTargetDiskLocation = null;
                }
            }

            { // member name=IsNew type=bool
                IsNew = (byte)rand.Next(0, 1) != 0;
            }

            { // member name=GrainPoolId type=UInt64?
                if ((rand.Next(0, int.MaxValue) % 2 ) != 0)
                {
                    GrainPoolId = 0;
                    GrainPoolId = NextUInt64(rand);
                }
                else
                {
                    this.GrainPoolId = null;
                }
            }

            { // member name=ProcessingOrder type=UInt32?
                // ProcessingOrder is null or a random UInt32 with roughly equal odds, which
                // exercises both encodings Serialize can emit.
                if ((rand.Next(0, int.MaxValue) % 2 ) != 0)
                {
                    ProcessingOrder = 0;
                    ProcessingOrder = NextUInt32(rand);
                }
                else
                {
                    this.ProcessingOrder = null;
                }
            }
            
        }
	}
}
