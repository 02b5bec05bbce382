/*
 * Holds up to seven optional repository parameter objects, and each may be null on its own.
 * S3CompatibleStorageParams is the seventh, placed last in every method. Serialize writes '<', one
 * hex presence flag per field in declared order, each followed by that field's nested record when
 * present, then '>'. Deserialize walks the same sequence and lets each flag decide whether a
 * nested record is parsed. CompareTo orders field by field with absent fields sorting after
 * present ones. Equals, GetHashCode, ToString and SetRandom follow the same field order, so a
 * field added or moved in one method must be matched in all the others.
 */
using System;
using System.Text;
using System.IO;
using Ixdavan.VRA.Serialization;

namespace Ixdavan.VRA.Serialization
{
   public class DssRepositoryParamsV6_SR : BaseSerializable
   {
      /// <summary>
      /// The declared order of these seven properties is the order used in the stream, in CompareTo
      /// priority and in SetRandom draws. The protected setters limit assignment to constructors,
      /// the deserializer, SetRandom and subclasses.
      /// </summary>
      public DssLocalRepositoryParamsV3_SR LocalParams { get; protected set; }
      public DssSmbRepositoryParamsV3_SR SmbParams { get; protected set; }
      public DssNfsRepositoryParamsV3_SR NfsParams { get; protected set; }
      public DssCatalystRepositoryParamsV3_SR CatalystParams { get; protected set; }
      public DssAzureApiRepositoryParamsV2_SR AzureApiParams { get; protected set; }
      public DssAwsS3RepositoryParams_SR AwsS3Params { get; protected set; }
      /// <summary>
      /// S3CompatibleStorageParams is the seventh field. It comes after AwsS3Params everywhere, so
      /// its flag is the last one before the closing bracket.
      /// </summary>
      public DssS3CompatibleStorageRepositoryParams_SR S3CompatibleStorageParams { get; protected set; }

      /// <summary>
      /// Empty constructor (for generic serialization)
      /// </summary>
      public DssRepositoryParamsV6_SR()
      {
         // With all seven fields absent, Serialize on a new instance writes
         // "<<0><0><0><0><0><0><0>>".
         LocalParams = null;
         SmbParams = null;
         NfsParams = null;
         CatalystParams = null;
         AzureApiParams = null;
         AwsS3Params = null;
         S3CompatibleStorageParams = null;
      }

      /// <summary>
      /// Constructor 
      /// </summary>
      /// <param name="localParams">DssLocalRepositoryParams for this DssRepositoryParams</param>
      /// <param name="smbParams">DssSmbRepositoryParams for this DssRepositoryParams</param>
      /// <param name="nfsParams">DssNfsRepositoryParams for this DssRepositoryParams</param>
      /// <param name="catalystParams">DssCatalystRepositoryParams for this DssRepositoryParams</param>
      /// <param name="azureApiParams">DssAzureApiRepositoryParams for this DssRepositoryParams</param>
      /// <param name="awsS3Params">DssAwsS3RepositoryParams for this DssRepositoryParams</param>
      /// <param name="s3CompatibleStorageParams">DssS3CompatibleStorageRepositoryParams for this DssRepositoryParams</param>
      public DssRepositoryParamsV6_SR(DssLocalRepositoryParamsV3_SR localParams, DssSmbRepositoryParamsV3_SR smbParams, DssNfsRepositoryParamsV3_SR nfsParams, DssCatalystRepositoryParamsV3_SR catalystParams, DssAzureApiRepositoryParamsV2_SR azureApiParams, DssAwsS3RepositoryParams_SR awsS3Params, DssS3CompatibleStorageRepositoryParams_SR s3CompatibleStorageParams)
      {
         // References are stored as given, so the instance and the caller share these objects. A
         // null argument marks that kind of parameters as absent.
         LocalParams = localParams;
         SmbParams = smbParams;
         NfsParams = nfsParams;
         CatalystParams = catalystParams;
         AzureApiParams = azureApiParams;
         AwsS3Params = awsS3Params;
         S3CompatibleStorageParams = s3CompatibleStorageParams;
      }

