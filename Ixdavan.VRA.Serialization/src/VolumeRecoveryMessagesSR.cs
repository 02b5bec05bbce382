/*
 * Defines message classes for volume restore, volume sync settings, ransomware counters and
 * status, and a configuration value. Each class writes itself as text to a StreamWriter and reads
 * itself back from a StreamReader. Numbers are written as uppercase hex inside angle brackets,
 * between the class's start and end markers. In CreateRestoreV2_SR each class-typed member is
 * preceded by a 0/1 presence flag so that null survives a round trip. Deserialize reads fields in
 * exactly the order Serialize wrote them, so the two must change together; CompareTo drives
 * Equals, and SetRandom fills instances with random data.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
    /********************************************************/
    /* Serialization class operational notes
     *  - Data members of class types must support null values and 
     *    therefore will be serialized with a preceding int flag 
     *    representing their null-ness. The flags value will
     *    indicate if the member was serialized.
     ********************************************************/


    // VolumeRecovery RestoreV2

    public class CreateRestoreV2_SR : BaseSerializable
    {
        /* Public members */
        public UInt64 RestoreVolumeIdentifier { get; protected set; }
        /// <summary>
        /// Both class-typed members may be null: Serialize writes a presence flag before each one,
        /// and CompareTo orders a null member after a set one.
        /// </summary>
        public DiskLocationParams_SR VmwareDlp { get; protected set; }
        public AwsDiskParams_SR AwsTargetDiskParams { get; protected set; }


        /* Constructors */
        public CreateRestoreV2_SR()
        {
            // A fresh instance has identifier 0 and both members null, so after the start marker
            // Serialize writes "<0>" for the identifier and then a "<0>" flag for each member.
            RestoreVolumeIdentifier = default(UInt64);
            VmwareDlp = default(DiskLocationParams_SR);
            AwsTargetDiskParams = default(AwsDiskParams_SR);
        }

        /// <summary>
        /// Stores the passed references as given; either member may be null.
        /// </summary>
        public CreateRestoreV2_SR(
            UInt64 restoreVolumeIdentifier,
            DiskLocationParams_SR vmwareDlp,
            AwsDiskParams_SR awsTargetDiskParams)
        {
            RestoreVolumeIdentifier = restoreVolumeIdentifier;
            VmwareDlp = vmwareDlp;
            AwsTargetDiskParams = awsTargetDiskParams;
        }

        /* Serialization public API */
        public override void Serialize(StreamWriter s)
        {
            s.Write(typeContainerStart);
            // The identifier is written in uppercase hex inside angle brackets, for example 4096
            // becomes "<1000>".
            s.Write(String.Format("<{0:X}>", RestoreVolumeIdentifier));

            // The flag is 1 when the member is set and 0 when it is null. Deserialize reads this
            // flag first to decide whether a nested object follows.
            int hasVmwareDlp = (null == VmwareDlp) ? 0 : 1;
            s.Write(String.Format("<{0:X}>", hasVmwareDlp));
            if (0 != hasVmwareDlp)
            {
                // The nested object writes its own start and end markers straight after the flag,
                // so the reader can tell where it stops.
                VmwareDlp.Serialize(s);
            }

            int hasAwsTargetDiskParams = (null == AwsTargetDiskParams) ? 0 : 1;
            s.Write(String.Format("<{0:X}>", hasAwsTargetDiskParams));
            if (0 != hasAwsTargetDiskParams)
            {
                AwsTargetDiskParams.Serialize(s);
            }

            // The closing marker is what the end-marker check in Deserialize expects after the
            // last field.
            s.Write(typeContainerEnd);
        }

        /// <summary>
        /// Reads one character first. If it is the caller's containerEndChar, the method returns
        /// false and sets no fields, which tells a caller reading a list that the list has ended.
        /// Any character other than the start marker throws. Otherwise the method reads the fields
        /// in the order Serialize wrote them and requires the end marker at the close.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] ar = new char[2];
            s.Read(ar, 0, 1);
            if (ar[0] == containerEndChar)
            {
                return false;
            }
            if (ar[0] != typeContainerStart)
            {
                throw new FormatException("class serialization does not start with '<'");
            }

            UInt64 tmpRestoreVolumeIdentifier = default(UInt64);
            // The identifier comes first because Serialize writes it first; reading fields in any
            // other order would misparse every later value.
            DeserializeUlong(s, deserializeValueEnd, out tmpRestoreVolumeIdentifier);
            RestoreVolumeIdentifier = tmpRestoreVolumeIdentifier;

            int hasVmwareDlp;
            // When the flag is 0 the property is left as it was, so only deserializing into a
            // fresh instance gives null here.
            DeserializeInt(s, deserializeValueEnd, out hasVmwareDlp);
            if (0 != hasVmwareDlp)
            {
                VmwareDlp = new DiskLocationParams_SR();
                DiskLocationParams_SR tmpVmwareDlp = new DiskLocationParams_SR();
                // The nested object is read with deserializeValueEnd as its stop character and
                // then assigned in full to the property.
                tmpVmwareDlp.Deserialize(s, deserializeValueEnd);
                VmwareDlp = tmpVmwareDlp;
            }

            int hasAwsTargetDiskParams;
            DeserializeInt(s, deserializeValueEnd, out hasAwsTargetDiskParams);
            if (0 != hasAwsTargetDiskParams)
            {
                AwsTargetDiskParams = new AwsDiskParams_SR();
                AwsDiskParams_SR tmpAwsTargetDiskParams = new AwsDiskParams_SR();
                tmpAwsTargetDiskParams.Deserialize(s, deserializeValueEnd);
                AwsTargetDiskParams = tmpAwsTargetDiskParams;
            }

            // After the last field the next character must be the container end marker, or the
            // input is rejected.
            s.Read(ar, 0, 1);
            if (ar[0] != typeContainerEnd)
            {
                throw new FormatException("class serialization does not end with '>'");
            }

            return true;
        }

        /// <summary>
        /// Top-level entry point. A stream that begins with deserializeValueEnd in place of the
        /// start marker makes the inner call return false, and that becomes a FormatException.
        /// </summary>
        public override void Deserialize(StreamReader s)
        {
            if  (!Deserialize(s, deserializeValueEnd))
            {
                throw new FormatException("main class deserialization failed");
            }
        }

        /// <summary>
        /// Orders by identifier, then by whether VmwareDlp is present, then by its contents, then
        /// the same two steps for AwsTargetDiskParams. The first difference found decides the
        /// result.
        /// </summary>
        public override int CompareTo(System.Object o)
        {
            // The argument must be this exact class; a cast from another type throws
            // InvalidCastException.
            CreateRestoreV2_SR rhs = (CreateRestoreV2_SR) o;
            int rc;

            rc = RestoreVolumeIdentifier.CompareTo(rhs.RestoreVolumeIdentifier);
            if (0 != rc)
            {
                return rc;
            }

            bool lhsIsNullFlag = (null == VmwareDlp);
            bool rhsIsNullFlag = (null == rhs.VmwareDlp);
            // Example: the left member is null (true) and the right is set (false), so
            // true.CompareTo(false) gives 1 and the null side sorts after.
            int placementRc = lhsIsNullFlag.CompareTo(rhsIsNullFlag);
            if (0 != placementRc)
            {
                return placementRc;
            }

            // When both VmwareDlp values are null, the comparison moves on to
            // AwsTargetDiskParams.
            if (!lhsIsNullFlag)
            {
                // This is reached only when both sides are set, because the presence check above
                // has already returned on any mismatch.
                rc = VmwareDlp.CompareTo(rhs.VmwareDlp);
                if (0 != rc)
                {
                    return rc;
                }
            }
            lhsIsNullFlag = (null == AwsTargetDiskParams);
            rhsIsNullFlag = (null == rhs.AwsTargetDiskParams);
            placementRc = lhsIsNullFlag.CompareTo(rhsIsNullFlag);
            if (0 != placementRc)
            {
                return placementRc;
            }

            // Both members are null here, and since every earlier field matched, the objects count
            // as equal.
            if (lhsIsNullFlag)
            {
                return 0;
            }

            rc = AwsTargetDiskParams.CompareTo(rhs.AwsTargetDiskParams);
            if (0 != rc)
            {
                return rc;
            }

            return 0;
        }

        /// <summary>
        /// Requires the exact same runtime type, so an instance of a derived type never equals a
        /// base instance. Equality is then whatever CompareTo reports as 0.
        /// </summary>
        public override bool Equals(System.Object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            return CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            // Sums the member hashes and counts a null member as 0, so two objects that CompareTo
            // finds equal add up the same parts.
            return 0
                + RestoreVolumeIdentifier.GetHashCode()
                + (null == VmwareDlp ? 0 : VmwareDlp.GetHashCode())
                + (null == AwsTargetDiskParams ? 0 : AwsTargetDiskParams.GetHashCode())
                ;
        }

        /// <summary>
        /// Produces a readable form with name= labels and decimal numbers. This is not the hex form
        /// that Serialize writes, so Deserialize cannot read it back.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(typeContainerStart);

            sb.Append("RestoreVolumeIdentifier=");
            sb.Append(RestoreVolumeIdentifier.ToString());
            sb.Append(" ");
            sb.Append("VmwareDlp=");
            if (null == VmwareDlp)
            {
                // naString stands in for a null member, so null and set members stay
                // distinguishable in the text.
                sb.Append(naString);
            }
            else
            {
                sb.Append(VmwareDlp.ToString());
            }
            sb.Append(" ");
            sb.Append("AwsTargetDiskParams=");
            if (null == AwsTargetDiskParams)
            {
                sb.Append(naString);
            }
            else
            {
                sb.Append(AwsTargetDiskParams.ToString());
            }
            sb.Append(" ");

            sb.Append(typeContainerEnd);
            return sb.ToString();
        }


        /// <summary>
        /// Randomizes every field. Each member is set or left null based on the parity of a random
        /// draw.
        /// </summary>
        public override void SetRandom(System.Random rand)
        {
            RestoreVolumeIdentifier = NextUInt64(rand);
            // Next(0, Int32.MaxValue) returns a value in [0, Int32.MaxValue); an odd draw such as
            // 7 creates and randomizes a member, and an even draw leaves it null.
            if (0 != (rand.Next(0, Int32.MaxValue) % 2))
            {
                VmwareDlp = new DiskLocationParams_SR();
                VmwareDlp.SetRandom(rand);
            }
            else
            {
                VmwareDlp = default(DiskLocationParams_SR);
            }
            if (0 != (rand.Next(0, Int32.MaxValue) % 2))
            {
                AwsTargetDiskParams = new AwsDiskParams_SR();
                AwsTargetDiskParams.SetRandom(rand);
            }
            else
            {
                AwsTargetDiskParams = default(AwsDiskParams_SR);
            }
        }
    }





    /***************** recovery settings V2 update and commit */


    public class SetVolumeSyncParameters_SR : BaseSerializable
    {
        /* Public members */
        public UInt64 VolumeIdentifier { get; protected set; }
        /// <summary>
        /// Plain value fields, so this class needs no presence flags and has a fixed layout of
        /// three bracketed values.
        /// </summary>
        public bool IsSwap { get; protected set; }
        public bool PreventInitialSync { get; protected set; }

        /* Constructors */
        public SetVolumeSyncParameters_SR()
        {
            VolumeIdentifier = default(UInt64);
            IsSwap = false;
            PreventInitialSync = false;
        }

        public SetVolumeSyncParameters_SR(
            UInt64 volumeIdentifier,
            bool isSwap,
            bool preventInitialSync)
        {
            VolumeIdentifier = volumeIdentifier;
            IsSwap = isSwap;
            PreventInitialSync = preventInitialSync;
        }

        /* Serialization public API */
        public override void Serialize(StreamWriter s)
        {
            s.Write(typeContainerStart);

            s.Write(String.Format("<{0:X}>", VolumeIdentifier));
            // Booleans are written as 1 or 0, so true becomes "<1>". DeserializeBool reads that
            // same position back.
            s.Write(String.Format("<{0:X}>", IsSwap ? 1 : 0));
            s.Write(String.Format("<{0:X}>", PreventInitialSync ? 1 : 0));

            s.Write(typeContainerEnd);
        }

        /// <summary>
        /// Same framing as the other classes: the first character is the caller's end marker or the
        /// start marker, then three values in written order, then the end marker.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] ar = new char[2];
            s.Read(ar, 0, 1);
            if (ar[0] == containerEndChar)
            {
                return false;
            }
            if (ar[0] != typeContainerStart)
            {
                throw new FormatException("class serialization does not start with '<'");
            }

            UInt64 tmpVolumeIdentifier = default(UInt64);
            DeserializeUlong(s, deserializeValueEnd, out tmpVolumeIdentifier);
            VolumeIdentifier = tmpVolumeIdentifier;
            bool tmpIsSwap = false;
            DeserializeBool(s, deserializeValueEnd, out tmpIsSwap);
            IsSwap = tmpIsSwap;
            bool tmpPreventInitialSync = false;
            DeserializeBool(s, deserializeValueEnd, out tmpPreventInitialSync);
            PreventInitialSync = tmpPreventInitialSync;

            s.Read(ar, 0, 1);
            if (ar[0] != typeContainerEnd)
            {
                throw new FormatException("class serialization does not end with '>'");
            }

            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if  (!Deserialize(s, deserializeValueEnd))
            {
                throw new FormatException("main class deserialization failed");
            }
        }

        public override int CompareTo(System.Object o)
        {
            SetVolumeSyncParameters_SR rhs = (SetVolumeSyncParameters_SR) o;
            int rc;

            // Orders by VolumeIdentifier first, then IsSwap, then PreventInitialSync; for bool,
            // false sorts before true.
            rc = VolumeIdentifier.CompareTo(rhs.VolumeIdentifier);
            if (0 != rc)
            {
                return rc;
            }


            rc = IsSwap.CompareTo(rhs.IsSwap);
            if (0 != rc)
            {
                return rc;
            }


            rc = PreventInitialSync.CompareTo(rhs.PreventInitialSync);
            if (0 != rc)
            {
                return rc;
            }

            return 0;
        }

        public override bool Equals(System.Object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            return CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            // Adds the three field hashes, so objects that CompareTo finds equal hash the same.
            return 0
                + VolumeIdentifier.GetHashCode()
                + IsSwap.GetHashCode()
                + PreventInitialSync.GetHashCode()
                ;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(typeContainerStart);

            sb.Append("VolumeIdentifier=");
            sb.Append(VolumeIdentifier.ToString());
            sb.Append(" ");
            sb.Append("IsSwap=");
            sb.Append(IsSwap.ToString());
            sb.Append(" ");
            sb.Append("PreventInitialSync=");
            sb.Append(PreventInitialSync.ToString());
            sb.Append(" ");

            sb.Append(typeContainerEnd);
            return sb.ToString();
        }


        public override void SetRandom(System.Random rand)
        {
            // NextUInt64 supplies the full 64-bit identifier.
            VolumeIdentifier = NextUInt64(rand);
            IsSwap = rand.Next(0, 1) != 0;
            PreventInitialSync = rand.Next(0, 1) != 0;
        }
    }




    // Ransomware detection messages

    public class RansomwareAlgCounters_SR : BaseSerializable
    {
        /* Public members */
        public UInt64 EncryptedBlocksCounter { get; protected set; }
        /// <summary>
        /// Two 64-bit counts that are written in the order encrypted then unencrypted. CompareTo
        /// and Deserialize follow the same order.
        /// </summary>
        public UInt64 UnencryptedBlocksCounter { get; protected set; }


        /* Constructors */
        public RansomwareAlgCounters_SR()
        {
            EncryptedBlocksCounter = default(UInt64);
            UnencryptedBlocksCounter = default(UInt64);
        }

        public RansomwareAlgCounters_SR(
            UInt64 encryptedBlocksCounter,
            UInt64 unencryptedBlocksCounter)
        {
            EncryptedBlocksCounter = encryptedBlocksCounter;
            UnencryptedBlocksCounter = unencryptedBlocksCounter;
        }

        /* Serialization public API */
        public override void Serialize(StreamWriter s)
        {
            s.Write(typeContainerStart);
            // Each counter becomes its own bracketed hex value, for example 255 becomes "<FF>".
            s.Write(String.Format("<{0:X}>", EncryptedBlocksCounter));
            s.Write(String.Format("<{0:X}>", UnencryptedBlocksCounter));

            s.Write(typeContainerEnd);
        }

        /// <summary>
        /// Used both at top level and as a dictionary value inside RansomwareVolumeStatus_SR. In
        /// the dictionary case containerEndChar is dictionaryEnd, and a false return there is
        /// treated as a format error.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] ar = new char[2];
            s.Read(ar, 0, 1);
            if (ar[0] == containerEndChar)
            {
                return false;
            }
            if (ar[0] != typeContainerStart)
            {
                throw new FormatException("class serialization does not start with '<'");
            }

            UInt64 tmpEncryptedBlocksCounter = default(UInt64);
            DeserializeUlong(s, deserializeValueEnd, out tmpEncryptedBlocksCounter);
            EncryptedBlocksCounter = tmpEncryptedBlocksCounter;
            UInt64 tmpUnencryptedBlocksCounter = default(UInt64);
            DeserializeUlong(s, deserializeValueEnd, out tmpUnencryptedBlocksCounter);
            UnencryptedBlocksCounter = tmpUnencryptedBlocksCounter;

            s.Read(ar, 0, 1);
            if (ar[0] != typeContainerEnd)
            {
                throw new FormatException("class serialization does not end with '>'");
            }

            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if  (!Deserialize(s, deserializeValueEnd))
            {
                throw new FormatException("main class deserialization failed");
            }
        }

        public override int CompareTo(System.Object o)
        {
            RansomwareAlgCounters_SR rhs = (RansomwareAlgCounters_SR) o;
            int rc;

            // Orders by the encrypted count, then the unencrypted count. For example (5, 0)
            // against (4, 100) returns 1 because 5 > 4, and the second count is never looked at.
            rc = EncryptedBlocksCounter.CompareTo(rhs.EncryptedBlocksCounter);
            if (0 != rc)
            {
                return rc;
            }

            rc = UnencryptedBlocksCounter.CompareTo(rhs.UnencryptedBlocksCounter);
            if (0 != rc)
            {
                return rc;
            }

            return 0;
        }

        public override bool Equals(System.Object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            return CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            return 0
                + EncryptedBlocksCounter.GetHashCode()
                + UnencryptedBlocksCounter.GetHashCode()
                ;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(typeContainerStart);

            sb.Append("EncryptedBlocksCounter=");
            sb.Append(EncryptedBlocksCounter.ToString());
            sb.Append(" ");
            sb.Append("UnencryptedBlocksCounter=");
            sb.Append(UnencryptedBlocksCounter.ToString());
            sb.Append(" ");

            sb.Append(typeContainerEnd);
            return sb.ToString();
        }


        /// <summary>
        /// Both counters get independent random 64-bit values.
        /// </summary>
        public override void SetRandom(System.Random rand)
        {
            EncryptedBlocksCounter = NextUInt64(rand);
            UnencryptedBlocksCounter = NextUInt64(rand);
        }
    }





    /// <summary>
    /// Maps each algorithm type to its pair of counters for one volume. The dictionary is written
    /// between dictionaryStart and dictionaryEnd, with no presence flags.
    /// </summary>
    public class RansomwareVolumeStatus_SR : BaseSerializable
    {
        /* Public members */
        public Dictionary<RansomwareAlgType_SR, RansomwareAlgCounters_SR> RansomwareAlgCounters { get; protected set; }


        /* Constructors */
        public RansomwareVolumeStatus_SR()
        {
            // Starts with an empty dictionary, which Deserialize requires before it will fill it.
            RansomwareAlgCounters = new Dictionary<RansomwareAlgType_SR, RansomwareAlgCounters_SR>();
        }

        public RansomwareVolumeStatus_SR(
            Dictionary<RansomwareAlgType_SR, RansomwareAlgCounters_SR> ransomwareAlgCounters)
        {
            // Stores the caller's dictionary reference itself, so later changes made through
            // either reference affect this object.
            RansomwareAlgCounters = ransomwareAlgCounters;
        }

        /* Serialization public API */
        public override void Serialize(StreamWriter s)
        {
            s.Write(typeContainerStart);
            s.Write(dictionaryStart);
            foreach (KeyValuePair<RansomwareAlgType_SR, RansomwareAlgCounters_SR> entry in RansomwareAlgCounters)
            {
                // The enum key is written as its Int32 value in hex, so a key with value 10
                // becomes "<A>". The value object follows with its own container markers.
                s.Write(String.Format("<{0:X}>", (Int32) entry.Key));

                entry.Value.Serialize(s);
            }
            s.Write(dictionaryEnd);

            s.Write(typeContainerEnd);
        }

        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] ar = new char[2];
            s.Read(ar, 0, 1);
            if (ar[0] == containerEndChar)
            {
                return false;
            }
            if (ar[0] != typeContainerStart)
            {
                throw new FormatException("class serialization does not start with '<'");
            }

            // Deserialize only fills an empty dictionary, so parsed entries never mix with entries
            // already present.
            if (RansomwareAlgCounters.Count > 0)
            {
                throw new FormatException("RansomwareAlgCounters is not empty");
            }
            s.Read(ar, 0, 1);
            if (ar[0] != dictionaryStart)
            {
                throw new FormatException("Dictionary serialization does not start with '}'");
            }
            // Reads key-value pairs until DeserializeEnum returns false when given dictionaryEnd
            // as the stop character; an empty dictionary ends on the first attempt.
            for (;;)
            {
                // This starting value is only a placeholder, because the out argument overwrites
                // it.
                RansomwareAlgType_SR key = RansomwareAlgType_SR.VRA_INTERNAL_FIRST_TYPE;
                if (!DeserializeEnum(s, dictionaryEnd, out key))
                {
                    break;
                }
                RansomwareAlgCounters_SR value = new RansomwareAlgCounters_SR();
                // A value must follow every key. Reaching the dictionary end where a value should
                // start means an unpaired key and throws.
                if (!value.Deserialize(s, dictionaryEnd))
                {
                    throw new Exception("Unexpected dictionary value format");
                }
                // The indexer assignment means a key repeated in the stream keeps only its last
                // value.
                RansomwareAlgCounters[key] = value;
            }

            // Once the pairs have been read, the enclosing container end marker must come next.
            s.Read(ar, 0, 1);
            if (ar[0] != typeContainerEnd)
            {
                throw new FormatException("class serialization does not end with '>'");
            }

            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if  (!Deserialize(s, deserializeValueEnd))
            {
                throw new FormatException("main class deserialization failed");
            }
        }

        /// <summary>
        /// Orders first by entry count, then compares both dictionaries pair by pair in ascending
        /// key order. Each pair is compared by key first, then by value.
        /// </summary>
        public override int CompareTo(System.Object o)
        {
            RansomwareVolumeStatus_SR rhs = (RansomwareVolumeStatus_SR) o;
            int rc;
            if (RansomwareAlgCounters.Count != rhs.RansomwareAlgCounters.Count)
            {
                // With 2 entries against 5 the result is 2 - 5 = -3, so the smaller dictionary
                // sorts first.
                return RansomwareAlgCounters.Count - rhs.RansomwareAlgCounters.Count;
            }
            // Sorted copies make the result independent of the order in which entries were
            // inserted into the Dictionary.
            IDictionary<RansomwareAlgType_SR, RansomwareAlgCounters_SR> lhsRansomwareAlgCountersSorted =
                new SortedDictionary<RansomwareAlgType_SR, RansomwareAlgCounters_SR>(RansomwareAlgCounters);
            IDictionary<RansomwareAlgType_SR, RansomwareAlgCounters_SR> rhsRansomwareAlgCountersSorted =
                new SortedDictionary<RansomwareAlgType_SR, RansomwareAlgCounters_SR>(rhs.RansomwareAlgCounters);
            IEnumerator<KeyValuePair<RansomwareAlgType_SR, RansomwareAlgCounters_SR>> lhsEnumerator = lhsRansomwareAlgCountersSorted.GetEnumerator();
            IEnumerator<KeyValuePair<RansomwareAlgType_SR, RansomwareAlgCounters_SR>> rhsEnumerator = rhsRansomwareAlgCountersSorted.GetEnumerator();
            // Both sides have the same count by this point, so the two enumerators run out
            // together.
            while (lhsEnumerator.MoveNext() && rhsEnumerator.MoveNext())
            {
                KeyValuePair<RansomwareAlgType_SR,
                    RansomwareAlgCounters_SR> lhsKeyValuePair = lhsEnumerator.Current;
                KeyValuePair<RansomwareAlgType_SR, 
                    RansomwareAlgCounters_SR> rhsKeyValuePair = rhsEnumerator.Current;
                rc = lhsKeyValuePair.Key.CompareTo(rhsKeyValuePair.Key);
                if (0 != rc)
                {
                    return rc;
                }
                rc = lhsKeyValuePair.Value.CompareTo(rhsKeyValuePair.Value);
                if (0 != rc)
                {
                    return rc;
                }
            }

            return 0;
        }

        public override bool Equals(System.Object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            return CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            // Only the entry count is hashed. Dictionaries that CompareTo finds equal have equal
            // counts, so equal objects always hash alike, while all dictionaries of the same size
            // share one hash.
            return 0
                + RansomwareAlgCounters.Count
                ;
        }

        /// <summary>
        /// Lists each entry as key, mappingChar, then value, inside the dictionary markers. A null
        /// value prints as empty text.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(typeContainerStart);

            sb.Append("RansomwareAlgCounters=");
            sb.Append(dictionaryStart);
            foreach (KeyValuePair<RansomwareAlgType_SR, RansomwareAlgCounters_SR> x in RansomwareAlgCounters)
            {
                sb.Append(x.Key.ToString() + mappingChar);

                sb.Append((x.Value == null ? "" : x.Value.ToString()) + " ");
            }
            sb.Append(dictionaryEnd);
            sb.Append(" ");

            sb.Append(typeContainerEnd);
            return sb.ToString();
        }


        public override void SetRandom(System.Random rand)
        {
            // Next(0, 1000) gives between 0 and 999 insertion attempts, and they add to whatever
            // entries the dictionary already holds.
            Int32 dictionarySize = rand.Next(0, 1000);
            for (Int32 i = 0; i < dictionarySize; ++i)
            {
                RansomwareAlgType_SR key1 = RansomwareAlgType_SR.VRA_INTERNAL_FIRST_TYPE;
                // Keys are drawn from 0 to 99 and cast to the enum, so they need not be named
                // members. Repeated keys overwrite one another, so the final Count can be below
                // dictionarySize.
                key1 = (RansomwareAlgType_SR) rand.Next(0, 100);
                RansomwareAlgCounters_SR value2 = new RansomwareAlgCounters_SR();
                value2.SetRandom(rand);
                RansomwareAlgCounters[key1] = value2;
            }
        }
    }





    /// <summary>
    /// Maps a 64-bit volume identifier to that volume's ransomware status, which nests a second
    /// dictionary inside each value.
    /// </summary>
    public class QueryRansomwareStatusRsp_SR : BaseSerializable
    {
        /* Public members */
        public Dictionary<UInt64, RansomwareVolumeStatus_SR> ProtectedVolumesRansomwareStatus { get; protected set; }


        /* Constructors */
        public QueryRansomwareStatusRsp_SR()
        {
            ProtectedVolumesRansomwareStatus = new Dictionary<UInt64, RansomwareVolumeStatus_SR>();
        }

        public QueryRansomwareStatusRsp_SR(
            Dictionary<UInt64, RansomwareVolumeStatus_SR> protectedVolumesRansomwareStatus)
        {
            ProtectedVolumesRansomwareStatus = protectedVolumesRansomwareStatus;
        }

        /* Serialization public API */
        public override void Serialize(StreamWriter s)
        {
            s.Write(typeContainerStart);
            s.Write(dictionaryStart);
            foreach (KeyValuePair<UInt64, RansomwareVolumeStatus_SR> entry in ProtectedVolumesRansomwareStatus)
            {
                // The 64-bit key is written in hex before its nested status object. The nested
                // object writes its own container and dictionary markers.
                s.Write(String.Format("<{0:X}>", entry.Key));

                entry.Value.Serialize(s);
            }
            s.Write(dictionaryEnd);

            s.Write(typeContainerEnd);
        }

        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] ar = new char[2];
            s.Read(ar, 0, 1);
            if (ar[0] == containerEndChar)
            {
                return false;
            }
            if (ar[0] != typeContainerStart)
            {
                throw new FormatException("class serialization does not start with '<'");
            }

            // As with the inner class, parsing only fills an empty dictionary.
            if (ProtectedVolumesRansomwareStatus.Count > 0)
            {
                throw new FormatException("ProtectedVolumesRansomwareStatus is not empty");
            }
            s.Read(ar, 0, 1);
            if (ar[0] != dictionaryStart)
            {
                throw new FormatException("Dictionary serialization does not start with '}'");
            }
            for (;;)
            {
                UInt64 key = new UInt64();
                // The loop stops when DeserializeUlong returns false on reaching dictionaryEnd.
                if (!DeserializeUlong(s, dictionaryEnd, out key))
                {
                    break;
                }
                RansomwareVolumeStatus_SR value = new RansomwareVolumeStatus_SR();
                // Each value is a new instance, so its own empty-dictionary check passes before it
                // reads its inner pairs.
                if (!value.Deserialize(s, dictionaryEnd))
                {
                    throw new Exception("Unexpected dictionary value format");
                }
                // A repeated volume identifier keeps only its last parsed status.
                ProtectedVolumesRansomwareStatus[key] = value;
            }

            s.Read(ar, 0, 1);
            if (ar[0] != typeContainerEnd)
            {
                throw new FormatException("class serialization does not end with '>'");
            }

            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if  (!Deserialize(s, deserializeValueEnd))
            {
                throw new FormatException("main class deserialization failed");
            }
        }

        public override int CompareTo(System.Object o)
        {
            QueryRansomwareStatusRsp_SR rhs = (QueryRansomwareStatusRsp_SR) o;
            int rc;
            if (ProtectedVolumesRansomwareStatus.Count != rhs.ProtectedVolumesRansomwareStatus.Count)
            {
                // Compares by count first; for example 7 volumes against 4 returns 3.
                return ProtectedVolumesRansomwareStatus.Count - rhs.ProtectedVolumesRansomwareStatus.Count;
            }
            IDictionary<UInt64, RansomwareVolumeStatus_SR> lhsProtectedVolumesRansomwareStatusSorted =
                new SortedDictionary<UInt64, RansomwareVolumeStatus_SR>(ProtectedVolumesRansomwareStatus);
            IDictionary<UInt64, RansomwareVolumeStatus_SR> rhsProtectedVolumesRansomwareStatusSorted =
                new SortedDictionary<UInt64, RansomwareVolumeStatus_SR>(rhs.ProtectedVolumesRansomwareStatus);
            IEnumerator<KeyValuePair<UInt64, RansomwareVolumeStatus_SR>> lhsEnumerator = lhsProtectedVolumesRansomwareStatusSorted.GetEnumerator();
            IEnumerator<KeyValuePair<UInt64, RansomwareVolumeStatus_SR>> rhsEnumerator = rhsProtectedVolumesRansomwareStatusSorted.GetEnumerator();
            while (lhsEnumerator.MoveNext() && rhsEnumerator.MoveNext())
            {
                KeyValuePair<UInt64,
                    RansomwareVolumeStatus_SR> lhsKeyValuePair = lhsEnumerator.Current;
                KeyValuePair<UInt64, 
                    RansomwareVolumeStatus_SR> rhsKeyValuePair = rhsEnumerator.Current;
                rc = lhsKeyValuePair.Key.CompareTo(rhsKeyValuePair.Key);
                if (0 != rc)
                {
                    return rc;
                }
                // The value comparison recurses into the inner dictionaries, so two volumes differ
                // as soon as any of their algorithm counters differ.
                rc = lhsKeyValuePair.Value.CompareTo(rhsKeyValuePair.Value);
                if (0 != rc)
                {
                    return rc;
                }
            }

            return 0;
        }

        public override bool Equals(System.Object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            return CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            // The hash covers only the outer count, so inner differences never change it, and
            // CompareTo still separates such objects.
            return 0
                + ProtectedVolumesRansomwareStatus.Count
                ;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(typeContainerStart);

            sb.Append("ProtectedVolumesRansomwareStatus=");
            sb.Append(dictionaryStart);
            foreach (KeyValuePair<UInt64, RansomwareVolumeStatus_SR> x in ProtectedVolumesRansomwareStatus)
            {
                sb.Append(x.Key.ToString() + mappingChar);

                sb.Append((x.Value == null ? "" : x.Value.ToString()) + " ");
            }
            sb.Append(dictionaryEnd);
            sb.Append(" ");

            sb.Append(typeContainerEnd);
            return sb.ToString();
        }


        public override void SetRandom(System.Random rand)
        {
            // Up to 999 outer entries, each holding up to 999 inner entries, can give as many as
            // 998001 counter pairs in one random instance.
            Int32 dictionarySize = rand.Next(0, 1000);
            for (Int32 i = 0; i < dictionarySize; ++i)
            {
                UInt64 key3 = new UInt64();
                // Random 64-bit keys rarely repeat, so the outer Count usually matches
                // dictionarySize.
                key3 = NextUInt64(rand);
                RansomwareVolumeStatus_SR value4 = new RansomwareVolumeStatus_SR();
                value4.SetRandom(rand);
                ProtectedVolumesRansomwareStatus[key3] = value4;
            }
        }
    }





    /// <summary>
    /// Holds a single 64-bit value, written and compared as one unsigned number.
    /// </summary>
    public class VraConfig_SR : BaseSerializable
    {
        /* Public members */
        public UInt64 EnableFeatureFlags { get; protected set; }


        /* Constructors */
        public VraConfig_SR()
        {
            EnableFeatureFlags = default(UInt64);
        }

        public VraConfig_SR(
            UInt64 enableFeatureFlags)
        {
            EnableFeatureFlags = enableFeatureFlags;
        }

        /* Serialization public API */
        public override void Serialize(StreamWriter s)
        {
            s.Write(typeContainerStart);

            // Written as one bracketed hex value between the container markers, for example 5
            // becomes "<5>".
            s.Write(String.Format("<{0:X}>", EnableFeatureFlags));

            s.Write(typeContainerEnd);
        }

        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] ar = new char[2];
            s.Read(ar, 0, 1);
            if (ar[0] == containerEndChar)
            {
                return false;
            }
            if (ar[0] != typeContainerStart)
            {
                throw new FormatException("class serialization does not start with '<'");
            }

            UInt64 tmpEnableFeatureFlags = default(UInt64);
            DeserializeUlong(s, deserializeValueEnd, out tmpEnableFeatureFlags);
            EnableFeatureFlags = tmpEnableFeatureFlags;

            s.Read(ar, 0, 1);
            if (ar[0] != typeContainerEnd)
            {
                throw new FormatException("class serialization does not end with '>'");
            }

            return true;
        }

        public override void Deserialize(StreamReader s)
        {
            if  (!Deserialize(s, deserializeValueEnd))
            {
                throw new FormatException("main class deserialization failed");
            }
        }

        public override int CompareTo(System.Object o)
        {
            VraConfig_SR rhs = (VraConfig_SR) o;
            int rc;

            // Whole-value unsigned comparison: 0x10 sorts after 0xF even though they share no
            // bits.
            rc = EnableFeatureFlags.CompareTo(rhs.EnableFeatureFlags);
            if (0 != rc)
            {
                return rc;
            }

            return 0;
        }

        public override bool Equals(System.Object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            return CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            return 0
                + EnableFeatureFlags.GetHashCode()
                ;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(typeContainerStart);

            sb.Append("EnableFeatureFlags=");
            sb.Append(EnableFeatureFlags.ToString());
            sb.Append(" ");

            sb.Append(typeContainerEnd);
            return sb.ToString();
        }


        /// <summary>
        /// Randomizes all 64 bits through NextUInt64.
        /// </summary>
        public override void SetRandom(System.Random rand)
        {
            EnableFeatureFlags = NextUInt64(rand);
        }
    }
}
