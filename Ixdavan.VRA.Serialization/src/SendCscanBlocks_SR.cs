/*
 * Bundles a volume identifier, a list of CscanBlock_SR entries and five numeric fields, and moves
 * them through the angle-bracket hexadecimal text. Serialize writes the identifier, then '[' and
 * each block through CscanBlock_SR.Serialize, then ']'. After that come the sweep id, sweep
 * marker, resync sequence and two reserved values. With identifier 0x1A, one block at offset 16
 * with length 8, and everything else 0, the text is <<1A>[<<10><8><0><0>>]<0><0><0><0><0>>.
 * Deserialize walks the same order, and CompareTo, which Equals uses, compares the fields in that
 * order too.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;

namespace Ixdavan.VRA.Serialization
{
    public class SendCscanBlocks_SR : BaseSerializable
    {
        public ulong VolumeIdentifier { get; protected set; }
        public List<CscanBlock_SR> VecOfBlocks { get; protected set; }
        public ulong CscanSweepId { get; protected set; }
        public uint CscanSweepMarker { get; protected set; }
        public ulong ResyncSeq { get; protected set; }
        public ulong Reserved1 { get; protected set; }
        public ulong Reserved2 { get; protected set; }
        public SendCscanBlocks_SR()
        {
            VolumeIdentifier = 0;
            VecOfBlocks = new List<CscanBlock_SR>();
            CscanSweepId = 0;
            CscanSweepMarker = 0;
            ResyncSeq = 0;
            Reserved1 = 0;
            Reserved2 = 0;
        }

        /// <summary>
        /// The caller's list reference is kept as is, so blocks added to that list later are also
        /// serialized and compared.
        /// </summary>
        public SendCscanBlocks_SR(ulong volumeIdentifier, List<CscanBlock_SR> vecOfBlocks, ulong cscanSweepId, uint cscanSweepMarker, ulong resyncSeq, ulong reserved1, ulong reserved2)
        {
            VolumeIdentifier = volumeIdentifier;
            VecOfBlocks = vecOfBlocks;
            CscanSweepId = cscanSweepId;
            CscanSweepMarker = cscanSweepMarker;
            ResyncSeq = resyncSeq;
            Reserved1 = reserved1;
            Reserved2 = reserved2;
        }


        /// <summary>
        /// The order of writes must match the reads in Deserialize, since the text carries no field
        /// names.
        /// </summary>
        public override void Serialize(StreamWriter s)
        {
            s.Write("<");
            s.Write(String.Format("<{0:X}>", VolumeIdentifier));

            s.Write("[");
            for (int i = 0; i < VecOfBlocks.Count; ++i)
            {
                // Each block writes its own outer '<' and '>', so blocks appear nested as <<..>..>
                // between the brackets.
                VecOfBlocks[i].Serialize(s);
            }
            s.Write("]");

            s.Write(String.Format("<{0:X}>", CscanSweepId));
            // CscanSweepMarker is a 32-bit value; Deserialize reads it back with DeserializeUint
            // to match.
            s.Write(String.Format("<{0:X}>", CscanSweepMarker));
            s.Write(String.Format("<{0:X}>", ResyncSeq));
            s.Write(String.Format("<{0:X}>", Reserved1));
            s.Write(String.Format("<{0:X}>", Reserved2));

            s.Write(">");
        }

        /// <summary>
        /// Returns false when the first character is containerEndChar, and throws FormatException
        /// for any other character except '&lt;'. At end of stream Read leaves '\0' in c, which
        /// also throws. On success every field is replaced and the method returns true.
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
                    
            // The block list must be empty on entry. A second Deserialize on the same object
            // throws here instead of appending a second batch of blocks.
            if (VecOfBlocks.Count > 0)
                throw new FormatException("VecOfBlocks is not empty");
            s.Read(c, 0, 1);
            if (c[0] != '[')
                throw new FormatException("List serialization does not start with '['");
            while (true)
            {
                // A fresh block is made on each pass. When its Deserialize meets ']' first it
                // returns false and the unused block is dropped, so '[]' yields an empty list.
                CscanBlock_SR tmpVecOfBlocks = new CscanBlock_SR();
                if (tmpVecOfBlocks.Deserialize(s, ']') == false)
                    break;
                VecOfBlocks.Add(tmpVecOfBlocks);
            }
                    
            ulong tmpCscanSweepId = 0;
            DeserializeUlong(s, '*', out tmpCscanSweepId);
            CscanSweepId = tmpCscanSweepId;
                    
            // The marker is 32-bit, so it uses DeserializeUint. Reading it with the 64-bit reader
            // would not fit the uint property.
            uint tmpCscanSweepMarker = 0;
            DeserializeUint(s, '*', out tmpCscanSweepMarker);
            CscanSweepMarker = tmpCscanSweepMarker;
                    
            ulong tmpResyncSeq = 0;
            DeserializeUlong(s, '*', out tmpResyncSeq);
            ResyncSeq = tmpResyncSeq;
                    
            ulong tmpReserved1 = 0;
            DeserializeUlong(s, '*', out tmpReserved1);
            Reserved1 = tmpReserved1;
                    
            ulong tmpReserved2 = 0;
            DeserializeUlong(s, '*', out tmpReserved2);
            Reserved2 = tmpReserved2;
                    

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
        /// Orders by identifier, then by block count, then block by block through
        /// CscanBlock_SR.CompareTo, then the five trailing fields in declaration order. Two blocks
        /// against five gives 2 - 5 = -3 before any block is examined.
        /// </summary>
        public override int CompareTo(object o)
        {
            int res;
            SendCscanBlocks_SR rhs = (SendCscanBlocks_SR)o;

            res = VolumeIdentifier.CompareTo(rhs.VolumeIdentifier);
            if (res != 0)
            {
                return res;
            }

            if (VecOfBlocks.Count != rhs.VecOfBlocks.Count)
                return VecOfBlocks.Count - rhs.VecOfBlocks.Count;
            for (int i = 0; i < VecOfBlocks.Count; ++i)
            {
                res = VecOfBlocks[i].CompareTo(rhs.VecOfBlocks[i]);
                if (res != 0)
                {
                    return res;
                }
            }
                        
            res = CscanSweepId.CompareTo(rhs.CscanSweepId);
            if (res != 0)
            {
                return res;
            }
                        
            res = CscanSweepMarker.CompareTo(rhs.CscanSweepMarker);
            if (res != 0)
            {
                return res;
            }
                        
            res = ResyncSeq.CompareTo(rhs.ResyncSeq);
            if (res != 0)
            {
                return res;
            }
                        
            res = Reserved1.CompareTo(rhs.Reserved1);
            if (res != 0)
            {
                return res;
            }
                        
            res = Reserved2.CompareTo(rhs.Reserved2);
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
            // The block list adds only its count, so equal batches hash the same.
            return 0 + VolumeIdentifier.GetHashCode() + VecOfBlocks.Count.GetHashCode() + CscanSweepId.GetHashCode() + CscanSweepMarker.GetHashCode() + ResyncSeq.GetHashCode() + Reserved1.GetHashCode() + Reserved2.GetHashCode();
        }

        public override string ToString()
        {
            System.Text.StringBuilder outStr = new System.Text.StringBuilder();
            outStr.Append("<");

            outStr.Append("VolumeIdentifier=");
            outStr.Append(VolumeIdentifier.ToString());
            outStr.Append(" ");

            outStr.Append("VecOfBlocks=");
            outStr.Append('[');
            // The ?. operator makes a null entry print as an empty string followed by a space,
            // rather than throw.
            for (int i = 0; i < VecOfBlocks.Count; ++i)
                outStr.Append(VecOfBlocks[i]?.ToString() + " ");
            outStr.Append(']');
            outStr.Append(" ");

            outStr.Append("CscanSweepId=");
            outStr.Append(CscanSweepId.ToString());
            outStr.Append(" ");

            outStr.Append("CscanSweepMarker=");
            outStr.Append(CscanSweepMarker.ToString());
            outStr.Append(" ");

            outStr.Append("ResyncSeq=");
            outStr.Append(ResyncSeq.ToString());
            outStr.Append(" ");

            outStr.Append("Reserved1=");
            outStr.Append(Reserved1.ToString());
            outStr.Append(" ");

            outStr.Append("Reserved2=");
            outStr.Append(Reserved2.ToString());
            outStr.Append(" ");

            outStr.Append(">");
            return outStr.ToString();
        }

        public override void SetRandom(Random rand)
        {
            VolumeIdentifier = NextUInt64(rand);            
            // Appends 0 to 999 blocks, each filled by CscanBlock_SR.SetRandom from the same rand,
            // before the trailing fields are drawn.
            int numOfVecOfBlocks = rand.Next(0, 1000);
            for (int i = 0; i < numOfVecOfBlocks; ++i)
            {
                CscanBlock_SR tmpVecOfBlocks = new CscanBlock_SR();
                tmpVecOfBlocks.SetRandom(rand);
                VecOfBlocks.Add(tmpVecOfBlocks);
            }
            CscanSweepId = NextUInt64(rand);            
            // The marker is 32-bit, so it takes a NextUInt32 draw while the other scalars use
            // NextUInt64.
            CscanSweepMarker = NextUInt32(rand);            
            ResyncSeq = NextUInt64(rand);            
            Reserved1 = NextUInt64(rand);            
            Reserved2 = NextUInt64(rand);            
        }

    }
}
