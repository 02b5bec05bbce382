/*
 * Carries a volume identifier, a list of SyncBlock_SR entries, a 32-bit sync marker and a resync
 * sequence through the angle-bracket hexadecimal text. Serialize writes the identifier, the blocks
 * between '[' and ']' each through SyncBlock_SR.Serialize, then the marker and the sequence. Take
 * identifier 0x1A, one block at offset 16 with length 8 and Md5 "ab", marker 1 and sequence 2: the
 * text is <<1A>[<<10><8><"ab">>]<1><2>>. Deserialize reads in that order, and
 * SyncBlock_SR.Deserialize, given ']', ends the list. CompareTo, used by Equals, orders by the
 * same fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;

namespace Ixdavan.VRA.Serialization
{
    public class SendSyncBlocks_SR : BaseSerializable
    {
        public ulong VolumeIdentifier { get; protected set; }
        public List<SyncBlock_SR> VecOfOffsets { get; protected set; }
        public uint SyncMarker { get; protected set; }
        public ulong ResyncSeq { get; protected set; }
        public SendSyncBlocks_SR()
        {
            VolumeIdentifier = 0;
            VecOfOffsets = new List<SyncBlock_SR>();
            SyncMarker = 0;
            ResyncSeq = 0;
        }

        /// <summary>
        /// The list reference is stored, not copied, so later changes to it by the caller are seen
        /// here.
        /// </summary>
        public SendSyncBlocks_SR(ulong volumeIdentifier, List<SyncBlock_SR> vecOfOffsets, uint syncMarker, ulong resyncSeq)
        {
            VolumeIdentifier = volumeIdentifier;
            VecOfOffsets = vecOfOffsets;
            SyncMarker = syncMarker;
            ResyncSeq = resyncSeq;
        }


        /// <summary>
        /// The write order must match the read order in Deserialize, because fields are told apart
        /// only by position.
        /// </summary>
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            s.Write(String.Format("<{0:X}>", VolumeIdentifier));

            s.Write("[");
            for (int i = 0; i < VecOfOffsets.Count; ++i)
            {
                // If a block's Md5 contains a double quote, SyncBlock_SR.Serialize throws here.
                // Everything up to that point stays written to s.
                VecOfOffsets[i].Serialize(s);
            }
            s.Write("]");

            s.Write(String.Format("<{0:X}>", SyncMarker));
            s.Write(String.Format("<{0:X}>", ResyncSeq));

            s.Write(">");
        }

        /// <summary>
        /// Returns false for a leading containerEndChar and throws FormatException for anything
        /// else except '&lt;'. End of stream leaves '\0' in c, which also throws. Otherwise it
        /// fills all four fields and returns true.
        /// </summary>
        public bool Deserialize(StreamReader s, char containerEndChar)
        {
            char[] c = new char[2];
            s.Read(c, 0, 1);
            if (c[0] == containerEndChar)
            {
                // finished
                return false;
            }
            if (c[0] != '<')
            {
                throw new FormatException("class serialization does not start with '<'");
            }

            ulong tmpVolumeIdentifier = 0;
            DeserializeUlong(s, '*', out tmpVolumeIdentifier);
            VolumeIdentifier = tmpVolumeIdentifier;
                    
            // The list must start empty, so deserializing twice into one object throws instead of
            // merging two block lists.
            if (VecOfOffsets.Count > 0)
                throw new FormatException("VecOfOffsets is not empty");
            s.Read(c, 0, 1);
            if (c[0] != '[')
                throw new FormatException("List serialization does not start with '['");
            while (true)
            {
                // A fresh block per pass. When it sees ']' first, its Deserialize returns false
                // and the block is discarded, so '[]' gives an empty list.
                SyncBlock_SR tmpVecOfOffsets = new SyncBlock_SR();
                if (tmpVecOfOffsets.Deserialize(s, ']') == false)
                    break;
                VecOfOffsets.Add(tmpVecOfOffsets);
            }
                    
            // SyncMarker is 32-bit, so it is read with DeserializeUint to match the uint written
            // by Serialize.
            uint tmpSyncMarker = 0;
            DeserializeUint(s, '*', out tmpSyncMarker);
            SyncMarker = tmpSyncMarker;
                    
            ulong tmpResyncSeq = 0;
            DeserializeUlong(s, '*', out tmpResyncSeq);
            ResyncSeq = tmpResyncSeq;
                    

            s.Read(c, 0, 1);
            if (c[0] != '>')
            {
                throw new FormatException("class serialization does not end with '>'");
            }

            return true; // more members to completer
        }


        public override void Deserialize(StreamReader s)
        {
            if (!Deserialize(s, '*'))
            {
                throw new FormatException("main class deserialization failed");
            }
        }



        /// <summary>
        /// Orders by identifier, then block count, then blocks pairwise through
        /// SyncBlock_SR.CompareTo, then SyncMarker and ResyncSeq. One block against three gives 1 -
        /// 3 = -2 before any block is compared.
        /// </summary>
        public override int CompareTo(object o)
        {
            int res;
            SendSyncBlocks_SR rhs = (SendSyncBlocks_SR)o;

            res = VolumeIdentifier.CompareTo(rhs.VolumeIdentifier);
            if (res != 0)
            {
                return res;
            }

            if (VecOfOffsets.Count != rhs.VecOfOffsets.Count)
                return VecOfOffsets.Count - rhs.VecOfOffsets.Count;
            for (int i = 0; i < VecOfOffsets.Count; ++i)
            {
                res = VecOfOffsets[i].CompareTo(rhs.VecOfOffsets[i]);
                if (res != 0)
                {
                    return res;
                }
            }
                        
            res = SyncMarker.CompareTo(rhs.SyncMarker);
            if (res != 0)
            {
                return res;
            }
                        
            res = ResyncSeq.CompareTo(rhs.ResyncSeq);
            if (res != 0)
            {
                return res;
            }
                        

            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }

            return CompareTo(obj) == 0;
        }
        public override int GetHashCode()
        {
            // The list contributes only its count, so equal objects share a hash code.
            return 0 + VolumeIdentifier.GetHashCode() + VecOfOffsets.Count.GetHashCode() + SyncMarker.GetHashCode() + ResyncSeq.GetHashCode();
        }

        public override string ToString()
        {
            System.Text.StringBuilder outStr = new System.Text.StringBuilder();
            outStr.Append("<");

            outStr.Append("VolumeIdentifier=");
            outStr.Append(VolumeIdentifier.ToString());
            outStr.Append(" ");

            outStr.Append("VecOfOffsets=");
            outStr.Append('[');
            // A null entry prints as just a space through the ?. operator, instead of throwing.
            for (int i = 0; i < VecOfOffsets.Count; ++i)
                outStr.Append(VecOfOffsets[i]?.ToString() + " ");
            outStr.Append(']');
            outStr.Append(" ");

            outStr.Append("SyncMarker=");
            outStr.Append(SyncMarker.ToString());
            outStr.Append(" ");

            outStr.Append("ResyncSeq=");
            outStr.Append(ResyncSeq.ToString());
            outStr.Append(" ");

            outStr.Append(">");
            return outStr.ToString();
        }

        public override void SetRandom(Random rand)
        {
            VolumeIdentifier = NextUInt64(rand);            
            // Appends 0 to 999 blocks filled by SyncBlock_SR.SetRandom, all drawing from the same
            // rand before the marker and sequence.
            int numOfVecOfOffsets = rand.Next(0, 1000);
            for (int i = 0; i < numOfVecOfOffsets; ++i)
            {
                SyncBlock_SR tmpVecOfOffsets = new SyncBlock_SR();
                tmpVecOfOffsets.SetRandom(rand);
                VecOfOffsets.Add(tmpVecOfOffsets);
            }
            SyncMarker = NextUInt32(rand);            
            ResyncSeq = NextUInt64(rand);            
        }

    }
}