      /// <summary>
      /// Serialization function
      /// </summary>
      /// <param name="s">StreamWriter to write to</param>
      public override void Serialize(StreamWriter s)
      {
         // The opening bracket wraps the whole record. Deserialize requires it, or the container
         // end character, as the first character it reads.
         s.Write("<");
         // class is a reference type, can be null
         int track_LocalParams = (LocalParams == null ? 0 : 1);
         // The flag is the int in hex inside brackets, "<1>" or "<0>". It must come before the
         // nested record because the reader decides from it whether a record follows.
         s.Write("<{0:X}>", track_LocalParams);
         if (track_LocalParams != 0)
         {
            // The nested record follows its flag directly, with no separator.
            LocalParams.Serialize(s);
         }

         // class is a reference type, can be null
         int track_SmbParams = (SmbParams == null ? 0 : 1);
         s.Write("<{0:X}>", track_SmbParams);
         if (track_SmbParams != 0)
         {
            SmbParams.Serialize(s);
         }

         // class is a reference type, can be null
         int track_NfsParams = (NfsParams == null ? 0 : 1);
         s.Write("<{0:X}>", track_NfsParams);
         if (track_NfsParams != 0)
         {
            NfsParams.Serialize(s);
         }

         // class is a reference type, can be null
         int track_CatalystParams = (CatalystParams == null ? 0 : 1);
         s.Write("<{0:X}>", track_CatalystParams);
         if (track_CatalystParams != 0)
         {
            CatalystParams.Serialize(s);
         }

         // class is a reference type, can be null
         int track_AzureApiParams = (AzureApiParams == null ? 0 : 1);
         s.Write("<{0:X}>", track_AzureApiParams);
         if (track_AzureApiParams != 0)
         {
            AzureApiParams.Serialize(s);
         }

         // class is a reference type, can be null
         int track_AwsS3Params = (AwsS3Params == null ? 0 : 1);
         s.Write("<{0:X}>", track_AwsS3Params);
         if (track_AwsS3Params != 0)
         {
            AwsS3Params.Serialize(s);
         }

         // class is a reference type, can be null
         int track_S3CompatibleStorageParams = (S3CompatibleStorageParams == null ? 0 : 1);
         // This is the seventh flag. With only this field set, the output is six "<0>" flags, then
         // "<1>" and its nested record, then '>'.
         s.Write("<{0:X}>", track_S3CompatibleStorageParams);
         if (track_S3CompatibleStorageParams != 0)
         {
            S3CompatibleStorageParams.Serialize(s);
         }

         // Deserialize's last single-character read expects this bracket after the seventh field.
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
         // Reading exactly one character separates the container end, the start of a record, and a
         // malformed stream.
         s.Read(buffer, 0, 1);

         // check if no class serialization is available (empty collection terminator)
         if (buffer[0] == containerEndChar)
         {
            // Only that one character has been consumed and no property has been touched, so a
            // caller reading several records can stop at its terminator.
            return false;
         }

         if (buffer[0] != '<')
         {
            throw new FormatException("class serialization does not start with '<'");
         }

         // Any nonzero flag means a nested record follows. A zero flag leaves the property
         // unassigned, so it keeps its previous value, which is null on an instance from the empty
         // constructor.
         int track_LocalParams = 0;
         BaseSerializable.DeserializeInt(s, '*', out track_LocalParams);
         if (track_LocalParams != 0)
         {
            LocalParams = new DssLocalRepositoryParamsV3_SR();

            // The nested record is parsed into a fresh object and then stored, so data is never
            // merged into an object held earlier.
            DssLocalRepositoryParamsV3_SR temp_LocalParams = new DssLocalRepositoryParamsV3_SR();
            temp_LocalParams.Deserialize(s, '*');
            LocalParams = temp_LocalParams;
         }

         // The second flag must be read only after the first field's nested record has been
         // consumed, to stay aligned with Serialize.
         int track_SmbParams = 0;
         BaseSerializable.DeserializeInt(s, '*', out track_SmbParams);
         if (track_SmbParams != 0)
         {
            SmbParams = new DssSmbRepositoryParamsV3_SR();

            DssSmbRepositoryParamsV3_SR temp_SmbParams = new DssSmbRepositoryParamsV3_SR();
            temp_SmbParams.Deserialize(s, '*');
            SmbParams = temp_SmbParams;
         }

         int track_NfsParams = 0;
         BaseSerializable.DeserializeInt(s, '*', out track_NfsParams);
         if (track_NfsParams != 0)
         {
            NfsParams = new DssNfsRepositoryParamsV3_SR();

            DssNfsRepositoryParamsV3_SR temp_NfsParams = new DssNfsRepositoryParamsV3_SR();
            temp_NfsParams.Deserialize(s, '*');
            NfsParams = temp_NfsParams;
         }

         int track_CatalystParams = 0;
         BaseSerializable.DeserializeInt(s, '*', out track_CatalystParams);
         if (track_CatalystParams != 0)
         {
            CatalystParams = new DssCatalystRepositoryParamsV3_SR();

            DssCatalystRepositoryParamsV3_SR temp_CatalystParams = new DssCatalystRepositoryParamsV3_SR();
            temp_CatalystParams.Deserialize(s, '*');
            CatalystParams = temp_CatalystParams;
         }

         int track_AzureApiParams = 0;
         BaseSerializable.DeserializeInt(s, '*', out track_AzureApiParams);
         if (track_AzureApiParams != 0)
         {
            AzureApiParams = new DssAzureApiRepositoryParamsV2_SR();

            DssAzureApiRepositoryParamsV2_SR temp_AzureApiParams = new DssAzureApiRepositoryParamsV2_SR();
            temp_AzureApiParams.Deserialize(s, '*');
            AzureApiParams = temp_AzureApiParams;
         }

         // The sixth flag is read, at the same position it has in Serialize.
         int track_AwsS3Params = 0;
         BaseSerializable.DeserializeInt(s, '*', out track_AwsS3Params);
         if (track_AwsS3Params != 0)
         {
            AwsS3Params = new DssAwsS3RepositoryParams_SR();

            DssAwsS3RepositoryParams_SR temp_AwsS3Params = new DssAwsS3RepositoryParams_SR();
            temp_AwsS3Params.Deserialize(s, '*');
            AwsS3Params = temp_AwsS3Params;
         }

         // The seventh flag, for S3CompatibleStorageParams, is read last. A nonzero value means
         // its nested record sits right before the closing bracket.
         int track_S3CompatibleStorageParams = 0;
         BaseSerializable.DeserializeInt(s, '*', out track_S3CompatibleStorageParams);
         if (track_S3CompatibleStorageParams != 0)
         {
            S3CompatibleStorageParams = new DssS3CompatibleStorageRepositoryParams_SR();

            DssS3CompatibleStorageRepositoryParams_SR temp_S3CompatibleStorageParams = new DssS3CompatibleStorageRepositoryParams_SR();
            temp_S3CompatibleStorageParams.Deserialize(s, '*');
            S3CompatibleStorageParams = temp_S3CompatibleStorageParams;
         }

         // Trace of "<<0><0><0><0><0><0><0>>": the first '<' is taken, seven zero flags leave all
         // properties as they were, and this read finds the final '>'.
         s.Read(buffer, 0, 1);
         if (buffer[0] != '>')
         {
            throw new FormatException("class serialization does not end with '>'");
         }

         // Reaching this line means a whole record was found between the brackets.
         return true;
      }

