using System;
using System.Collections.Generic;

namespace Ixdavan.VRA.Serialization
{
	/// <summary>
	/// A class which can be serialized. It contains an internal unique identifier of a VRA or a certain 
	/// application residing on such, a state of the application, the amount of traffic limiter failures 
	/// and records describing the state of each one of the SR queues.
	/// </summary>
	public class RcmStatus_SR : BaseSerializable
	{
		/// <summary>
		/// An internal unique identifier of a VRA or a certain application residing on such.
		/// </summary>
		public ulong VraInternalIdentifier { get; protected set; }

		/// <summary>
		/// Holds the state of the VRA.
		/// </summary>
		public ObjectState_SR ObjcetState { get; protected set; }

		/// <summary>
		/// Holds a list of queue statuses. Must not be null.
		/// </summary>
		public List<VraQueueStatus_SR> QueuesStatus { get; protected set; }

		/// <summary>
		/// Holds a timestamp for when the current record has been sampled.
		/// </summary>
		public ulong Timestamp { get; protected set; }

		/// <summary>
		/// Holds the amount of traffic limiter failures.
		/// </summary>
		public uint TimesLimited { get; protected set; }
		
		/// <summary>
		/// Holds the amount of network reception pausing instances.
		/// </summary>
		public uint TimesPaused { get; protected set; }

		/// <summary>
		/// The total bytes the VRA manages to actually free up in the ZBs. It is set in VraBuffer::totalRemovedFromBuffer member.
		/// </summary>
		public ulong BufferFreeBytes { get; protected set; }
		
        /// <summary>
		/// Initializes with default values
		/// </summary>
        public RcmStatus_SR()
        {
        	VraInternalIdentifier = 0;
        	ObjcetState = ObjectState_SR.OBJECT_STATE__NOT_EXIST;
        	QueuesStatus = new List<VraQueueStatus_SR>();
        	Timestamp = 0;
        	TimesLimited = 0;
        	TimesPaused = 0;
        	BufferFreeBytes = 0;
        }
        
        /// <summary>
		/// Initializes with given values
		/// </summary>
        public RcmStatus_SR(ulong vraInternalIdentifier, ObjectState_SR objcetState, List<VraQueueStatus_SR> queuesStatus, ulong timestamp, uint timesLimited, uint timesPaused, ulong bufferFreeBytes)
        {
        	VraInternalIdentifier = vraInternalIdentifier;
        	ObjcetState = objcetState;
        	QueuesStatus = queuesStatus;
        	Timestamp = timestamp;
        	TimesLimited = timesLimited;
        	TimesPaused = timesPaused;
        	BufferFreeBytes = bufferFreeBytes;
        }

    	/// <summary>
    	/// Writes the record as '&lt;' fields '&gt;', each scalar as its own "&lt;hex&gt;" token;
    	/// e.g. an identifier of 255 is written as "&lt;FF&gt;". The field order here must match
    	/// the read order in Deserialize exactly.
    	/// </summary>
    	public override void Serialize(System.IO.StreamWriter s) 
		{
        	s.Write("<");
        	s.Write(String.Format("<{0:X}>", VraInternalIdentifier));
        	// The state is written as its integer value, not its name, so renumbering
        	// ObjectState_SR members changes the meaning of stored text.
        	s.Write(String.Format("<{0:X}>", (int)ObjcetState));
        	// Queue records are written back to back inside '[' ']' with no count, so the reader
        	// stops only on the closing ']'.
        	s.Write("[");
        	for(int i = 0; i < QueuesStatus.Count; ++i)
        	{
        		QueuesStatus[i].Serialize(s);
        	}
        	s.Write("]");
        	s.Write(String.Format("<{0:X}>", Timestamp));
        	s.Write(String.Format("<{0:X}>", TimesLimited));
        	s.Write(String.Format("<{0:X}>", TimesPaused));
        	s.Write(String.Format("<{0:X}>", BufferFreeBytes));
        	s.Write(">");
    	}
    	
