/*
 * Carries a list of 64-bit mirror ids together with a reason enum and a freeze flag, and converts
 * them to and from bracketed hex text. The list is written as "[" followed by one "<hex>" per id
 * and then "]". It is read back by looping until the item reader reports the ']' end. Deserialize
 * appends to Mirrors, so it requires the list to start empty. CompareTo, Equals and GetHashCode
 * all treat the order of ids as significant.
 */
namespace Ixdavan.VRA.Serialization
{
	using System;
	using System.Collections.Generic;
	using System.IO;

	public class SetHardenFreeze_SR : BaseSerializable
	{
		//properties
		public List<UInt64> Mirrors { get; protected set; }
		public HardenFreezeReason_SR HardenFreezeReason { get; protected set; }
		public bool Freeze { get; protected set; }
		
		public SetHardenFreeze_SR()
		{
			// Default value for Mirrors 
			this.Mirrors = new List<UInt64>();
			
			// Default value for HardenFreezeReason 
			this.HardenFreezeReason = HardenFreezeReason_SR.VRA_INTERNAL_FIRST_FLAG;
			
			// Default value for Freeze 
			this.Freeze = false;
			
			
		}

		/// <summary>
		/// The caller's list is stored as a reference, not copied, so later changes the caller
		/// makes to that list show through in this object.
		/// </summary>
		public SetHardenFreeze_SR(List<UInt64> mirrors, HardenFreezeReason_SR hardenFreezeReason, bool freeze)
		{
			this.Mirrors = mirrors;
			this.HardenFreezeReason = hardenFreezeReason;
			this.Freeze = freeze;
		}
		
		

		public override void Serialize(StreamWriter s)
		{
			s.Write("<");

			// member name=Mirrors type=UInt64
			{
				s.Write("[");
						// For example, ids 1 and 255 are written as "[<1><FF>]", and an empty list
						// is written as "[]".
						for (int i = 0; i < Mirrors.Count; i++)
						{
							s.Write(string.Format("<{0:X}>", Mirrors[i]));
						}
				s.Write("]");
			}

			// member name=HardenFreezeReason type=HardenFreezeReason_SR
			{
				s.Write(string.Format("<{0:X}>", (Int32)HardenFreezeReason));
			}

			// member name=Freeze type=bool
			{
				s.Write(string.Format("<{0:X}>", Freeze ? (Int32)1 : 0));
			}
			s.Write(">");
		}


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

			// member name=Mirrors type=UInt64
			{
				// Reading twice into the same instance would merge two lists, so a non-empty
				// Mirrors is rejected. The default constructor satisfies this rule.
				if (this.Mirrors.Count > 0 )
				{
					throw new FormatException("Mirrors is not empty");
				}

				// test that the sequence starts with an opening bracket
				s.Read(skipBuffer, 0, 1);
				if (skipBuffer[0] != '[')
				{ 
					throw new FormatException("List serialization does not start with '['");
				}

				//read all members
				{
					while (true)
					{
						UInt64 val = default(UInt64);
						// The loop stops when DeserializeUlong returns false. ']' is passed as the
						// end character, matching the ']' Serialize writes after the last id.
						if(!DeserializeUlong(s, ']', out val))
						  { break; }

						Mirrors.Add(val);
					}

				}
			}

			// member name=HardenFreezeReason type=HardenFreezeReason_SR
			{
				var member = HardenFreezeReason_SR.VRA_INTERNAL_FIRST_FLAG; 
				DeserializeEnum(s, '*', out member);
				this.HardenFreezeReason = member; 
			}

			// member name=Freeze type=bool
			{
				var member = false; 
				DeserializeBool(s, '*', out member);
				this.Freeze = member; 
			}

			// test that the sequence ends with the right char
			s.Read(skipBuffer, 0, 1);
			if (skipBuffer[0] != '>')
			{ 
				throw new FormatException("class serialization does not end with '>'");
			}

			return true;
		}

		public override void Deserialize(StreamReader s)
		{
			bool success = Deserialize(s, '*');
			if (!success)
			{
				throw new FormatException("main class deserialization failed");
			}
		}

		public override int CompareTo(object o)
		{
			int compareResult;
			var tmpOther = (SetHardenFreeze_SR)o;



			{
				if (Mirrors.Count != tmpOther.Mirrors.Count)
				{
					// Length decides first: a 2-item list against a 5-item list gives -3. Lists of
					// different length never reach the element-by-element compare.
					return Mirrors.Count - tmpOther.Mirrors.Count;
				}

				for (int i = 0; i < Mirrors.Count; i++)
				{
					compareResult = Mirrors[i].CompareTo(tmpOther.Mirrors[i]);
					if (compareResult != 0)
					{
						return compareResult;
					}
				}
			}

			compareResult = HardenFreezeReason.CompareTo(tmpOther.HardenFreezeReason);
			if (compareResult != 0)
			{
				return compareResult;
			}

			compareResult = Freeze.CompareTo(tmpOther.Freeze);
			if (compareResult != 0)
			{
				return compareResult;
			}

            return 0;
		}
		
		public override bool Equals(object obj)
		{
			if (obj == null || GetType() != obj.GetType())
			{
				return false;
			}
			return this.CompareTo(obj) == 0;
		}
		
		public override int GetHashCode()
		{
			return unchecked(0
			     + MirrorsHashCode() 
			     + HardenFreezeReason.GetHashCode() 
			     + Freeze.GetHashCode() 
            );
		}

		/// <summary>
		/// An order-sensitive hash that wraps on overflow. Ids 1 and 2 give 1*31+2 = 33, while ids
		/// 2 and 1 give 2*31+1 = 63.
		/// </summary>
		private int MirrorsHashCode()
		{
			int hash = 0;
			unchecked
			{
				foreach (UInt64 mirror in Mirrors)
				{
					hash = hash * 31 + mirror.GetHashCode();
				}
			}
			return hash;
		}

		public override string ToString()
		{
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			stringBuilder.Append("<");

			stringBuilder.Append("Mirrors=");
			stringBuilder.Append("[");
			for (int i = 0; i < Mirrors.Count; i++)
			{
				// Each id is followed by a space, so ids 1 and 2 show as "[1 2 ]".
				stringBuilder.Append(Mirrors[i].ToString() + " ");
			}
			stringBuilder.Append("]");
			stringBuilder.Append(" ");

			stringBuilder.Append("HardenFreezeReason=");
			stringBuilder.Append(HardenFreezeReason.ToString());
			stringBuilder.Append(" ");

			stringBuilder.Append("Freeze=");
			stringBuilder.Append(Freeze.ToString());
			stringBuilder.Append(" ");

			stringBuilder.Append(">");
			return stringBuilder.ToString();
		}

        public override void SetRandom(Random rand)
        {

            { // member name=Mirrors type=UInt64
                // Appends between 0 and 999 random ids to whatever Mirrors already holds.
                for (int i = rand.Next(0, 1000); i > 0; --i)
                {
                    UInt64 val = default(UInt64);
                    val = NextUInt64(rand);
                    Mirrors.Add(val);
                }
            }

            { // member name=HardenFreezeReason type=HardenFreezeReason_SR
                HardenFreezeReason = (HardenFreezeReason_SR)rand.Next(0, 100);
            }

            { // member name=Freeze type=bool
                Freeze = (byte)rand.Next(0, 1) != 0;
            }
            
        }
	}
}
