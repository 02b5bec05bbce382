/*
 * Describes one pool's status: an occupied-space count, an ordered list of volume and free-space
 * pairs, and an active flag. It converts all three to and from bracketed text on a stream, and
 * Serialize and Deserialize handle them in the same order: number, list, flag. The list entries
 * use their own Serialize and Deserialize, with ']' as the end character. CompareTo defines
 * ordering and equality across the three fields, and GetHashCode mixes the same fields so equal
 * statuses hash alike.
 */
using System;
namespace Ixdavan.VRA.Serialization
{
    public class GrainPoolStatus_SR : BaseSerializable
    {
        // Constructor
        public GrainPoolStatus_SR()
        {
            OccupiedSpaceLbs = 0;
            LogVolumesToFreeSpaceMap = new System.Collections.Generic.List<Ixdavan.VRA.Serialization.VolumeIdAndFreeSpace_SR>();
            IsActive = false;
        }

        /// <summary>
        /// Constructor.
        /// Initializes all fields.
        /// </summary>
        public GrainPoolStatus_SR(ulong occupiedSpaceLbs, System.Collections.Generic.List<Ixdavan.VRA.Serialization.VolumeIdAndFreeSpace_SR> logVolumesToFreeSpaceMap, bool isActive)
        {
            OccupiedSpaceLbs = occupiedSpaceLbs;
            LogVolumesToFreeSpaceMap = logVolumesToFreeSpaceMap;
            IsActive = isActive;
        }

        public ulong OccupiedSpaceLbs { get; protected set; }

        public System.Collections.Generic.List<Ixdavan.VRA.Serialization.VolumeIdAndFreeSpace_SR> LogVolumesToFreeSpaceMap { get; protected set; }

        public bool IsActive { get; protected set; }


        public override void Serialize(System.IO.StreamWriter s)
        {

            s.Write("<");

            s.Write(string.Format("<{0:X}>", OccupiedSpaceLbs));

            // The list goes between square brackets with each entry in its own bracketed form, so
            // occupied 16, one entry of volume 1 with 2 free, and active yields
            // "<<10>[<<1><2>>]<1>>".
            s.Write("[");
            for (int i = 0; i < LogVolumesToFreeSpaceMap.Count; i++)
            {
                LogVolumesToFreeSpaceMap[i].Serialize(s);
            }
            s.Write("]");
            // The flag is written as the number 1 or 0, in the same bracketed form as the other
            // fields.
            s.Write(string.Format("<{0:X}>", IsActive ? 1 : 0));

            s.Write(">");
        
        }

        public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
        {

            char[] buf = new char[2];

            s.Read(buf, 0, 1);
            if (buf[0] == containerEndChar)
            {
                return false;
            }

            if (buf[0] != '<')
            {
                throw new System.FormatException("class serialization does not start with '<'");
            }

            ulong occupiedSpaceLbs0 = new System.Int64();

            BaseSerializable.DeserializeUlong(s, '*', out occupiedSpaceLbs0);   

            this.OccupiedSpaceLbs = (ulong)occupiedSpaceLbs0;

            // Entries are appended, so the list must start empty, as it does after the default
            // constructor; deserializing into a populated object throws.
            if (LogVolumesToFreeSpaceMap.Count > 0)
            {
                throw new System.FormatException("LogVolumesToFreeSpaceMap is not empty");
            }
            s.Read(buf, 0, 1);
            if (buf[0] != '[')
            {
                throw new System.FormatException("List serialization does not start with '['");
            }

            while (true)
            {
                Ixdavan.VRA.Serialization.VolumeIdAndFreeSpace_SR logVolumesToFreeSpaceMapI = new Ixdavan.VRA.Serialization.VolumeIdAndFreeSpace_SR();

                // The entry reader consumes one character. If it is ']' the reader returns false,
                // ending the list with the bracket already consumed, so the flag field is read
                // next.
                if (!logVolumesToFreeSpaceMapI.Deserialize(s, ']'))
                {
                    break;
                }
                LogVolumesToFreeSpaceMap.Add(logVolumesToFreeSpaceMapI);
            }

            bool isActive0 = new bool();

            // Read after the list because Serialize writes the flag last; swapping either order
            // would misread the stream.
            BaseSerializable.DeserializeBool(s, '*', out isActive0);

            this.IsActive = isActive0;

            s.Read(buf, 0, 1);
            if (buf[0] != '>')
            {
                throw new System.FormatException("class serialization does not end with '>'");
            }

            return true;
        }