    	/// <summary>
    	/// Reads one record. Returns false without consuming more if the first character equals
    	/// containerEndChar, which lets a list loop stop on ']'. Throws FormatException on any
    	/// other unexpected bracket.
    	/// </summary>
    	public bool Deserialize(System.IO.StreamReader s, char containerEndChar)
    	{
    		char[] containerBegin = new char[2];
    		s.Read(containerBegin, 0, 1);
			if (containerBegin[0] == containerEndChar) 
			{
				return false;
			}
    		if (containerBegin[0] != '<') 
			{
				throw new FormatException("class serialization does not start with '<'");
			}
    		ulong tmpVraInternalIdentifier = 0;
    		BaseSerializable.DeserializeUlong(s, '*', out tmpVraInternalIdentifier);
    		VraInternalIdentifier = tmpVraInternalIdentifier;
    		ObjectState_SR tmpObjcetState = ObjectState_SR.OBJECT_STATE__NOT_EXIST;
    		BaseSerializable.DeserializeEnum(s, '*', out tmpObjcetState);
    		ObjcetState = tmpObjcetState;
    		// Items are appended rather than replacing the list, so a reused instance with
    		// existing queues is rejected instead of silently merged.
    		if (QueuesStatus.Count > 0)
    		{
    			throw new FormatException("QueuesStatus is not empty");
    		}
    		s.Read(containerBegin, 0, 1);
			if (containerBegin[0] != '[') 
			{
				throw new FormatException("List serialization does not start with '['");
			}
			while (true)
			{
				// A fresh instance per item, since each added element must be a distinct object.
				VraQueueStatus_SR DeserializeInstance = new VraQueueStatus_SR();
				if (DeserializeInstance.Deserialize(s, ']') == false)
				{
					break;
				}
				else
				{
					QueuesStatus.Add(DeserializeInstance);
				}
			}
			ulong tmpTimestamp = 0;
    		BaseSerializable.DeserializeUlong(s, '*', out tmpTimestamp);
    		Timestamp = tmpTimestamp;
    		uint tmpTimesLimited = 0;
    		BaseSerializable.DeserializeUint(s, '*', out tmpTimesLimited);
    		TimesLimited = tmpTimesLimited;
    		uint tmpTimesPaused = 0;
    		BaseSerializable.DeserializeUint(s, '*', out tmpTimesPaused);
    		TimesPaused = tmpTimesPaused;
    		ulong tmpBufferFreeBytes = 0;
    		BaseSerializable.DeserializeUlong(s, '*', out tmpBufferFreeBytes);
    		BufferFreeBytes = tmpBufferFreeBytes;
    		// Only one character is read, so any whitespace or extra text between tokens is
    		// treated as a format error.
    		s.Read(containerBegin, 0, 1);
			if (containerBegin[0] != '>') 
			{
				throw new FormatException("class serialization does not end with '>'");
			}
    		
    		return true;
    	}
    	
    	public override void Deserialize(System.IO.StreamReader s) 
		{
			// '*' is passed as the end character so that a top-level read never treats the first
			// character as an empty-container marker.
			if (!Deserialize(s, '*'))
			{
				throw new FormatException("main class deserialization failed");
			}
    	}
    	
