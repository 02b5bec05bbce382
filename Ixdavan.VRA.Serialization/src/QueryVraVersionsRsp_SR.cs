/*
 * Groups three signed 64-bit version numbers with a nested IxdavanVersion_SR, and reads and writes
 * them in the shared bracketed text form. Serialize writes the three numbers as hex fields and
 * then lets the nested object write its own bracketed block inside the outer pair, so that block
 * is the fourth field. Deserialize mirrors this: it reads three longs, hands the stream to the
 * nested object's Deserialize, then checks for the closing '>'. Comparison, equality, hashing and
 * text output all defer to the nested object for the fourth field.
 */
using System;
using System.IO;
using System.Text;

namespace Ixdavan.VRA.Serialization
{
	public class QueryVraVersionsRsp_SR : BaseSerializable
	{
		public Int64 DrvVersion { get; protected set; }
		public Int64 VraBinVersion { get; protected set; }
		public Int64 ImageVersion { get; protected set; }
		public IxdavanVersion_SR IxdavanVersion { get; protected set; }

		public QueryVraVersionsRsp_SR()
		{
			DrvVersion = 0;
			VraBinVersion = 0;
			ImageVersion = 0;
			IxdavanVersion = new IxdavanVersion_SR();
		}

		/// <summary>
		/// The nested object is stored as given, not copied, so the caller and this object share
		/// it. It must not be null, because Serialize, CompareTo, GetHashCode, ToString and
		/// SetRandom all call into it.
		/// </summary>
		public QueryVraVersionsRsp_SR(Int64 drvVersion, Int64 vraBinVersion, Int64 imageVersion, IxdavanVersion_SR ixdavanVersion)
		{
			DrvVersion = drvVersion;
			VraBinVersion = vraBinVersion;
			ImageVersion = imageVersion;
			IxdavanVersion = ixdavanVersion;
		}

		public override void Serialize(StreamWriter s)
		{
			s.Write("<");
			// Negative longs print in two's-complement hex: DrvVersion -1 is written
			// <FFFFFFFFFFFFFFFF>, and 16 is written <10>.
			s.Write(string.Format("<{0:X}>", DrvVersion));
			s.Write(string.Format("<{0:X}>", VraBinVersion));
			s.Write(string.Format("<{0:X}>", ImageVersion));
			IxdavanVersion.Serialize(s);
			s.Write(">");
		}

		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			char[] check = new char[2];
			s.Read(check, 0, 1);
			if (check[0] == containerEndChar)
			{
				return false;
			}
			if (check[0] != '<')
			{
				throw new FormatException("class serialization does not start with '<'");
			}

			Int64 newDrvVersion = 0;
			DeserializeLong(s, '*', out newDrvVersion);
			this.DrvVersion = newDrvVersion;

			Int64 newVraBinVersion = 0;
			DeserializeLong(s, '*', out newVraBinVersion);
			this.VraBinVersion = newVraBinVersion;

			Int64 newImageVersion = 0;
			DeserializeLong(s, '*', out newImageVersion);
			this.ImageVersion = newImageVersion;

			IxdavanVersion_SR newIxdavanVersion = new IxdavanVersion_SR();
			// The nested reader gets '*' as its end character, the same value that this class's
			// Deserialize(StreamReader) passes to its own reader.
			newIxdavanVersion.Deserialize(s, '*');
			// A new nested instance is created, so a reference held to the previous
			// IxdavanVersion is not changed by deserializing.
			this.IxdavanVersion = newIxdavanVersion;

			s.Read(check, 0, 1);
			if (check[0] != '>')
			{
				throw new FormatException("class serialization does not end with '>'");
			}

			return true;
		}

		public override void Deserialize(StreamReader s)
		{
			if (!Deserialize(s, '*'))
			{
				throw new FormatException("main class deserialization failed");
			}
		}

		public override int CompareTo(object o)
		{
			int retVal = 0;
			QueryVraVersionsRsp_SR right = (QueryVraVersionsRsp_SR)o;

			retVal = this.DrvVersion.CompareTo(right.DrvVersion);
			if (retVal != 0) return retVal;

			retVal = this.VraBinVersion.CompareTo(right.VraBinVersion);
			if (retVal != 0) return retVal;

			retVal = this.ImageVersion.CompareTo(right.ImageVersion);
			if (retVal != 0) return retVal;

			retVal = this.IxdavanVersion.CompareTo(right.IxdavanVersion);
			if (retVal != 0) return retVal;

			return 0;
		}

		public override bool Equals(object obj)
		{
			if (obj == null || this.GetType() != obj.GetType())
				return false;
			else
				return (this.CompareTo(obj) == 0);
		}

		public override int GetHashCode()
		{
			int retVal = 0;

			retVal += this.DrvVersion.GetHashCode();
			retVal += this.VraBinVersion.GetHashCode();
			retVal += this.ImageVersion.GetHashCode();
			retVal += this.IxdavanVersion.GetHashCode();

			return retVal;
		}

		public override string ToString()
		{
			StringBuilder retVal = new StringBuilder();
			retVal.Append("<");

			retVal.Append("DrvVersion=");
			retVal.Append(DrvVersion.ToString());
			retVal.Append(" ");

			retVal.Append("VraBinVersion=");
			retVal.Append(VraBinVersion.ToString());
			retVal.Append(" ");

			retVal.Append("ImageVersion=");
			retVal.Append(ImageVersion.ToString());
			retVal.Append(" ");

			retVal.Append("IxdavanVersion=");
			retVal.Append(IxdavanVersion.ToString());
			retVal.Append(" ");

			retVal.Append(">");
			return retVal.ToString();
		}

		public override void SetRandom(Random rand)
		{
			DrvVersion = NextInt64(rand);
			VraBinVersion = NextInt64(rand);
			ImageVersion = NextInt64(rand);
			// This changes the existing nested object in place, so an instance passed to the
			// constructor also changes for anyone else holding it.
			IxdavanVersion.SetRandom(rand);
		}
	}
}