        public override void Deserialize(System.IO.StreamReader s)
        {

            if (!Deserialize(s, '*'))
            {
                throw new System.FormatException("main class deserialization failed");
            }

        }

        public override int CompareTo(object o)
        {
            int tmpReturn = 0;

            GrainPoolStatus_SR obj = (GrainPoolStatus_SR)o;

            tmpReturn = OccupiedSpaceLbs.CompareTo(obj.OccupiedSpaceLbs);
            if (tmpReturn != 0)
            {
                return tmpReturn;
            }

            if (this.LogVolumesToFreeSpaceMap.Count != obj.LogVolumesToFreeSpaceMap.Count)
            {
                // A shorter list sorts first: 1 entry against 3 returns -2 before any entries are
                // examined.
                return this.LogVolumesToFreeSpaceMap.Count - obj.LogVolumesToFreeSpaceMap.Count;
            }
            for (int i = 0; i < this.LogVolumesToFreeSpaceMap.Count; i++)
            {
                tmpReturn = this.LogVolumesToFreeSpaceMap[i].CompareTo(obj.LogVolumesToFreeSpaceMap[i]);
                if (tmpReturn != 0)
                {
                    return tmpReturn;
                }
            }

            // The flag only breaks ties after the space value and every list entry match, and
            // false orders before true.
            tmpReturn = IsActive.CompareTo(obj.IsActive);
            if (tmpReturn != 0)
            {
                return tmpReturn;
            }

            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType()) return false;

            return this.CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            int tmpHashCode = 0;

            tmpHashCode += OccupiedSpaceLbs.GetHashCode();
            // The list hash is built from its entries, so equal statuses hash alike.
            for (int i = 0; i < LogVolumesToFreeSpaceMap.Count; i++)
            {
                // Multiplying by 31 before each entry makes the hash depend on order, just as
                // CompareTo compares entries by position: entries hashing 1 then 2 give
                // h*961+31+2, while 2 then 1 give h*961+62+1.
                tmpHashCode = tmpHashCode * 31 + (LogVolumesToFreeSpaceMap[i] == null ? 0 : LogVolumesToFreeSpaceMap[i].GetHashCode());
            }
            tmpHashCode += IsActive.GetHashCode();

            return tmpHashCode;
        }

        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            builder.Append("<");

            builder.Append("OccupiedSpaceLbs=");
            // Decimal output, unlike the hex in Serialize.
            builder.Append((this.OccupiedSpaceLbs == null ? "null" : this.OccupiedSpaceLbs.ToString()));
            builder.Append(" ");

            builder.Append("LogVolumesToFreeSpaceMap=");
            builder.Append("[");
            for (int i = 0; i < LogVolumesToFreeSpaceMap.Count; i++)
            {
                // A null entry shows only as its trailing space.
                builder.Append(LogVolumesToFreeSpaceMap[i]?.ToString() + " ");
            }
            builder.Append("]");
            builder.Append(" ");

            builder.Append("IsActive=");
            builder.Append((this.IsActive == null ? "null" : this.IsActive.ToString()));
            builder.Append(" ");

            builder.Append(">");

            return builder.ToString();
        }

        public override void SetRandom(System.Random rand)
        {
            OccupiedSpaceLbs = BaseSerializable.NextUInt64(rand);

            // Appends up to 999 random entries to any already in the list.
            int LogVolumesToFreeSpaceMapCount = rand.Next(0, 1000);
            for (int LogVolumesToFreeSpaceMapIter = 0; LogVolumesToFreeSpaceMapIter < LogVolumesToFreeSpaceMapCount; LogVolumesToFreeSpaceMapIter++)
            {
                Ixdavan.VRA.Serialization.VolumeIdAndFreeSpace_SR LogVolumesToFreeSpaceMapInsert = new Ixdavan.VRA.Serialization.VolumeIdAndFreeSpace_SR();
                LogVolumesToFreeSpaceMapInsert.SetRandom(rand);
                LogVolumesToFreeSpaceMap.Add(LogVolumesToFreeSpaceMapInsert);
            }

            // rand.Next(0, 2) returns 0 or 1, so the flag is true about half the time.
            IsActive = (rand.Next(0, 2) != 0)? true : false;
        }
    }
}