    	/// <summary>
    	/// Orders field by field in declaration order. The queue lists are ordered by length first,
    	/// then element by element. The argument must be a non-null RcmStatus_SR or the cast
    	/// throws.
    	/// </summary>
    	public override int CompareTo(object o)
    	{
    		RcmStatus_SR other = (RcmStatus_SR)o;
	    	int res;
	    	res = VraInternalIdentifier.CompareTo(other.VraInternalIdentifier);
			if (res != 0)
			{
				return res;
			}	
	    	res = ObjcetState.CompareTo(other.ObjcetState);
			if (res != 0)
			{
				return res;
			}	
	    	if (QueuesStatus.Count != other.QueuesStatus.Count)
	    	{
	    		// A count difference is safe to return as an int because both counts are
	    		// non-negative list sizes.
	    		return QueuesStatus.Count - other.QueuesStatus.Count;
	    	}	
			for(int i = 0; i < QueuesStatus.Count; ++i)
			{
				res = QueuesStatus[i].CompareTo(other.QueuesStatus[i]);
				if (res != 0)
				{
					return res;
				}	
			}		
	    	res = Timestamp.CompareTo(other.Timestamp);
			if (res != 0)
			{
				return res;
			}	
	    	res = TimesLimited.CompareTo(other.TimesLimited);
			if (res != 0)
			{
				return res;
			}	
	    	res = TimesPaused.CompareTo(other.TimesPaused);
			if (res != 0)
			{
				return res;
			}	
	    	res = BufferFreeBytes.CompareTo(other.BufferFreeBytes);
			if (res != 0)
			{
				return res;
			}	
    		return 0;
    	}
    	
    	public override bool Equals(object obj)
    	{
			if (obj == null || GetType() != obj.GetType()) 
			{
				return false;
			}
			
    		return CompareTo(obj) == 0;
    	}
    	
    	public override int GetHashCode()
    	{
			int res = 0;
    		res += VraInternalIdentifier.GetHashCode();
    		res += ObjcetState.GetHashCode();
    		// This adds the hash of each queue entry, so two instances that are Equal hash alike.
    		for (int i = 0; i < QueuesStatus.Count; ++i)
    		{
    			res += QueuesStatus[i]?.GetHashCode() ?? 0;
    		}
    		res += Timestamp.GetHashCode();
    		res += TimesLimited.GetHashCode();
    		res += TimesPaused.GetHashCode();
    		res += BufferFreeBytes.GetHashCode();
			return res;
    	}
    	
    	public override string ToString()
    	{
	    	System.Text.StringBuilder b = new System.Text.StringBuilder();
	    	b.Append("<");
	    	b.Append("VraInternalIdentifier=");
	    	b.Append(VraInternalIdentifier.ToString());
			b.Append(" ");
	    	b.Append("ObjcetState=");
	    	b.Append(ObjcetState.ToString());
			b.Append(" ");
	    	b.Append("QueuesStatus=");
	    	b.Append("[");
			for(int i = 0; i < QueuesStatus.Count; ++i)
			{
				// The '?.' allows null entries in the text output; Serialize and CompareTo would
				// still fail on a null entry.
				b.Append(QueuesStatus[i]?.ToString() + " ");
			}
	    	b.Append("]");
			b.Append(" ");
	    	b.Append("Timestamp=");
	    	b.Append(Timestamp.ToString());
			b.Append(" ");
	    	b.Append("TimesLimited=");
	    	b.Append(TimesLimited.ToString());
			b.Append(" ");
	    	b.Append("TimesPaused=");
	    	b.Append(TimesPaused.ToString());
			b.Append(" ");
	    	b.Append("BufferFreeBytes=");
	    	b.Append(BufferFreeBytes.ToString());
			b.Append(" ");
	    	b.Append(">");
			return b.ToString();
    	}

		public override void SetRandom(System.Random rand)
	    {   
	       VraInternalIdentifier = BaseSerializable.NextUInt64(rand);
	       // Casts any value from 0 to 99 to the enum, so the result may not be a named member.
	       ObjcetState = (ObjectState_SR)rand.Next(0, 100);
	       int count;
		   // Appends up to 999 queues to the existing list; calling this on a non-empty instance
		   // makes the list longer.
		   count = rand.Next(0, 1000);
		   for (int i = 0; i < count; i++)
		   {
	       		VraQueueStatus_SR val = new VraQueueStatus_SR();
	       		val.SetRandom(rand);
		   		QueuesStatus.Add(val);
		   }
	       Timestamp = BaseSerializable.NextUInt64(rand);
	       TimesLimited = BaseSerializable.NextUInt32(rand);
	       TimesPaused = BaseSerializable.NextUInt32(rand);
	       BufferFreeBytes = BaseSerializable.NextUInt64(rand);
	    }
	}
}
