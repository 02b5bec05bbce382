/*
 * Defines messages for clone-view, backup, read-only-view and restore requests and replies, and
 * their text form. Each type writes its fields to a StreamWriter inside an outer '<' and '>',
 * writing each number as '<HEX>' and each list as '[' items ']'. It reads them back from a
 * StreamReader in exactly the same order, since the text carries no field names. The two-argument
 * Deserialize returns false when the first character is the caller's container end character, and
 * the one-argument override passes '*' and turns that false into a FormatException. CompareTo
 * orders field by field in declaration order, Equals and GetHashCode build on the same fields, and
 * SetRandom fills the fields from a Random.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.IO;

namespace Ixdavan.VRA.Serialization
{
    /// <summary>
    /// Message with a single 64-bit MirrorIdentifier; the outer '&lt;' '&gt;' wraps one hex field,
    /// so a value of 255 is written as "&lt;&lt;FF&gt;&gt;".
    /// </summary>
    public class StartCloneViewPromotion_SR : BaseSerializable
    {
        public ulong MirrorIdentifier { get; protected set; }
        /// <summary>
        /// The parameterless constructor leaves MirrorIdentifier at 0, giving an instance that
        /// Deserialize can then fill from a stream.
        /// </summary>
        public StartCloneViewPromotion_SR ()
        {
            this.MirrorIdentifier = 0;
        }

        public StartCloneViewPromotion_SR (ulong mirrorIdentifier)
        {
            this.MirrorIdentifier = mirrorIdentifier;
        }

        public override void Serialize (StreamWriter s)
        {
            s.Write ("<");

            // The {0:X} format writes uppercase hexadecimal with no prefix or padding, so 4096
            // becomes "<1000>"; Deserialize reads it back through DeserializeUlong.
            s.Write (string.Format ("<{0:X}>", this.MirrorIdentifier));

            s.Write (">");
        }

        /// <summary>
        /// Reads one object and lets a caller reading a sequence detect that the sequence has
        /// ended: if the first character equals containerEndChar, only that one character is
        /// consumed and false is returned. Any first character other than '&lt;' throws
        /// FormatException.
        /// </summary>
        public bool Deserialize (StreamReader s, char containerEndChar)
        {
            // Only c[0] is used, since each Read asks for a single character; at end of stream
            // Read returns 0 and leaves c unchanged, so the checks below see a zero or stale
            // character and throw.
            char [] c = new char [2];

            s.Read (c, 0, 1);

            if (c [0] == containerEndChar) {
                return false;
            }

            if (c [0] != '<') {
                throw new FormatException ("class serialization does not start with '<'");
            }

            ulong MirrorIdentifier = 0;
            // Reads the single '<HEX>' field that Serialize wrote, passing the same '*' marker
            // that the top-level overload uses.
            BaseSerializable.DeserializeUlong (s, '*', out MirrorIdentifier);
            this.MirrorIdentifier = MirrorIdentifier;

            // After the field, the next character must be the outer '>'; any other character,
            // including a stale one at end of stream, throws FormatException.
            s.Read (c, 0, 1);

            if (c [0] != '>') {
                throw new FormatException ("class serialization does not end with '>'");
            }

            return true;
        }

        /// <summary>
        /// Top-level entry point that uses '*' as the end marker, so a stream whose first character
        /// is '*' is reported as a failure rather than treated as an empty container.
        /// </summary>
        public override void Deserialize (StreamReader s)
        {
            if (!this.Deserialize (s, '*')) {
                throw new FormatException ("main class deserialization failed");
            }
        }

        /// <summary>
        /// Casts o without a type test, so passing another type throws InvalidCastException and
        /// passing null throws NullReferenceException when the field is read; Equals checks the
        /// type first and so never reaches either case.
        /// </summary>
        public override int CompareTo (object o)
        {
            int cmp;

            StartCloneViewPromotion_SR other = (StartCloneViewPromotion_SR)o;

            cmp = this.MirrorIdentifier.CompareTo (other.MirrorIdentifier);
            if (cmp != 0) {
                return cmp;
            }

            return 0;
        }

        /// <summary>
        /// Equality means CompareTo returns 0, so it covers exactly the fields used for ordering;
        /// an instance of a derived type never equals a base instance, because GetType must match
        /// exactly.
        /// </summary>
        public override bool Equals (Object obj)
        {
            // If parameter is null return false.
            if (obj == null || GetType () != obj.GetType ()) {
                return false;
            }

            // Return true if the fields match:
            return CompareTo (obj) == 0;
        }

        /// <summary>
        /// Consistent with Equals: equal MirrorIdentifier values always produce equal hash codes.
        /// </summary>
        public override int GetHashCode ()
        {
            return 0
                                        + this.MirrorIdentifier.GetHashCode ()
            ;
        }

        /// <summary>
        /// The debug text uses decimal, not the hex of Serialize, so 255 gives
        /// "&lt;MirrorIdentifier=255 &gt;", with a space before the closing '&gt;'.
        /// </summary>
        public override string ToString ()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder ();

            sb.Append ("<");


            sb.Append ("MirrorIdentifier=");
            sb.Append (this.MirrorIdentifier.ToString ());
            sb.Append (" ");


            sb.Append ("" + ">");

            return sb.ToString ();
        }

        public override void SetRandom (Random rand)
        {
            // Replaces the field with a random 64-bit value from BaseSerializable.NextUInt64.
            this.MirrorIdentifier = BaseSerializable.NextUInt64 (rand);
        }
    }

    /// <summary>
    /// Reply carrying a list of 64-bit identifiers, written as '&lt;[', one '&lt;HEX&gt;' per item,
    /// and then ']&gt;'. Items 1 and 26 give "&lt;[&lt;1&gt;&lt;1A&gt;]&gt;", and an empty list
    /// gives "&lt;[]&gt;".
    /// </summary>
    public class QueryAllCloneViewsOnlyInDriverRsp_SR : BaseSerializable
    {
        public List<ulong> ViewsOnlyInDriver { get; protected set; }
        public QueryAllCloneViewsOnlyInDriverRsp_SR ()
        {
            this.ViewsOnlyInDriver = new List<ulong> ();
        }

        /// <summary>
        /// Stores the caller's list reference itself, so later changes the caller makes to that
        /// list show up in this object and in its serialized form.
        /// </summary>
        public QueryAllCloneViewsOnlyInDriverRsp_SR (List<ulong> viewsOnlyInDriver)
        {
            this.ViewsOnlyInDriver = viewsOnlyInDriver;
        }

        public override void Serialize (StreamWriter s)
        {
            s.Write ("<");

            s.Write ("[");
            // Items are written in list order, and Deserialize adds them back in the same order,
            // so a round trip keeps both position and count.
            for (int i_internal_buffer = 0; i_internal_buffer < this.ViewsOnlyInDriver.Count; i_internal_buffer++) {
                s.Write (string.Format ("<{0:X}>", this.ViewsOnlyInDriver [i_internal_buffer]));
            }

            s.Write ("]");

            s.Write (">");
        }

        /// <summary>
        /// Parsed items are appended to ViewsOnlyInDriver, which is why the list must start empty;
        /// a second Deserialize on the same instance throws instead of mixing old items with new
        /// ones.
        /// </summary>
        public bool Deserialize (StreamReader s, char containerEndChar)
        {
            char [] c = new char [2];

            s.Read (c, 0, 1);

            if (c [0] == containerEndChar) {
                return false;
            }

            if (c [0] != '<') {
                throw new FormatException ("class serialization does not start with '<'");
            }


            // Only an instance made by the parameterless constructor, or built from an empty list,
            // passes this check; leftover items from any earlier read or from the constructor are
            // refused.
            if (this.ViewsOnlyInDriver.Count > 0) {
                throw new FormatException ("ViewsOnlyInDriver is not empty");
            }

            // deserialize list start:
            s.Read (c, 0, 1);

            if (c [0] != '[') {
                throw new FormatException ("List serialization does not start with '['");
            }
            // Reads items until DeserializeUlong, given ']' as its end character, returns false.
            // For "[<1><1A>]" the loop adds 1 and 26 and then stops at ']'. The read after the
            // loop expects '>' right away, so that ']' is consumed inside the final call.
            while (true) {
                ulong item = 0;
                if (!BaseSerializable.DeserializeUlong (s, ']', out item)) {
                    break;
                }

                this.ViewsOnlyInDriver.Add (item);
            }
            // deserialize list end:    

            s.Read (c, 0, 1);

            if (c [0] != '>') {
                throw new FormatException ("class serialization does not end with '>'");
            }

            return true;
        }

        public override void Deserialize (StreamReader s)
        {
            if (!this.Deserialize (s, '*')) {
                throw new FormatException ("main class deserialization failed");
            }
        }

        /// <summary>
        /// Orders first by item count and then item by item. Counts are never negative, so the
        /// subtraction cannot overflow; 3 items against 5 gives -2. Lists of equal length are
        /// decided at their first differing position.
        /// </summary>
        public override int CompareTo (object o)
        {
            int cmp;

            QueryAllCloneViewsOnlyInDriverRsp_SR other = (QueryAllCloneViewsOnlyInDriverRsp_SR)o;

            if (this.ViewsOnlyInDriver.Count != other.ViewsOnlyInDriver.Count) {
                return this.ViewsOnlyInDriver.Count - other.ViewsOnlyInDriver.Count;
            }

            for (int i_internal_buffer = 0; i_internal_buffer < this.ViewsOnlyInDriver.Count; i_internal_buffer++) {
                cmp = this.ViewsOnlyInDriver [i_internal_buffer].CompareTo (other.ViewsOnlyInDriver [i_internal_buffer]);
                if (cmp != 0) {
                    return cmp;
                }
            }

            return 0;
        }

        public override bool Equals (Object obj)
        {
            // If parameter is null return false.
            if (obj == null || GetType () != obj.GetType ()) {
                return false;
            }

            // Return true if the fields match:
            return CompareTo (obj) == 0;
        }

        /// <summary>
        /// Uses only the item count. Equal objects therefore always get equal hash codes, but every
        /// list of the same length shares one hash.
        /// </summary>
        public override int GetHashCode ()
        {
            return 0
                                        + this.ViewsOnlyInDriver.Count
            ;
        }

        /// <summary>
        /// Writes the items in decimal, each followed by a space, so items 1 and 26 give
        /// "&lt;ViewsOnlyInDriver=[1 26 ] &gt;".
        /// </summary>
        public override string ToString ()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder ();

            sb.Append ("<");


            sb.Append ("ViewsOnlyInDriver=");
            sb.Append ("[");
            for (int i_internal_buffer = 0; i_internal_buffer < this.ViewsOnlyInDriver.Count; i_internal_buffer++) {
                sb.Append (this.ViewsOnlyInDriver [i_internal_buffer].ToString () + " ");
            }
            sb.Append ("]");
            sb.Append (" ");


            sb.Append ("" + ">");

            return sb.ToString ();
        }

        public override void SetRandom (Random rand)
        {
            // Next's upper bound is exclusive, so this adds 0 to 999 items, and they are appended
            // to whatever the list already holds rather than replacing it.
            int count = rand.Next (0, 1000);
            for (int i_internal_buffer = 0; i_internal_buffer < count; i_internal_buffer++) {
                ulong item = 0;
                item = BaseSerializable.NextUInt64 (rand);
                this.ViewsOnlyInDriver.Add (item);
            }
        }
    }

    /// <summary>
    /// Request carrying a list of identifiers. Its text form, parsing, ordering, hashing and random
    /// fill work the same way as QueryAllCloneViewsOnlyInDriverRsp_SR; only the property differs.
    /// </summary>
    public class DestroyCloneViewsOnlyInDriver_SR : BaseSerializable
    {
        public List<ulong> ViewsToDestroy { get; protected set; }
        public DestroyCloneViewsOnlyInDriver_SR ()
        {
            this.ViewsToDestroy = new List<ulong> ();
        }

        public DestroyCloneViewsOnlyInDriver_SR (List<ulong> viewsToDestroy)
        {
            // Keeps the given list reference rather than a copy, so the caller and this object
            // share one list.
            this.ViewsToDestroy = viewsToDestroy;
        }

        public override void Serialize (StreamWriter s)
        {
            s.Write ("<");

            s.Write ("[");
            for (int i_internal_buffer = 0; i_internal_buffer < this.ViewsToDestroy.Count; i_internal_buffer++) {
                // Each identifier becomes one '<HEX>' entry, so identifiers 5 and 255 give
                // "<[<5><FF>]>".
                s.Write (string.Format ("<{0:X}>", this.ViewsToDestroy [i_internal_buffer]));
            }

            s.Write ("]");

            s.Write (">");
        }

        public bool Deserialize (StreamReader s, char containerEndChar)
        {
            char [] c = new char [2];

            s.Read (c, 0, 1);

            if (c [0] == containerEndChar) {
                return false;
            }

            if (c [0] != '<') {
                throw new FormatException ("class serialization does not start with '<'");
            }


            // Refuses to parse into a non-empty list, so parsed identifiers are never appended to
            // stale ones from an earlier read.
            if (this.ViewsToDestroy.Count > 0) {
                throw new FormatException ("ViewsToDestroy is not empty");
            }

            // deserialize list start:
            s.Read (c, 0, 1);

            if (c [0] != '[') {
                throw new FormatException ("List serialization does not start with '['");
            }
            // Each successful DeserializeUlong call adds one identifier in the order it was
            // written; the loop ends when that call meets ']' and returns false.
            while (true) {
                ulong item = 0;
                if (!BaseSerializable.DeserializeUlong (s, ']', out item)) {
                    break;
                }

                this.ViewsToDestroy.Add (item);
            }
            // deserialize list end:    

            s.Read (c, 0, 1);

            if (c [0] != '>') {
                throw new FormatException ("class serialization does not end with '>'");
            }

            return true;
        }

        public override void Deserialize (StreamReader s)
        {
            if (!this.Deserialize (s, '*')) {
                throw new FormatException ("main class deserialization failed");
            }
        }

        public override int CompareTo (object o)
        {
            int cmp;

            DestroyCloneViewsOnlyInDriver_SR other = (DestroyCloneViewsOnlyInDriver_SR)o;

            // A shorter list always sorts before a longer one, whatever the items hold; for
            // example, [9] sorts before [1, 2].
            if (this.ViewsToDestroy.Count != other.ViewsToDestroy.Count) {
                return this.ViewsToDestroy.Count - other.ViewsToDestroy.Count;
            }

            for (int i_internal_buffer = 0; i_internal_buffer < this.ViewsToDestroy.Count; i_internal_buffer++) {
                cmp = this.ViewsToDestroy [i_internal_buffer].CompareTo (other.ViewsToDestroy [i_internal_buffer]);
                if (cmp != 0) {
                    return cmp;
                }
            }

            return 0;
        }

        public override bool Equals (Object obj)
        {
            // If parameter is null return false.
            if (obj == null || GetType () != obj.GetType ()) {
                return false;
            }

            // Return true if the fields match:
            return CompareTo (obj) == 0;
        }

        public override int GetHashCode ()
        {
            // Hashes only the count, which is consistent with Equals, since equal lists always
            // have equal lengths.
            return 0
                                        + this.ViewsToDestroy.Count
            ;
        }

        public override string ToString ()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder ();

            sb.Append ("<");


            sb.Append ("ViewsToDestroy=");
            sb.Append ("[");
            for (int i_internal_buffer = 0; i_internal_buffer < this.ViewsToDestroy.Count; i_internal_buffer++) {
                // Items are shown in decimal, each followed by a space, with no separator apart
                // from that space.
                sb.Append (this.ViewsToDestroy [i_internal_buffer].ToString () + " ");
            }
            sb.Append ("]");
            sb.Append (" ");


            sb.Append ("" + ">");

            return sb.ToString ();
        }

        public override void SetRandom (Random rand)
        {
            // Picks a count from 0 to 999 and appends that many random 64-bit identifiers, without
            // clearing the existing list.
            int count = rand.Next (0, 1000);
            for (int i_internal_buffer = 0; i_internal_buffer < count; i_internal_buffer++) {
                ulong item = 0;
                item = BaseSerializable.NextUInt64 (rand);
                this.ViewsToDestroy.Add (item);
            }
        }
    }

    /// <summary>
    /// Request with two 64-bit identifiers written in declaration order; mirror 2 and checkpoint 17
    /// are written as "&lt;&lt;2&gt;&lt;11&gt;&gt;".
    /// </summary>
    public class CreateBackup_SR : BaseSerializable
    {
        public ulong MirrorIdentifier { get; protected set; }
        public ulong CheckpointIdentifier { get; protected set; }
        public CreateBackup_SR ()
        {
            this.MirrorIdentifier = 0;
            this.CheckpointIdentifier = 0;
        }

        public CreateBackup_SR (ulong mirrorIdentifier, ulong checkpointIdentifier)
        {
            this.MirrorIdentifier = mirrorIdentifier;
            this.CheckpointIdentifier = checkpointIdentifier;
        }

        public override void Serialize (StreamWriter s)
        {
            s.Write ("<");

            s.Write (string.Format ("<{0:X}>", this.MirrorIdentifier));
            s.Write (string.Format ("<{0:X}>", this.CheckpointIdentifier));

            s.Write (">");
        }

        public bool Deserialize (StreamReader s, char containerEndChar)
        {
            char [] c = new char [2];

            s.Read (c, 0, 1);

            if (c [0] == containerEndChar) {
                return false;
            }

            if (c [0] != '<') {
                throw new FormatException ("class serialization does not start with '<'");
            }

            ulong MirrorIdentifier = 0;
            // MirrorIdentifier must be read before CheckpointIdentifier, because Serialize writes
            // them in that order and nothing in the text tells them apart.
            BaseSerializable.DeserializeUlong (s, '*', out MirrorIdentifier);
            this.MirrorIdentifier = MirrorIdentifier;
            ulong CheckpointIdentifier = 0;
            BaseSerializable.DeserializeUlong (s, '*', out CheckpointIdentifier);
            this.CheckpointIdentifier = CheckpointIdentifier;

            s.Read (c, 0, 1);

            if (c [0] != '>') {
                throw new FormatException ("class serialization does not end with '>'");
            }

            return true;
        }

        public override void Deserialize (StreamReader s)
        {
            if (!this.Deserialize (s, '*')) {
                throw new FormatException ("main class deserialization failed");
            }
        }

        /// <summary>
        /// Orders lexicographically: MirrorIdentifier decides first and CheckpointIdentifier only
        /// breaks ties, so (1, 99) sorts before (2, 0).
        /// </summary>
        public override int CompareTo (object o)
        {
            int cmp;

            CreateBackup_SR other = (CreateBackup_SR)o;

            cmp = this.MirrorIdentifier.CompareTo (other.MirrorIdentifier);
            if (cmp != 0) {
                return cmp;
            }
            cmp = this.CheckpointIdentifier.CompareTo (other.CheckpointIdentifier);
            if (cmp != 0) {
                return cmp;
            }

            return 0;
        }

        public override bool Equals (Object obj)
        {
            // If parameter is null return false.
            if (obj == null || GetType () != obj.GetType ()) {
                return false;
            }

            // Return true if the fields match:
            return CompareTo (obj) == 0;
        }

        /// <summary>
        /// Adds the two field hashes. Equal objects always match, and because addition is
        /// symmetric, swapped values such as (1, 2) and (2, 1) share a hash.
        /// </summary>
        public override int GetHashCode ()
        {
            return 0
                                        + this.MirrorIdentifier.GetHashCode ()
                                        + this.CheckpointIdentifier.GetHashCode ()
            ;
        }

        public override string ToString ()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder ();

            sb.Append ("<");


            sb.Append ("MirrorIdentifier=");
            sb.Append (this.MirrorIdentifier.ToString ());
            sb.Append (" ");

            sb.Append ("CheckpointIdentifier=");
            sb.Append (this.CheckpointIdentifier.ToString ());
            sb.Append (" ");


            sb.Append ("" + ">");

            return sb.ToString ();
        }

        public override void SetRandom (Random rand)
        {
            this.MirrorIdentifier = BaseSerializable.NextUInt64 (rand);
            this.CheckpointIdentifier = BaseSerializable.NextUInt64 (rand);
        }
    }

    /// <summary>
    /// Request with four numeric fields, where Flags is 32-bit and the others are 64-bit.
    /// ViewHandle 1, MirrorIdentifier 42, CheckpointIdentifier 16 and Flags 3 are written as
    /// "&lt;&lt;1&gt;&lt;2A&gt;&lt;10&gt;&lt;3&gt;&gt;".
    /// </summary>
    public class CreateROnlyView_SR : BaseSerializable
    {
        public ulong ViewHandle { get; protected set; }
        public ulong MirrorIdentifier { get; protected set; }
        public ulong CheckpointIdentifier { get; protected set; }
        public uint Flags { get; protected set; }
        public CreateROnlyView_SR ()
        {
            this.ViewHandle = 0;
            this.MirrorIdentifier = 0;
            this.CheckpointIdentifier = 0;
            this.Flags = 0;
        }

        public CreateROnlyView_SR (ulong viewHandle, ulong mirrorIdentifier, ulong checkpointIdentifier, uint flags)
        {
            this.ViewHandle = viewHandle;
            this.MirrorIdentifier = mirrorIdentifier;
            this.CheckpointIdentifier = checkpointIdentifier;
            this.Flags = flags;
        }

        public override void Serialize (StreamWriter s)
        {
            s.Write ("<");

            s.Write (string.Format ("<{0:X}>", this.ViewHandle));
            s.Write (string.Format ("<{0:X}>", this.MirrorIdentifier));
            s.Write (string.Format ("<{0:X}>", this.CheckpointIdentifier));
            // Flags uses the same '<HEX>' form as the 64-bit fields, so only its position, last,
            // tells the reader to parse it as a uint.
            s.Write (string.Format ("<{0:X}>", this.Flags));

            s.Write (">");
        }

        public bool Deserialize (StreamReader s, char containerEndChar)
        {
            char [] c = new char [2];

            s.Read (c, 0, 1);

            if (c [0] == containerEndChar) {
                return false;
            }

            if (c [0] != '<') {
                throw new FormatException ("class serialization does not start with '<'");
            }

            // The four reads follow the order Serialize uses: ViewHandle, MirrorIdentifier,
            // CheckpointIdentifier, then Flags. Swapping any two would assign values to the wrong
            // properties.
            ulong ViewHandle = 0;
            BaseSerializable.DeserializeUlong (s, '*', out ViewHandle);
            this.ViewHandle = ViewHandle;
            ulong MirrorIdentifier = 0;
            BaseSerializable.DeserializeUlong (s, '*', out MirrorIdentifier);
            this.MirrorIdentifier = MirrorIdentifier;
            ulong CheckpointIdentifier = 0;
            BaseSerializable.DeserializeUlong (s, '*', out CheckpointIdentifier);
            this.CheckpointIdentifier = CheckpointIdentifier;
            uint Flags = 0;
            // Flags is read with DeserializeUint to match its 32-bit property type, while the
            // three fields before it use DeserializeUlong.
            BaseSerializable.DeserializeUint (s, '*', out Flags);
            this.Flags = Flags;

            s.Read (c, 0, 1);

            if (c [0] != '>') {
                throw new FormatException ("class serialization does not end with '>'");
            }

            return true;
        }

        public override void Deserialize (StreamReader s)
        {
            if (!this.Deserialize (s, '*')) {
                throw new FormatException ("main class deserialization failed");
            }
        }

        /// <summary>
        /// Compares ViewHandle first, then MirrorIdentifier, CheckpointIdentifier and Flags, and
        /// returns at the first field that differs.
        /// </summary>
        public override int CompareTo (object o)
        {
            int cmp;

            CreateROnlyView_SR other = (CreateROnlyView_SR)o;

            cmp = this.ViewHandle.CompareTo (other.ViewHandle);
            if (cmp != 0) {
                return cmp;
            }
            cmp = this.MirrorIdentifier.CompareTo (other.MirrorIdentifier);
            if (cmp != 0) {
                return cmp;
            }
            cmp = this.CheckpointIdentifier.CompareTo (other.CheckpointIdentifier);
            if (cmp != 0) {
                return cmp;
            }
            cmp = this.Flags.CompareTo (other.Flags);
            if (cmp != 0) {
                return cmp;
            }

            return 0;
        }

        public override bool Equals (Object obj)
        {
            // If parameter is null return false.
            if (obj == null || GetType () != obj.GetType ()) {
                return false;
            }

            // Return true if the fields match:
            return CompareTo (obj) == 0;
        }

        public override int GetHashCode ()
        {
            // Sums all four field hashes, so objects that are equal under CompareTo always hash
            // alike.
            return 0
                                        + this.ViewHandle.GetHashCode ()
                                        + this.MirrorIdentifier.GetHashCode ()
                                        + this.CheckpointIdentifier.GetHashCode ()
                                        + this.Flags.GetHashCode ()
            ;
        }

        public override string ToString ()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder ();

            sb.Append ("<");


            sb.Append ("ViewHandle=");
            sb.Append (this.ViewHandle.ToString ());
            sb.Append (" ");

            sb.Append ("MirrorIdentifier=");
            sb.Append (this.MirrorIdentifier.ToString ());
            sb.Append (" ");

            sb.Append ("CheckpointIdentifier=");
            sb.Append (this.CheckpointIdentifier.ToString ());
            sb.Append (" ");

            sb.Append ("Flags=");
            sb.Append (this.Flags.ToString ());
            sb.Append (" ");


            sb.Append ("" + ">");

            return sb.ToString ();
        }

        public override void SetRandom (Random rand)
        {
            this.ViewHandle = BaseSerializable.NextUInt64 (rand);
            this.MirrorIdentifier = BaseSerializable.NextUInt64 (rand);
            this.CheckpointIdentifier = BaseSerializable.NextUInt64 (rand);
            // Flags takes a 32-bit random value from NextUInt32 so that it fits the uint property,
            // while the other three take 64-bit values.
            this.Flags = BaseSerializable.NextUInt32 (rand);
        }
    }

    /// <summary>
    /// Request naming a mirror and a block range, with a 64-bit OffsetBlocks and a 32-bit
    /// LenBlocks; mirror 7, offset 256 and length 8 are written as
    /// "&lt;&lt;7&gt;&lt;100&gt;&lt;8&gt;&gt;".
    /// </summary>
    public class ReadBackup_SR : BaseSerializable
    {
        public ulong MirrorIdentifier { get; protected set; }
        public ulong OffsetBlocks { get; protected set; }
        public uint LenBlocks { get; protected set; }
        public ReadBackup_SR ()
        {
            this.MirrorIdentifier = 0;
            this.OffsetBlocks = 0;
            this.LenBlocks = 0;
        }

        public ReadBackup_SR (ulong mirrorIdentifier, ulong offsetBlocks, uint lenBlocks)
        {
            this.MirrorIdentifier = mirrorIdentifier;
            this.OffsetBlocks = offsetBlocks;
            this.LenBlocks = lenBlocks;
        }

        public override void Serialize (StreamWriter s)
        {
            s.Write ("<");

            s.Write (string.Format ("<{0:X}>", this.MirrorIdentifier));
            s.Write (string.Format ("<{0:X}>", this.OffsetBlocks));
            s.Write (string.Format ("<{0:X}>", this.LenBlocks));

            s.Write (">");
        }

        public bool Deserialize (StreamReader s, char containerEndChar)
        {
            char [] c = new char [2];

            s.Read (c, 0, 1);

            if (c [0] == containerEndChar) {
                return false;
            }

            if (c [0] != '<') {
                throw new FormatException ("class serialization does not start with '<'");
            }

            ulong MirrorIdentifier = 0;
            BaseSerializable.DeserializeUlong (s, '*', out MirrorIdentifier);
            this.MirrorIdentifier = MirrorIdentifier;
            ulong OffsetBlocks = 0;
            BaseSerializable.DeserializeUlong (s, '*', out OffsetBlocks);
            this.OffsetBlocks = OffsetBlocks;
            uint LenBlocks = 0;
            // LenBlocks is read last and as a 32-bit value, matching both its uint type and the
            // order in which Serialize writes it.
            BaseSerializable.DeserializeUint (s, '*', out LenBlocks);
            this.LenBlocks = LenBlocks;

            s.Read (c, 0, 1);

            if (c [0] != '>') {
                throw new FormatException ("class serialization does not end with '>'");
            }

            return true;
        }

        public override void Deserialize (StreamReader s)
        {
            if (!this.Deserialize (s, '*')) {
                throw new FormatException ("main class deserialization failed");
            }
        }

        /// <summary>
        /// Within the same mirror, ranges sort by OffsetBlocks before LenBlocks, so (1, 0, 50)
        /// comes before (1, 8, 1).
        /// </summary>
        public override int CompareTo (object o)
        {
            int cmp;

            ReadBackup_SR other = (ReadBackup_SR)o;

            cmp = this.MirrorIdentifier.CompareTo (other.MirrorIdentifier);
            if (cmp != 0) {
                return cmp;
            }
            cmp = this.OffsetBlocks.CompareTo (other.OffsetBlocks);
            if (cmp != 0) {
                return cmp;
            }
            cmp = this.LenBlocks.CompareTo (other.LenBlocks);
            if (cmp != 0) {
                return cmp;
            }

            return 0;
        }

        public override bool Equals (Object obj)
        {
            // If parameter is null return false.
            if (obj == null || GetType () != obj.GetType ()) {
                return false;
            }

            // Return true if the fields match:
            return CompareTo (obj) == 0;
        }

        public override int GetHashCode ()
        {
            return 0
                                        + this.MirrorIdentifier.GetHashCode ()
                                        + this.OffsetBlocks.GetHashCode ()
                                        + this.LenBlocks.GetHashCode ()
            ;
        }

        public override string ToString ()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder ();

            sb.Append ("<");


            sb.Append ("MirrorIdentifier=");
            sb.Append (this.MirrorIdentifier.ToString ());
            sb.Append (" ");

            sb.Append ("OffsetBlocks=");
            sb.Append (this.OffsetBlocks.ToString ());
            sb.Append (" ");

            sb.Append ("LenBlocks=");
            sb.Append (this.LenBlocks.ToString ());
            sb.Append (" ");


            sb.Append ("" + ">");

            return sb.ToString ();
        }

        public override void SetRandom (Random rand)
        {
            this.MirrorIdentifier = BaseSerializable.NextUInt64 (rand);
            this.OffsetBlocks = BaseSerializable.NextUInt64 (rand);
            this.LenBlocks = BaseSerializable.NextUInt32 (rand);
        }
    }

    /// <summary>
    /// Reply holding a byte buffer and a ReturnCode_SR. Unlike the identifier lists, the buffer is
    /// written with its length first: '[', the length as '&lt;HEX&gt;', the bytes through
    /// SerializeByteArray, and then ']', followed by the return code as '&lt;HEX&gt;' of its int
    /// value.
    /// </summary>
    public class ReadBackupRsp_SR : BaseSerializable
    {
        public byte [] Data { get; protected set; }
        public ReturnCode_SR ReturnCode { get; protected set; }
        public ReadBackupRsp_SR ()
        {
            // Defaults to an empty buffer and RC__SUCCESS, so a fresh instance writes a buffer
            // length of 0.
            this.Data = new byte [0];
            this.ReturnCode = ReturnCode_SR.RC__SUCCESS;
        }

        public ReadBackupRsp_SR (byte [] data, ReturnCode_SR returnCode)
        {
            this.Data = data;
            this.ReturnCode = returnCode;
        }

        public override void Serialize (StreamWriter s)
        {
            s.Write ("<");

            s.Write ("[");
            // The length comes before the bytes so that Deserialize can size the array before
            // reading it; a 3-byte buffer starts with "[<3>".
            s.Write (string.Format ("<{0:X}>", this.Data.Length));
            BaseSerializable.SerializeByteArray (s, this.Data);
            s.Write ("]");

            // The cast to int makes the code appear as its number in hex rather than as its enum
            // name.
            s.Write (string.Format ("<{0:X}>", (int)this.ReturnCode));

            s.Write (">");
        }

        public bool Deserialize (StreamReader s, char containerEndChar)
        {
            char [] c = new char [2];

            s.Read (c, 0, 1);

            if (c [0] == containerEndChar) {
                return false;
            }

            if (c [0] != '<') {
                throw new FormatException ("class serialization does not start with '<'");
            }

            s.Read (c, 0, 1);
            if (c [0] != '[') {
                throw new FormatException ("List serialization does not start with '['");
            }

            // The length is parsed with ']' as the end character, and a false result means ']'
            // appeared where the length was expected, which throws.
            int length;
            if (!BaseSerializable.DeserializeInt (s, ']', out length)) {
            throw new Exception ("Unexpected byte array length format");
            }
            // A negative length is refused here before allocation, since new byte[] with a
            // negative size would throw OverflowException.
            if (length < 0) {
                throw new FormatException ("byte array length is negative");
            }
            // Allocates exactly the announced size and has DeserializeToByteArray fill it; the
            // character that follows must then be the closing ']'.
            this.Data = new byte [length];
            BaseSerializable.DeserializeToByteArray (s, this.Data); 
            s.Read (c, 0, 1);
            if (c [0] != ']') {
                throw new FormatException ("List serialization does not end with ']'");
            }

            ReturnCode_SR ReturnCode = ReturnCode_SR.RC__SUCCESS;
            // ReturnCode starts at RC__SUCCESS and is replaced by DeserializeEnum's output; it
            // follows the closing ']' just as Serialize writes it.
            BaseSerializable.DeserializeEnum<ReturnCode_SR> (s, '*', out ReturnCode);
            this.ReturnCode = ReturnCode;

            s.Read (c, 0, 1);

            if (c [0] != '>') {
                throw new FormatException ("class serialization does not end with '>'");
            }

            return true;
        }

        public override void Deserialize (StreamReader s)
        {
            if (!this.Deserialize (s, '*')) {
                throw new FormatException ("main class deserialization failed");
            }
        }

        /// <summary>
        /// Compares buffer length first, then the bytes in order, then ReturnCode by its underlying
        /// value; {1, 2} against {1, 5} is decided at the second byte and gives a negative result.
        /// </summary>
        public override int CompareTo (object o)
        {
            int cmp;

            ReadBackupRsp_SR other = (ReadBackupRsp_SR)o;

            if (this.Data.Length != other.Data.Length) {
                return this.Data.Length - other.Data.Length;
            }
            for (int i_internal_buffer = 0; i_internal_buffer < this.Data.Length; i_internal_buffer++) {
                cmp = this.Data [i_internal_buffer].CompareTo (other.Data [i_internal_buffer]);
                if (cmp != 0) {
                    return cmp;
                }
            }
            cmp = this.ReturnCode.CompareTo (other.ReturnCode);
            if (cmp != 0) {
                return cmp;
            }

            return 0;
        }

        public override bool Equals (Object obj)
        {
            // If parameter is null return false.
            if (obj == null || GetType () != obj.GetType ()) {
                return false;
            }

            // Return true if the fields match:
            return CompareTo (obj) == 0;
        }

        public override int GetHashCode ()
        {
            // Hashes the buffer length and ReturnCode but not the byte contents, which still keeps
            // equal objects at equal hashes.
            return 0
                                        + this.Data.Length
                                        + this.ReturnCode.GetHashCode ()
            ;
        }

        public override string ToString ()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder ();

            sb.Append ("<");


            sb.Append ("Data=");
            // Calling ToString on a byte array yields its type name, so the text does not show the
            // buffer's bytes.
            sb.Append (this.Data.ToString ());
            sb.Append (" ");

            sb.Append ("ReturnCode=");
            sb.Append (this.ReturnCode.ToString ());
            sb.Append (" ");


            sb.Append ("" + ">");

            return sb.ToString ();
        }


        public override void SetRandom (Random rand)
        {
            // Creates a new buffer of 0 to 999 bytes, each from Next(0, 0xff) and so between 0 and
            // 254.
            int count = rand.Next (0, 1000);
            this.Data = new byte [count];
            for (int i_internal_buffer = 0; i_internal_buffer < count; i_internal_buffer++) {
                this.Data [i_internal_buffer] = (byte)rand.Next (0, 0xff);
            }

            // The cast from 0 to 99 does not check that ReturnCode_SR defines that value.
            this.ReturnCode = (ReturnCode_SR)rand.Next (0, 100);
        }
    }

    /// <summary>
    /// Single-field request with the same text form, parsing and ordering as
    /// StartCloneViewPromotion_SR; mirror 16 is written as "&lt;&lt;10&gt;&gt;".
    /// </summary>
    public class DestroyBackup_SR : BaseSerializable
    {
        public ulong MirrorIdentifier { get; protected set; }
        public DestroyBackup_SR ()
        {
            this.MirrorIdentifier = 0;
        }

        public DestroyBackup_SR (ulong mirrorIdentifier)
        {
            this.MirrorIdentifier = mirrorIdentifier;
        }

        public override void Serialize (StreamWriter s)
        {
            s.Write ("<");

            s.Write (string.Format ("<{0:X}>", this.MirrorIdentifier));

            s.Write (">");
        }

        public bool Deserialize (StreamReader s, char containerEndChar)
        {
            char [] c = new char [2];

            s.Read (c, 0, 1);

            if (c [0] == containerEndChar) {
                return false;
            }

            if (c [0] != '<') {
                throw new FormatException ("class serialization does not start with '<'");
            }

            ulong MirrorIdentifier = 0;
            // The single field is read between the outer '<' and '>', in the only position
            // Serialize writes it.
            BaseSerializable.DeserializeUlong (s, '*', out MirrorIdentifier);
            this.MirrorIdentifier = MirrorIdentifier;

            s.Read (c, 0, 1);

            if (c [0] != '>') {
                throw new FormatException ("class serialization does not end with '>'");
            }

            return true;
        }

        public override void Deserialize (StreamReader s)
        {
            if (!this.Deserialize (s, '*')) {
                throw new FormatException ("main class deserialization failed");
            }
        }

        public override int CompareTo (object o)
        {
            int cmp;

            DestroyBackup_SR other = (DestroyBackup_SR)o;

            // Only MirrorIdentifier takes part, so two instances with the same mirror are equal.
            cmp = this.MirrorIdentifier.CompareTo (other.MirrorIdentifier);
            if (cmp != 0) {
                return cmp;
            }

            return 0;
        }

        public override bool Equals (Object obj)
        {
            // If parameter is null return false.
            if (obj == null || GetType () != obj.GetType ()) {
                return false;
            }

            // Return true if the fields match:
            return CompareTo (obj) == 0;
        }

        public override int GetHashCode ()
        {
            return 0
                                        + this.MirrorIdentifier.GetHashCode ()
            ;
        }

        public override string ToString ()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder ();

            sb.Append ("<");


            sb.Append ("MirrorIdentifier=");
            sb.Append (this.MirrorIdentifier.ToString ());
            sb.Append (" ");


            sb.Append ("" + ">");

            return sb.ToString ();
        }

        public override void SetRandom (Random rand)
        {
            this.MirrorIdentifier = BaseSerializable.NextUInt64 (rand);
        }
    }

    /// <summary>
    /// Request that nests a DiskLocationParams_SR inside its own '&lt;' '&gt;': the restore volume
    /// identifier as '&lt;HEX&gt;', then whatever Dlp.Serialize writes, then '&gt;'.
    /// </summary>
    public class CreateRestore_SR : BaseSerializable
    {
        public ulong RestoreVolumeIdentifier { get; protected set; }
        public DiskLocationParams_SR Dlp { get; protected set; }
        public CreateRestore_SR ()
        {
            this.RestoreVolumeIdentifier = 0;
            // The parameterless constructor creates a Dlp, so Serialize, CompareTo and SetRandom
            // have an object to call into; the other constructor keeps the reference it is given.
            this.Dlp = new DiskLocationParams_SR ();
        }

        public CreateRestore_SR (ulong restoreVolumeIdentifier, DiskLocationParams_SR dlp)
        {
            this.RestoreVolumeIdentifier = restoreVolumeIdentifier;
            this.Dlp = dlp;
        }

        public override void Serialize (StreamWriter s)
        {
            s.Write ("<");

            s.Write (string.Format ("<{0:X}>", this.RestoreVolumeIdentifier));
            // No separator is written between the identifier and the nested object, so Deserialize
            // must read them back in this order.
            this.Dlp.Serialize (s);
            s.Write (">");
        }

        public bool Deserialize (StreamReader s, char containerEndChar)
        {
            char [] c = new char [2];

            s.Read (c, 0, 1);

            if (c [0] == containerEndChar) {
                return false;
            }

            if (c [0] != '<') {
                throw new FormatException ("class serialization does not start with '<'");
            }

            ulong RestoreVolumeIdentifier = 0;
            BaseSerializable.DeserializeUlong (s, '*', out RestoreVolumeIdentifier);
            this.RestoreVolumeIdentifier = RestoreVolumeIdentifier;
            // A new DiskLocationParams_SR is filled and then assigned, replacing any existing Dlp;
            // it reads with the same '*' end marker that the top-level overload uses.
            DiskLocationParams_SR Dlp = new DiskLocationParams_SR ();
            Dlp.Deserialize (s, '*');
            this.Dlp = Dlp;

            s.Read (c, 0, 1);

            if (c [0] != '>') {
                throw new FormatException ("class serialization does not end with '>'");
            }

            return true;
        }

        public override void Deserialize (StreamReader s)
        {
            if (!this.Deserialize (s, '*')) {
                throw new FormatException ("main class deserialization failed");
            }
        }

        public override int CompareTo (object o)
        {
            int cmp;

            CreateRestore_SR other = (CreateRestore_SR)o;

            // Orders by RestoreVolumeIdentifier first; only on a tie does Dlp's own CompareTo
            // decide.
            cmp = this.RestoreVolumeIdentifier.CompareTo (other.RestoreVolumeIdentifier);
            if (cmp != 0) {
                return cmp;
            }
            cmp = this.Dlp.CompareTo (other.Dlp);
            if (cmp != 0) {
                return cmp;
            }

            return 0;
        }

        public override bool Equals (Object obj)
        {
            // If parameter is null return false.
            if (obj == null || GetType () != obj.GetType ()) {
                return false;
            }

            // Return true if the fields match:
            return CompareTo (obj) == 0;
        }

        public override int GetHashCode ()
        {
            // Adds the identifier's hash to Dlp's own GetHashCode.
            return 0
                                        + this.RestoreVolumeIdentifier.GetHashCode ()
                                        + this.Dlp.GetHashCode ()
            ;
        }

        public override string ToString ()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder ();

            sb.Append ("<");


            sb.Append ("RestoreVolumeIdentifier=");
            sb.Append (this.RestoreVolumeIdentifier.ToString ());
            sb.Append (" ");

            sb.Append ("Dlp=");
            // Nests Dlp's own ToString output inside this object's text.
            sb.Append (this.Dlp.ToString ());
            sb.Append (" ");


            sb.Append ("" + ">");

            return sb.ToString ();
        }

        public override void SetRandom (Random rand)
        {
            this.RestoreVolumeIdentifier = BaseSerializable.NextUInt64 (rand);
            // Randomizes the existing Dlp in place rather than creating a new one, so an instance
            // built with the two-argument constructor changes the object the caller passed in.
            this.Dlp.SetRandom (rand);
        }
    }
}
