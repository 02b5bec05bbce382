using System;
using System.IO;
using System.Text;
using Ixdavan.VRA.Serialization;

namespace Ixdavan.VRA.Serialization
{
	/// <summary>
	/// Generated code for serialization and deserialization
	/// </summary>
	public class QueryMirrorStatusV3Rsp_SR : BaseSerializable
	{
		/// <summary>
		/// Only field of the response; unlike QueryMirrorStatusRsp_SR it holds the record whose
		/// View has an optional Dlp.
		/// </summary>
		public 	MirrorStatusV3_SR Status { get; protected set; }

		/// <summary>
		/// Default constructor
		/// </summary>
		public QueryMirrorStatusV3Rsp_SR()
		{
			// Starts with an empty status so the response can be used without a null check.
			this.Status = new MirrorStatusV3_SR();
		}

		/// <summary>
		/// Constructor with service parameters
		/// </summary>
		public QueryMirrorStatusV3Rsp_SR(MirrorStatusV3_SR status)
		{
			// Stored as given without copying; a null status makes Serialize, CompareTo,
			// GetHashCode and ToString throw.
			this.Status = status;
		}

		/// <summary>
		/// Serialization of the Object
		/// </summary>
		public override void Serialize(StreamWriter s)
		{
			// Produces two leading '<' characters in a row, one for this response and one for the
			// status.
			s.Write("<");

			// Serialization class Status
			this.Status.Serialize(s);

			s.Write(">");
		}

		/// <summary>
		/// Deserialization of the Object
		/// </summary>
		public bool Deserialize(StreamReader s, char containerEndChar)
		{
			// Check the start of the class
			char[] buffer = new char[2];
			s.Read(buffer, 0, 1);

			// Check the end of a container
			if (buffer[0] == containerEndChar)
			{
				// False means the container end character came where this response should begin.
				return false;
			}

			// Check the start of the class
			if (buffer[0] != '<')
			{
				throw new FormatException("class serialization does not start with '<'");
			}

			// Deserialization class MirrorStatusV3_SR
			MirrorStatusV3_SR varStatus = new MirrorStatusV3_SR();
			// The nested false return is ignored; a '*' here leaves a default status and then
			// fails at the closing '>' check.
			varStatus.Deserialize(s, '*');
			this.Status = varStatus;

			// Check the end of a class
			s.Read(buffer, 0, 1);
			// Requires this response's closing bracket right after the status record's closing
			// bracket.
			if (buffer[0] != '>')
			{
				throw new FormatException("class serialization does not end with '>'");
			}
			return true;
		}

		/// <summary>
		/// Deserialization of the Object
		/// </summary>
		public override void Deserialize(StreamReader s)
		{
			// Top-level reading treats an empty container as a format error.
			if (!this.Deserialize(s, '*'))
			{
				throw new FormatException("main class deserialization failed");
			}
			return;
		}

		/// <summary>
		/// Comparison function
		/// </summary>
		public override int CompareTo(object o)
		{
			int diff;

			// Checking QueryMirrorStatusV3Rsp_SR
			{
				// Throws InvalidCastException for null or another type; Equals checks the type
				// first.
				QueryMirrorStatusV3Rsp_SR other = (QueryMirrorStatusV3Rsp_SR)o;

				// Checking Status
				diff = this.Status.CompareTo(other.Status);
				if (diff != 0)
				{
					return diff;
				}
			}
			return 0;
		}

		/// <summary>
		/// Equal-comparison function
		/// </summary>
		public override bool Equals(Object obj)
		{
			if (obj == null || this.GetType() != obj.GetType())
				return false;

			return (this.CompareTo(obj) == 0);
		}

		/// <summary>
		/// Hash function
		/// </summary>
		public override int GetHashCode()
		{
			int result = 0; // Start

			// Checking QueryMirrorStatusV3Rsp_SR

			// Checking this.Status
			result = result + ((Object)this.Status).GetHashCode();
			return result;
		}

		/// <summary>
		/// Converts an instance of this object to string
		/// </summary>
		public override string ToString()
		{
			StringBuilder result = new StringBuilder();
			result.Append("<");

			// Checking QueryMirrorStatusV3Rsp_SR

			// Checking this.Status
			result.Append("Status=");
			result.Append(this.Status.ToString());
			result.Append(" ");

			result.Append(">");
			return result.ToString();
		}

		/// <summary>
		/// Initialize the class with random values
		/// </summary>
		public override void SetRandom(Random rand)
		{
			// Random for QueryMirrorStatusV3Rsp_SR

			// Random for Status
			this.Status.SetRandom(rand);
		}
	}
}