      /// <summary>
      /// Deserialization function
      /// </summary>
      /// <param name="s">StreamReader to read from</param>
      public override void Deserialize(StreamReader s)
      {
         // The top-level call uses '*' as the end character. A stream that starts with '*' gives
         // false, which becomes an exception because exactly one record is expected.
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
         // The cast throws InvalidCastException for another type. A null o leaves other null, so
         // the following member access throws NullReferenceException. Equals screens out both
         // cases first.
         DssRepositoryParamsV6_SR other = (DssRepositoryParamsV6_SR)o;

         bool loc_n1eq0 = (this.LocalParams == null);
         bool loc_n2eq0 = (other.LocalParams == null);
         // false orders before true. If this.LocalParams is set and other's is null,
         // false.CompareTo(true) is −1, so the object holding the field sorts first.
         int loc_nulltest = loc_n1eq0.CompareTo(loc_n2eq0);
         if (loc_nulltest != 0)
         {
            // one is null and other one isnt
            return loc_nulltest;
         }
         // Only the cases where both are null or both are set get here, so the nested CompareTo is
         // never given null.
         if (loc_n1eq0)
         {
            // both are null
            res = 0;
         }
         else
         {
            res = this.LocalParams.CompareTo(other.LocalParams);
         }
         // The first differing field decides the result. LocalParams has the highest priority and
         // S3CompatibleStorageParams the lowest.
         if (res != 0)
         {
            return res;
         }

         // SmbParams is the second key and follows the same null-last rule.
         bool smb_n1eq0 = (this.SmbParams == null);
         bool smb_n2eq0 = (other.SmbParams == null);
         int smb_nulltest = smb_n1eq0.CompareTo(smb_n2eq0);
         if (smb_nulltest != 0)
         {
            // one is null and other one isnt
            return smb_nulltest;
         }
         if (smb_n1eq0)
         {
            // both are null
            res = 0;
         }
         else
         {
            res = this.SmbParams.CompareTo(other.SmbParams);
         }
         if (res != 0)
         {
            return res;
         }

         bool nfs_n1eq0 = (this.NfsParams == null);
         bool nfs_n2eq0 = (other.NfsParams == null);
         int nfs_nulltest = nfs_n1eq0.CompareTo(nfs_n2eq0);
         if (nfs_nulltest != 0)
         {
            // one is null and other one isnt
            return nfs_nulltest;
         }
         if (nfs_n1eq0)
         {
            // both are null
            res = 0;
         }
         else
         {
            res = this.NfsParams.CompareTo(other.NfsParams);
         }
         if (res != 0)
         {
            return res;
         }

         bool catalyst_n1eq0 = (this.CatalystParams == null);
         bool catalyst_n2eq0 = (other.CatalystParams == null);
         int catalyst_nulltest = catalyst_n1eq0.CompareTo(catalyst_n2eq0);
         if (catalyst_nulltest != 0)
         {
            // one is null and other one isnt
            return catalyst_nulltest;
         }
         if (catalyst_n1eq0)
         {
            // both are null
            res = 0;
         }
         else
         {
            res = this.CatalystParams.CompareTo(other.CatalystParams);
         }
         if (res != 0)
         {
            return res;
         }

         bool azureApi_n1eq0 = (this.AzureApiParams == null);
         bool azureApi_n2eq0 = (other.AzureApiParams == null);
         int azureApi_nulltest = azureApi_n1eq0.CompareTo(azureApi_n2eq0);
         if (azureApi_nulltest != 0)
         {
            // one is null and other one isnt
            return azureApi_nulltest;
         }
         if (azureApi_n1eq0)
         {
            // both are null
            res = 0;
         }
         else
         {
            res = this.AzureApiParams.CompareTo(other.AzureApiParams);
         }
         if (res != 0)
         {
            return res;
         }

         // AwsS3Params is the sixth key. Here both-null sets res to 0 and falls through, because a
         // seventh field still follows.
         bool awsS3_n1eq0 = (this.AwsS3Params == null);
         bool awsS3_n2eq0 = (other.AwsS3Params == null);
         int awsS3_nulltest = awsS3_n1eq0.CompareTo(awsS3_n2eq0);
         if (awsS3_nulltest != 0)
         {
            // one is null and other one isnt
            return awsS3_nulltest;
         }
         if (awsS3_n1eq0)
         {
            // both are null
            res = 0;
         }
         else
         {
            res = this.AwsS3Params.CompareTo(other.AwsS3Params);
         }
         if (res != 0)
         {
            return res;
         }

         // S3CompatibleStorageParams is the last key. It only matters when all six earlier fields
         // compare equal.
         bool s3Compatible_n1eq0 = (this.S3CompatibleStorageParams == null);
         bool s3Compatible_n2eq0 = (other.S3CompatibleStorageParams == null);
         int s3Compatible_nulltest = s3Compatible_n1eq0.CompareTo(s3Compatible_n2eq0);
         if (s3Compatible_nulltest != 0)
         {
            // one is null and other one isnt
            return s3Compatible_nulltest;
         }
         // Both are null, and no field is left to break the tie, so the objects compare equal.
         if (s3Compatible_n1eq0)
         {
            // both are null
            return 0;
         }
         res = this.S3CompatibleStorageParams.CompareTo(other.S3CompatibleStorageParams);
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

         // Equality requires every one of the seven field pairs to be both null or equal by the
         // nested CompareTo.
         return (this.CompareTo(obj) == 0);
      }

