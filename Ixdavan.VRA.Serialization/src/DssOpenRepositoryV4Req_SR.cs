using System;
using System.Text;
using System.IO;
using Ixdavan.VRA.Serialization;

namespace Ixdavan.VRA.Serialization
{
   /// <summary>
   /// Request to open a storage location, carrying an id, a type and a DssRepositoryParamsV4_SR.
   /// Unlike the slots in the params classes, RepositoryParams has no presence flag in the stream,
   /// so it is always written and read.
   /// </summary>
   public class DssOpenRepositoryV4Req_SR : BaseSerializable
   {
      public UInt64 RepositoryId { get; protected set; }
      public DssRepositoryType_SR RepositoryType { get; protected set; }
      public DssRepositoryParamsV4_SR RepositoryParams { get; protected set; }

      /// <summary>
      /// Empty constructor (for generic serialization)
      /// </summary>
      public DssOpenRepositoryV4Req_SR()
      {
         RepositoryId = 0;
         RepositoryType = DssRepositoryType_SR.DSS_REPTYPE_FIRST_INVALID;
         RepositoryParams = new DssRepositoryParamsV4_SR();
      }

      /// <summary>
      /// Constructor 
      /// </summary>
      /// <param name="repositoryId">id of repository to open</param>
      /// <param name="repositoryType">type of repository to open</param>
      /// <param name="repositoryParams">parameters of repository to open</param>
      public DssOpenRepositoryV4Req_SR(UInt64 repositoryId, DssRepositoryType_SR repositoryType, DssRepositoryParamsV4_SR repositoryParams)
      {
         RepositoryId = repositoryId;
         RepositoryType = repositoryType;
         RepositoryParams = repositoryParams;
      }

      /// <summary>
      /// Serialization function
      /// </summary>
      /// <param name="s">StreamWriter to write to</param>
      public override void Serialize(StreamWriter s)
      {
         s.Write("<");
         s.Write("<{0:X}>", RepositoryId);
         // The enum goes out as its integer value, so renumbering DssRepositoryType_SR changes
         // what existing streams mean.
         s.Write("<{0:X}>", (int)RepositoryType);
         RepositoryParams.Serialize(s);
         s.Write(">");
      }

      /// <summary>
      /// Deserialization function
      /// </summary>
      /// <param name="s">StreamReader to read from</param>
      /// <param name="containerEndChar">character after which to stop reading</param>
      /// <returns>true if a class was found in the serialized stream, false if containerEndChar was reached</returns>
      public bool Deserialize(StreamReader s, char containerEndChar)
      {
         char[] buffer = new char[1 + 1];
         s.Read(buffer, 0, 1);

         // check if no class serialization is available (empty collection terminator)
         if (buffer[0] == containerEndChar)
         {
            return false;
         }

         if (buffer[0] != '<')
         {
            throw new FormatException("class serialization does not start with '<'");
         }

         // Fields are read in the same order they are written: id, type, then parameters.
         UInt64 tmp_RepositoryId = 0;
         BaseSerializable.DeserializeUlong(s, '*', out tmp_RepositoryId);
         RepositoryId = tmp_RepositoryId;

         DssRepositoryType_SR tmp_RepositoryType = DssRepositoryType_SR.DSS_REPTYPE_FIRST_INVALID;
         BaseSerializable.DeserializeEnum<DssRepositoryType_SR>(s, '*', out tmp_RepositoryType);
         RepositoryType = tmp_RepositoryType;

         // Parameters are always present here. A fresh object is filled, then it replaces the
         // current RepositoryParams.
         DssRepositoryParamsV4_SR temp_RepositoryParams = new DssRepositoryParamsV4_SR();
         temp_RepositoryParams.Deserialize(s, '*');
         RepositoryParams = temp_RepositoryParams;

         // The request must close with '>' right after the parameters.
         s.Read(buffer, 0, 1);
         if (buffer[0] != '>')
         {
            throw new FormatException("class serialization does not end with '>'");
         }

         return true;
      }

      /// <summary>
      /// Deserialization function
      /// </summary>
      /// <param name="s">StreamReader to read from</param>
      public override void Deserialize(StreamReader s)
      {
         if (!Deserialize(s, '*'))
         {
            throw new FormatException("main class deserialization failed");
         }
      }

      /// <summary>
      /// Comparison function
      /// </summary>
      /// <param name="o">Object to compare to</param>
      /// <returns>less than 0 if this object is smaller than o, 0 if they are equal, greater than 0 if this object is larger than o</returns>
      public override int CompareTo(object o)
      {
         int res;
         DssOpenRepositoryV4Req_SR other = (DssOpenRepositoryV4Req_SR)o;

         res = this.RepositoryId.CompareTo(other.RepositoryId);
         if (res != 0)
         {
            return res;
         }

         res = this.RepositoryType.CompareTo(other.RepositoryType);
         if (res != 0)
         {
            return res;
         }

         res = this.RepositoryParams.CompareTo(other.RepositoryParams);
         if (res != 0)
         {
            return res;
         }

         return 0;
      }

      /// <summary>
      /// Equality function
      /// </summary>
      /// <param name="obj">Object to compare to</param>
      /// <returns>true if objects are equal, false otherwise</returns>
      public override bool Equals(Object obj)
      {
         //Check for null and compare run-time types.
         if ((obj == null) || this.GetType() != obj.GetType())
         {
            return false;
         }

         return (this.CompareTo(obj) == 0);
      }

      /// <summary>
      /// hash function
      /// </summary>
      /// <returns>hash value for this object</returns>
      public override int GetHashCode()
      {
         return 0
             + RepositoryId.GetHashCode()
             + RepositoryType.GetHashCode()
             + RepositoryParams.GetHashCode()
         ;
      }

      /// <summary>
      /// string conversion function
      /// </summary>
      /// <returns>string representation for this object</returns>
      public override string ToString()
      {
         StringBuilder sb = new StringBuilder();
         sb.Append("<");

         sb.Append("RepositoryId=");
         sb.Append(RepositoryId.ToString());
         sb.Append(" ");

         sb.Append("RepositoryType=");
         sb.Append(RepositoryType.ToString());
         sb.Append(" ");

         sb.Append("RepositoryParams=");
         sb.Append(RepositoryParams.ToString());
         sb.Append(" ");

         sb.Append(">");
         return sb.ToString();;
      }


      /// <summary>
      /// set with random values
      /// </summary>
      /// <param name="rand">pseudorandom number generator to use</param>
      public override void SetRandom(Random rand)
      {
         RepositoryId = BaseSerializable.NextUInt64(rand);
         RepositoryType = (DssRepositoryType_SR)rand.Next(0, 100);
         RepositoryParams.SetRandom(rand);
      }
   }
}