      /// <summary>
      /// hash function
      /// </summary>
      /// <returns>hash value for this object</returns>
      public override int GetHashCode()
      {
         // The hash is the sum of the seven nested hashes, with null counted as 0, and it wraps on
         // overflow in C#'s default unchecked context. It agrees with Equals only as far as each
         // nested type's GetHashCode agrees with its CompareTo.
         return 0
             + (LocalParams == null ? 0 : LocalParams.GetHashCode())
             + (SmbParams == null ? 0 : SmbParams.GetHashCode())
             + (NfsParams == null ? 0 : NfsParams.GetHashCode())
             + (CatalystParams == null ? 0 : CatalystParams.GetHashCode())
             + (AzureApiParams == null ? 0 : AzureApiParams.GetHashCode())
             + (AwsS3Params == null ? 0 : AwsS3Params.GetHashCode())
             + (S3CompatibleStorageParams == null ? 0 : S3CompatibleStorageParams.GetHashCode())
         ;
      }

      /// <summary>
      /// string conversion function
      /// </summary>
      /// <returns>string representation for this object</returns>
      public override string ToString()
      {
         // The result looks like "<LocalParams=NA ... S3CompatibleStorageParams=NA >", with one
         // space after each field.
         StringBuilder sb = new StringBuilder();
         sb.Append("<");

         sb.Append("LocalParams=");
         if (LocalParams == null) 
         {
            // NA stands for an absent field, the same case that serializes as "<0>".
            sb.Append("NA");
         }
         else 
         {
            sb.Append(LocalParams.ToString());
         }
         sb.Append(" ");

         sb.Append("SmbParams=");
         if (SmbParams == null) 
         {
            sb.Append("NA");
         }
         else 
         {
            sb.Append(SmbParams.ToString());
         }
         sb.Append(" ");

         sb.Append("NfsParams=");
         if (NfsParams == null) 
         {
            sb.Append("NA");
         }
         else 
         {
            sb.Append(NfsParams.ToString());
         }
         sb.Append(" ");

         sb.Append("CatalystParams=");
         if (CatalystParams == null) 
         {
            sb.Append("NA");
         }
         else 
         {
            sb.Append(CatalystParams.ToString());
         }
         sb.Append(" ");

         sb.Append("AzureApiParams=");
         if (AzureApiParams == null) 
         {
            sb.Append("NA");
         }
         else 
         {
            sb.Append(AzureApiParams.ToString());
         }
         sb.Append(" ");

         sb.Append("AwsS3Params=");
         if (AwsS3Params == null) 
         {
            sb.Append("NA");
         }
         else 
         {
            sb.Append(AwsS3Params.ToString());
         }
         sb.Append(" ");

         // The seventh field is printed last, matching its position in every other method.
         sb.Append("S3CompatibleStorageParams=");
         if (S3CompatibleStorageParams == null) 
         {
            sb.Append("NA");
         }
         else 
         {
            sb.Append(S3CompatibleStorageParams.ToString());
         }
         // A space also follows the last field, so the string always ends with " >".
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
         // Next(0, Int32.MaxValue) returns 0 through Int32.MaxValue − 1, and an odd value creates
         // the field. For example, a draw of 10 gives 10 % 2 = 0, so LocalParams becomes null.
         if ((rand.Next(0, System.Int32.MaxValue) % 2) != 0)
         {
            LocalParams = new DssLocalRepositoryParamsV3_SR();
            // The nested SetRandom uses the same generator. Later coin flips therefore depend on
            // how many values earlier nested objects consumed, and a given seed reproduces the
            // same object only while the field order is unchanged.
            LocalParams.SetRandom(rand);
         }
         else
         {
            // An even draw sets the field to null and replaces whatever it held before.
            LocalParams = null;
         }

         if ((rand.Next(0, System.Int32.MaxValue) % 2) != 0)
         {
            SmbParams = new DssSmbRepositoryParamsV3_SR();
            SmbParams.SetRandom(rand);
         }
         else
         {
            SmbParams = null;
         }

         if ((rand.Next(0, System.Int32.MaxValue) % 2) != 0)
         {
            NfsParams = new DssNfsRepositoryParamsV3_SR();
            NfsParams.SetRandom(rand);
         }
         else
         {
            NfsParams = null;
         }

         if ((rand.Next(0, System.Int32.MaxValue) % 2) != 0)
         {
            CatalystParams = new DssCatalystRepositoryParamsV3_SR();
            CatalystParams.SetRandom(rand);
         }
         else
         {
            CatalystParams = null;
         }

         if ((rand.Next(0, System.Int32.MaxValue) % 2) != 0)
         {
            AzureApiParams = new DssAzureApiRepositoryParamsV2_SR();
            AzureApiParams.SetRandom(rand);
         }
         else
         {
            AzureApiParams = null;
         }

         if ((rand.Next(0, System.Int32.MaxValue) % 2) != 0)
         {
            AwsS3Params = new DssAwsS3RepositoryParams_SR();
            AwsS3Params.SetRandom(rand);
         }
         else
         {
            AwsS3Params = null;
         }

         // S3CompatibleStorageParams takes the seventh coin flip, after all six earlier fields and
         // their nested draws.
         if ((rand.Next(0, System.Int32.MaxValue) % 2) != 0)
         {
            S3CompatibleStorageParams = new DssS3CompatibleStorageRepositoryParams_SR();
            S3CompatibleStorageParams.SetRandom(rand);
         }
         else
         {
            // After this line the generator has advanced by seven coin draws plus the draws of
            // every nested object that was created.
            S3CompatibleStorageParams = null;
         }

      }
   }
}
