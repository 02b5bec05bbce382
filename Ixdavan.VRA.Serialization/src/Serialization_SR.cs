/*
 * Four serializable types (a compression setting, two disk endpoint parameter sets and an endpoint
 * parameter container) write themselves to a StreamWriter as nested angle-bracket text and read it
 * back from a StreamReader in the same field order. Each scalar field is written as "<hex>", each
 * nested object writes its own bracketed block inline, and each optional member is preceded by a
 * "<1>" present or "<0>" absent flag that tells the reader whether a value follows. The
 * bool-returning Deserialize overload does the parsing, and the parameterless override wraps it
 * and turns a false result into a FormatException. CompareTo orders instances field by field in
 * serialized order, and Equals builds on it. SetRandom fills the fields from a Random.
 */
using System;
using System.IO;
using System.Text;

using Ixdavan.VRA.Serialization;


namespace Ixdavan.VRA.Serialization
{
   /// <summary>
   /// Pairs a level with an algorithm. Serialize writes it as
   /// "&lt;&lt;level&gt;&lt;algorithm&gt;&gt;" in hex, so level 10 with an algorithm whose integer
   /// value is 1 becomes "&lt;&lt;A&gt;&lt;1&gt;&gt;".
   /// </summary>
   public class DssPorterCompressionInfo_SR : BaseSerializable
   {
      public UInt32 CompressionLevel { get; protected set; }
      public CompressionAlgorithm_SR CompressionAlgorithm { get; protected set; }

      // default constructor exists to support serialization in .NET
      //
      public DssPorterCompressionInfo_SR()
      {
         // These are the values an instance holds until Deserialize or SetRandom overwrites them.
         // The disk parameter types below nest an instance made this way from their own default
         // constructors.
         CompressionLevel = 0;
         CompressionAlgorithm = CompressionAlgorithm_SR.COMPRESSION_ALGORITHM__NONE;
      }
   
      /// <summary>
      /// Stores the arguments as given. Nothing here checks the level's range or whether the
      /// algorithm is a named enum value.
      /// </summary>
      public DssPorterCompressionInfo_SR(uint compressionLevel, CompressionAlgorithm_SR compressionAlgorithm)
      {
         CompressionLevel = compressionLevel;
         CompressionAlgorithm = compressionAlgorithm;
      }

      public override void Serialize(StreamWriter s)
      {
         // The outer '<' opens this object's block, and each field below adds its own inner
         // "<...>" pair, giving the two-level shape the reader expects.
         s.Write("<");
         s.Write(String.Format("<{0:X}>", CompressionLevel));
         // The enum is cast to int first, so it is written as its numeric value in hex rather than
         // as its name.
         s.Write(String.Format("<{0:X}>", (int)CompressionAlgorithm));
         s.Write(">");
      }

      /// <summary>
      /// Reads one block from the stream. If the first character is containerEndChar it returns
      /// false after consuming only that character, so a caller can see that character in place of
      /// an object. Otherwise the block must open with '&lt;' and close with '&gt;', or a
      /// FormatException is thrown.
      /// </summary>
      public bool Deserialize(StreamReader s, char containerEndChar)
      {
         // Only index 0 is used. The array starts zero-filled, so if Read hits end of stream and
         // returns 0, the character tested is '\0', which fails the '<' check unless
         // containerEndChar is '\0'.
         char[] inchar = new char[2];

         s.Read(inchar, 0, 1);
         if (inchar[0] == containerEndChar)
         {
            return false;
         }
         if (inchar[0] != '<')
         {
            throw new FormatException("class serialization does not start with '<'");
         }

         UInt32 tmp_CompressionLevel = 0;
         // Fields must be read in exactly the order Serialize wrote them. Each helper is given '*'
         // as its end character and has to consume the "<hex>" text written for this field. The
         // local's initial value does not matter, because an out argument is always assigned by
         // the callee before it returns normally.
         BaseSerializable.DeserializeUint(s, '*', out tmp_CompressionLevel);
         // The value goes through a local before reaching the property, so a throw inside the
         // helper leaves this property unchanged. Fields already assigned earlier in the same call
         // keep their new values.
         CompressionLevel = tmp_CompressionLevel;

         CompressionAlgorithm_SR tmp_CompressionAlgorithm = CompressionAlgorithm_SR.COMPRESSION_ALGORITHM__NONE;
         BaseSerializable.DeserializeEnum<CompressionAlgorithm_SR>(s, '*', out tmp_CompressionAlgorithm);
         CompressionAlgorithm = tmp_CompressionAlgorithm;

         // The closing '>' must follow the last field immediately. Any extra field data at this
         // point, such as another "<...>" value, makes this check throw.
         s.Read(inchar, 0, 1);
         if (inchar[0] != '>')
         {
            throw new FormatException("class serialization does not end with '>'");
         }

         return true;
      }

      /// <summary>
      /// Passes '*' as the end character, so a stream whose first character is '*' is reported as a
      /// failed read, not as an empty object.
      /// </summary>
      public override void Deserialize(StreamReader s)
      {
         if (!Deserialize(s, '*'))
         {
            throw new FormatException("main class deserialization failed");
         }
      }

      /// <summary>
      /// Orders by CompressionLevel first, then by the algorithm's underlying enum value. For
      /// example, level 1 sorts before level 2 whatever the algorithms are. The argument is cast
      /// directly, so an object of another type throws InvalidCastException and a null argument
      /// throws NullReferenceException at the first field access.
      /// </summary>
      public override int CompareTo(object o)
      {
         int retVal;
         DssPorterCompressionInfo_SR objInstance = (DssPorterCompressionInfo_SR)o;

         retVal = CompressionLevel.CompareTo(objInstance.CompressionLevel);
         if (retVal != 0)
         {
            return retVal;
         }

         retVal = CompressionAlgorithm.CompareTo(objInstance.CompressionAlgorithm);
         if (retVal != 0)
         {
            return retVal;
         }

         return 0;
      }

      /// <summary>
      /// Equality requires the exact same runtime type, so an instance of a derived type never
      /// equals a base instance. Otherwise the result is whether CompareTo returns 0.
      /// </summary>
      public override bool Equals(object obj)
      {
         if ((null == obj) || (GetType() != obj.GetType()))
         {
            return false;
         }
         return (CompareTo(obj) == 0);
      }

      /// <summary>
      /// Equal instances have equal fields and therefore equal sums, which keeps this consistent
      /// with Equals. Because a sum ignores order, different field combinations can collide, which
      /// hash codes allow.
      /// </summary>
      public override int GetHashCode()
      {
         return 0
             + CompressionLevel.GetHashCode()
             + CompressionAlgorithm.GetHashCode()
             ;
      }

      /// <summary>
      /// Human-readable text with decimal numbers and the enum name, e.g. "&lt;CompressionLevel=0
      /// CompressionAlgorithm=COMPRESSION_ALGORITHM__NONE &gt;" for a default instance. This is not
      /// the serialized form, and Deserialize cannot read it.
      /// </summary>
      public override string ToString()
      {
         StringBuilder strBldr = new StringBuilder();
         strBldr.Append("<");
         strBldr.Append("CompressionLevel=" + CompressionLevel.ToString() + " ");
         strBldr.Append("CompressionAlgorithm=" + CompressionAlgorithm.ToString() + " ");
         strBldr.Append(">");

         return strBldr.ToString();
      }


      public override void SetRandom(Random rand)
      {
         CompressionLevel = NextUInt32(rand);
         // Any integer from 0 to 99 is cast to the enum whether or not the enum names it. For an
         // unnamed value, ToString then shows the number instead of a name.
         CompressionAlgorithm = (CompressionAlgorithm_SR)rand.Next(0, 100);
      }


   }  // end of DssPorterCompressionInfo_SR

   /// <summary>
   /// Disk endpoint parameters with two optional members: BasePath, which is absent when the
   /// reference is null, and RecommendedPoolObjectSizeHintBytes, which is absent when the nullable
   /// has no value. Each is written behind a presence flag, while every other field is always
   /// written.
   /// </summary>
   public class PorterEndpointParamsMbpoDomDiskV2_SR : BaseSerializable
   {
      public UInt64 DataPoolIdentifier { get; protected set; }
      public RepPath_SR BasePath { get; protected set; }
      public RepPath_SR Path { get; protected set; }
      /// <summary>
      /// Null means no hint. Serialize then writes "&lt;0&gt;" and no value field for it.
      /// </summary>
      public UInt64? RecommendedPoolObjectSizeHintBytes { get; protected set; }
      public UInt64 MaxOpenRepositoryObjects { get; protected set; }
      public DssPorterCompressionInfo_SR CompressionInfo { get; protected set; }

      // default constructor exists to support serialization in .NET
      //
      public PorterEndpointParamsMbpoDomDiskV2_SR()
      {
         DataPoolIdentifier = 0;
         BasePath = null;  // placeholder for optional member
         // Path is required, unlike BasePath, so it starts as an empty object. Serialize,
         // CompareTo, GetHashCode, ToString and SetRandom all call into it without a null check.
         Path = new RepPath_SR();
         RecommendedPoolObjectSizeHintBytes = null;
         MaxOpenRepositoryObjects = 0;
         // CompressionInfo is also required and, like Path, is used without a null check by every
         // other member.
         CompressionInfo = new DssPorterCompressionInfo_SR();
      }

      /// <summary>
      /// Stores the references as given. The other methods need Path and CompressionInfo to be
      /// non-null, while BasePath may be null and the hint may have no value.
      /// </summary>
      public PorterEndpointParamsMbpoDomDiskV2_SR(
         UInt64 dataPoolIdentifier,
         RepPath_SR basePath,
         RepPath_SR path,
         UInt64? recommendedPoolObjectSizeHintBytes,
         UInt64 maxOpenRepositoryObjects,
         DssPorterCompressionInfo_SR compressionInfo)
      {
         DataPoolIdentifier = dataPoolIdentifier;
         BasePath = basePath;
         Path = path;
         RecommendedPoolObjectSizeHintBytes = recommendedPoolObjectSizeHintBytes;
         MaxOpenRepositoryObjects = maxOpenRepositoryObjects;
         CompressionInfo = compressionInfo;
      }

      /// <summary>
      /// Worked example: DataPoolIdentifier 255, no BasePath, a hint of 4096,
      /// MaxOpenRepositoryObjects 16, and compression level 3 with algorithm value 2 give
      /// "&lt;&lt;FF&gt;&lt;0&gt;", then Path's block, then
      /// "&lt;1&gt;&lt;1000&gt;&lt;10&gt;&lt;&lt;3&gt;&lt;2&gt;&gt;&gt;".
      /// </summary>
      public override void Serialize(StreamWriter s)
      {
         s.Write("<");

         s.Write(String.Format("<{0:X}>", DataPoolIdentifier));

         // Despite its name, the flag is 1 when BasePath is present and 0 when it is null.
         // Deserialize reads it with the same meaning.
         int isNullBasePath = ((BasePath == null) ? 0 : 1);
         s.Write(String.Format("<{0:X}>", isNullBasePath));
         if (isNullBasePath != 0)
         {
            BasePath.Serialize(s);
         }

         // Path is written with no flag, so it has to be non-null here.
         Path.Serialize(s);

         int isNullRecommendedPoolObjectSizeHintBytes = !RecommendedPoolObjectSizeHintBytes.HasValue ? 0 : 1;
         s.Write(String.Format("<{0:X}>", isNullRecommendedPoolObjectSizeHintBytes));
         if (isNullRecommendedPoolObjectSizeHintBytes != 0)
         {
            // Formatting the nullable boxes its UInt64 value, so "{0:X}" produces hex here just as
            // it does for the plain fields.
            s.Write(String.Format("<{0:X}>", RecommendedPoolObjectSizeHintBytes));
         }

         s.Write(String.Format("<{0:X}>", MaxOpenRepositoryObjects));

         // The nested block is written inline with its own brackets, which is why Deserialize
         // hands the stream to the nested type's reader at this point.
         CompressionInfo.Serialize(s);

         s.Write(">");
      }

      /// <summary>
      /// Reads a V2 block in the field order Serialize uses. An optional member is assigned only
      /// when its flag is nonzero, so an absent member keeps whatever value the property held
      /// before the call; on a freshly constructed instance that is null.
      /// </summary>
      public bool Deserialize(StreamReader s, char containerEndChar)
      {
         char[] inchar = new char[2];

         s.Read(inchar, 0, 1);
         if (inchar[0] == containerEndChar)
         {
            return false;
         }
         if (inchar[0] != '<')
         {
            throw new FormatException("class serialization does not start with '<'");
         }

         UInt64 tmp_DataPoolIdentifier = 0;
         BaseSerializable.DeserializeUlong(s, '*', out tmp_DataPoolIdentifier);
         DataPoolIdentifier = tmp_DataPoolIdentifier;

         // deserialize the data to determine whether the optional member is present
         int isNullBasePath = 0;
         // Any nonzero flag counts as present, not only the 1 that Serialize writes.
         BaseSerializable.DeserializeInt(s, '*', out isNullBasePath);

         if (isNullBasePath != 0)
         {
            // the 'primer' is needed for the constructor as it will be populating all the optional fields.
            BasePath = new RepPath_SR();

            // The primer assigned above is replaced once the nested read finishes. If that nested
            // read throws, BasePath stays as the empty primer.
            RepPath_SR optionalClass = new RepPath_SR();
            optionalClass.Deserialize(s, '*');
            BasePath = optionalClass;
         }
         // Path always has a block at this position because Serialize writes it without a flag.
         RepPath_SR tmp_Path = new RepPath_SR();
         tmp_Path.Deserialize(s, '*');
         Path = tmp_Path;

         // deserialize the data to determine whether the optional member is present
         int isNullRecommendedPoolObjectSizeHintBytes = 0;
         BaseSerializable.DeserializeInt(s, '*', out isNullRecommendedPoolObjectSizeHintBytes);

         if (isNullRecommendedPoolObjectSizeHintBytes != 0)
         {
            // the 'primer' is needed for the constructor as it will be populating all the optional fields.
            RecommendedPoolObjectSizeHintBytes = (UInt64)0;
            // As with BasePath, the property already holds 0 if the read below throws, and it
            // holds the value read once the read succeeds.
            UInt64 tmp_RecommendedPoolObjectSizeHintBytes = 0;
            BaseSerializable.DeserializeUlong(s, '*', out tmp_RecommendedPoolObjectSizeHintBytes);

            RecommendedPoolObjectSizeHintBytes = tmp_RecommendedPoolObjectSizeHintBytes;
         }
         UInt64 tmp_MaxOpenRepositoryObjects = 0;
         BaseSerializable.DeserializeUlong(s, '*', out tmp_MaxOpenRepositoryObjects);
         MaxOpenRepositoryObjects = tmp_MaxOpenRepositoryObjects;

         DssPorterCompressionInfo_SR tmp_CompressionInfo = new DssPorterCompressionInfo_SR();
         tmp_CompressionInfo.Deserialize(s, '*');
         CompressionInfo = tmp_CompressionInfo;

         // If the stream carries one more field after CompressionInfo, as a
         // PorterEndpointParamsMbpoDomDiskV3_SR block does with its IsRehydrated flag, the next
         // character is '<' and this check throws.
         s.Read(inchar, 0, 1);
         if (inchar[0] != '>')
         {
            throw new FormatException("class serialization does not end with '>'");
         }

         return true;
      }

      /// <summary>
      /// Same '*' wrapper as in DssPorterCompressionInfo_SR: a leading '*' is turned into a
      /// FormatException.
      /// </summary>
      public override void Deserialize(StreamReader s)
      {
         if (!Deserialize(s, '*'))
         {
            throw new FormatException("main class deserialization failed");
         }
      }

      /// <summary>
      /// Compares field by field in serialized order (DataPoolIdentifier, BasePath, Path, the hint,
      /// MaxOpenRepositoryObjects, CompressionInfo), and the first difference decides. Nested
      /// values are ordered by RepPath_SR and DssPorterCompressionInfo_SR. The same casting rules
      /// as DssPorterCompressionInfo_SR.CompareTo apply to the argument.
      /// </summary>
      public override int CompareTo(object o)
      {
         int retVal;
         PorterEndpointParamsMbpoDomDiskV2_SR objInstance = (PorterEndpointParamsMbpoDomDiskV2_SR)o;

         retVal = DataPoolIdentifier.CompareTo(objInstance.DataPoolIdentifier);
         if (retVal != 0)
         {
            return retVal;
         }

         // check whether the optional field BasePath is null for either class
         bool tmp_BasePath_isNull = (null == BasePath);
         bool tmp_objInstance_BasePath_isNull = (null == objInstance.BasePath);
         // bool.CompareTo puts false before true, so an instance with a null BasePath sorts after
         // one that has a BasePath. For a null here and a present one there, true.CompareTo(false)
         // gives 1.
         int optionalNull = (tmp_BasePath_isNull).CompareTo(tmp_objInstance_BasePath_isNull);
         if (optionalNull != 0)
         {
            return optionalNull;
         }
         // Once both sides agree BasePath is null, only its value comparison is skipped; Path,
         // RecommendedPoolObjectSizeHintBytes, MaxOpenRepositoryObjects and CompressionInfo are
         // still compared.
         if (!tmp_BasePath_isNull)  // check the underlying bool returned by 'retVal', which will only 
         {                         // be performed if it was determined that the optionals were the same
            retVal = BasePath.CompareTo(objInstance.BasePath);
            if (retVal != 0)
            {
               return retVal;
            }
         }

         // Path is compared without a null check, which relies on it always being set.
         retVal = Path.CompareTo(objInstance.Path);
         if (retVal != 0)
         {
            return retVal;
         }

         // check whether the optional field RecommendedPoolObjectSizeHintBytes is null for either class
         bool tmp_RecommendedPoolObjectSizeHintBytes_isNull = !RecommendedPoolObjectSizeHintBytes.HasValue;
         bool tmp_objInstance_RecommendedPoolObjectSizeHintBytes_isNull = !objInstance.RecommendedPoolObjectSizeHintBytes.HasValue;
         // The same null-last rule applies to the hint: an instance with no hint sorts after one
         // with any hint, even a hint of 0.
         int optionalNull2 = (tmp_RecommendedPoolObjectSizeHintBytes_isNull).CompareTo(tmp_objInstance_RecommendedPoolObjectSizeHintBytes_isNull);
         if (optionalNull2 != 0)
         {
            return optionalNull2;
         }
         // Both hints absent skips only the hint value comparison; MaxOpenRepositoryObjects and
         // CompressionInfo are still compared.
         if (!tmp_RecommendedPoolObjectSizeHintBytes_isNull)  // check the underlying bool returned by 'retVal', which will only 
         {                         // be performed if it was determined that the optionals were the same
            // Both hints are known to be present at this point, so reading .Value does not throw.
            retVal = RecommendedPoolObjectSizeHintBytes.Value.CompareTo(objInstance.RecommendedPoolObjectSizeHintBytes.Value);
            if (retVal != 0)
            {
               return retVal;
            }
         }

         retVal = MaxOpenRepositoryObjects.CompareTo(objInstance.MaxOpenRepositoryObjects);
         if (retVal != 0)
         {
            return retVal;
         }

         retVal = CompressionInfo.CompareTo(objInstance.CompressionInfo);
         if (retVal != 0)
         {
            return retVal;
         }

         return 0;
      }

      /// <summary>
      /// Equality requires an exact type match and then a CompareTo result of 0, as in
      /// DssPorterCompressionInfo_SR.
      /// </summary>
      public override bool Equals(object obj)
      {
         if ((null == obj) || (GetType() != obj.GetType()))
         {
            return false;
         }
         return (CompareTo(obj) == 0);
      }

      /// <summary>
      /// An absent BasePath adds 0, and a nullable with no value also hashes to 0, so absent
      /// optionals never touch a null reference here. Path and CompressionInfo are hashed
      /// unconditionally.
      /// </summary>
      public override int GetHashCode()
      {
         return 0
             + DataPoolIdentifier.GetHashCode()
             + ((BasePath == null) ? 0 : BasePath.GetHashCode())
             + Path.GetHashCode()
             + RecommendedPoolObjectSizeHintBytes.GetHashCode()
             + MaxOpenRepositoryObjects.GetHashCode()
             + CompressionInfo.GetHashCode()
             ;
      }

      /// <summary>
      /// Absent optionals print as "NA". The hint prints in decimal through the nullable's
      /// ToString, unlike the hex that Serialize writes, so this text cannot be read back.
      /// </summary>
      public override string ToString()
      {
         StringBuilder strBldr = new StringBuilder();
         strBldr.Append("<");
         strBldr.Append("DataPoolIdentifier=" + DataPoolIdentifier.ToString() + " ");
         strBldr.Append("BasePath=");
         if (BasePath == null)
         {
            strBldr.Append("NA");
         }
         else
         {
            strBldr.Append(BasePath.ToString());
         }
         strBldr.Append(" ");
         strBldr.Append("Path=" + Path.ToString() + " ");
         strBldr.Append("RecommendedPoolObjectSizeHintBytes=");
         if (!RecommendedPoolObjectSizeHintBytes.HasValue)
         {
            strBldr.Append("NA");
         }
         else
         {
            strBldr.Append(RecommendedPoolObjectSizeHintBytes.ToString());
         }
         strBldr.Append(" ");
         strBldr.Append("MaxOpenRepositoryObjects=" + MaxOpenRepositoryObjects.ToString() + " ");
         strBldr.Append("CompressionInfo=" + CompressionInfo.ToString() + " ");
         strBldr.Append(">");

         return strBldr.ToString();
      }


      /// <summary>
      /// Each optional member is present when a random non-negative int is odd, which happens about
      /// half the time. Path and CompressionInfo are randomized in place rather than replaced, so
      /// they must already be non-null, as the default constructor ensures.
      /// </summary>
      public override void SetRandom(Random rand)
      {
         DataPoolIdentifier = NextUInt64(rand);
         int isNullBasePath = rand.Next(0, Int32.MaxValue);
         // Odd means present. A new RepPath_SR is created because BasePath may be null before this
         // call.
         if (0 != (isNullBasePath % 2))
         {
            BasePath = new RepPath_SR();
            BasePath.SetRandom(rand);
         }
         else
         {
            BasePath = null;
         }

         Path.SetRandom(rand);
         int isNullRecommendedPoolObjectSizeHintBytes = rand.Next(0, Int32.MaxValue);
         if (0 != (isNullRecommendedPoolObjectSizeHintBytes % 2))
         {
            UInt64 val_RecommendedPoolObjectSizeHintBytes = 0;
            RecommendedPoolObjectSizeHintBytes = val_RecommendedPoolObjectSizeHintBytes;
            UInt64 tmp_RecommendedPoolObjectSizeHintBytes = 0;
            tmp_RecommendedPoolObjectSizeHintBytes = NextUInt64(rand);
            // Only this random 64-bit value remains; the 0 assigned just before is overwritten.
            RecommendedPoolObjectSizeHintBytes = tmp_RecommendedPoolObjectSizeHintBytes;
         }
         else
         {
            RecommendedPoolObjectSizeHintBytes = null;
         }

         // MaxOpenRepositoryObjects and DataPoolIdentifier can take any UInt64, including values
         // above Int64.MaxValue, so the hex round trip has to handle the full unsigned range.
         MaxOpenRepositoryObjects = NextUInt64(rand);
         CompressionInfo.SetRandom(rand);
      }

   }  // end of PorterEndpointParamsMbpoDomDiskV2_SR

   /// <summary>
   /// Same fields, rules and null handling as PorterEndpointParamsMbpoDomDiskV2_SR, plus one
   /// required field, IsRehydrated, written as "&lt;1&gt;" or "&lt;0&gt;" after CompressionInfo.
   /// Because of that extra field, the two block layouts cannot be read with each other's
   /// Deserialize.
   /// </summary>
   public class PorterEndpointParamsMbpoDomDiskV3_SR : BaseSerializable
   {
      public UInt64 DataPoolIdentifier { get; protected set; }
      public RepPath_SR BasePath { get; protected set; }
      public RepPath_SR Path { get; protected set; }
      public UInt64? RecommendedPoolObjectSizeHintBytes { get; protected set; }
      public UInt64 MaxOpenRepositoryObjects { get; protected set; }
      public DssPorterCompressionInfo_SR CompressionInfo { get; protected set; }
      /// <summary>
      /// Required like the other non-optional fields. It defaults to false and is always written.
      /// </summary>
      public bool IsRehydrated { get; protected set; }

      // default constructor exists to support serialization in .NET
      //
      public PorterEndpointParamsMbpoDomDiskV3_SR()
      {
         DataPoolIdentifier = 0;
         BasePath = null;  // placeholder for optional member
         Path = new RepPath_SR();
         RecommendedPoolObjectSizeHintBytes = null;  // placeholder for optional member
         MaxOpenRepositoryObjects = 0;
         CompressionInfo = new DssPorterCompressionInfo_SR();
         IsRehydrated = false;
      }

      /// <summary>
      /// Stores the arguments as given. Path and CompressionInfo must be non-null for the other
      /// methods, while BasePath and the hint may be absent.
      /// </summary>
      public PorterEndpointParamsMbpoDomDiskV3_SR(
         UInt64 dataPoolIdentifier,
         RepPath_SR basePath,
         RepPath_SR path,
         UInt64? recommendedPoolObjectSizeHintBytes,
         UInt64 maxOpenRepositoryObjects,
         DssPorterCompressionInfo_SR compressionInfo,
         bool isRehydrated
         )
      {
         DataPoolIdentifier = dataPoolIdentifier;
         BasePath = basePath;
         Path = path;
         RecommendedPoolObjectSizeHintBytes = recommendedPoolObjectSizeHintBytes;
         MaxOpenRepositoryObjects = maxOpenRepositoryObjects;
         CompressionInfo = compressionInfo;
         IsRehydrated = isRehydrated;
      }

      /// <summary>
      /// With IsRehydrated true, the V2 example output "&lt;&lt;FF&gt;&lt;0&gt;", then Path's
      /// block, then "&lt;1&gt;&lt;1000&gt;&lt;10&gt;&lt;&lt;3&gt;&lt;2&gt;&gt;&gt;" changes to end
      /// "&lt;&lt;3&gt;&lt;2&gt;&gt;&lt;1&gt;&gt;": the flag sits between the compression block and
      /// the final '&gt;'.
      /// </summary>
      public override void Serialize(StreamWriter s)
      {
         s.Write("<");

         s.Write(String.Format("<{0:X}>", DataPoolIdentifier));

         int isNullBasePath = ((BasePath == null) ? 0 : 1);
         s.Write(String.Format("<{0:X}>", isNullBasePath));
         if (isNullBasePath != 0)
         {
            BasePath.Serialize(s);
         }

         Path.Serialize(s);

         int isNullRecommendedPoolObjectSizeHintBytes = !RecommendedPoolObjectSizeHintBytes.HasValue ? 0 : 1;
         s.Write(String.Format("<{0:X}>", isNullRecommendedPoolObjectSizeHintBytes));
         if (isNullRecommendedPoolObjectSizeHintBytes != 0)
         {
            s.Write(String.Format("<{0:X}>", RecommendedPoolObjectSizeHintBytes));
         }

         s.Write(String.Format("<{0:X}>", MaxOpenRepositoryObjects));

         CompressionInfo.Serialize(s);

         // The bool is written as the integer flag 1 or 0, not as "True" or "False".
         s.Write(String.Format("<{0:X}>", (IsRehydrated ? 1 : 0)));

         s.Write(">");
      }

      /// <summary>
      /// Follows the V2 reading steps field for field, then reads the IsRehydrated flag before the
      /// closing '&gt;'. An absent optional keeps its value from before the call, as in the V2
      /// type.
      /// </summary>
      public bool Deserialize(StreamReader s, char containerEndChar)
      {
         char[] inchar = new char[2];

         s.Read(inchar, 0, 1);
         if (inchar[0] == containerEndChar)
         {
            return false;
         }
         if (inchar[0] != '<')
         {
            throw new FormatException("class serialization does not start with '<'");
         }

         UInt64 tmp_DataPoolIdentifier = 0;
         BaseSerializable.DeserializeUlong(s, '*', out tmp_DataPoolIdentifier);
         DataPoolIdentifier = tmp_DataPoolIdentifier;

         // deserialize the data to determine whether the optional member is present
         int isNullBasePath = 0;
         // Any nonzero value means BasePath follows, matching the 1 that Serialize writes for a
         // present member.
         BaseSerializable.DeserializeInt(s, '*', out isNullBasePath);

         if (isNullBasePath != 0)
         {
            // the 'primer' is needed for the constructor as it will be populating all the optional fields.
            BasePath = new RepPath_SR();

            // If this nested read throws, BasePath is left as the empty primer rather than as its
            // value from before the call.
            RepPath_SR optionalClass = new RepPath_SR();
            optionalClass.Deserialize(s, '*');
            BasePath = optionalClass;
         }
         RepPath_SR tmp_Path = new RepPath_SR();
         tmp_Path.Deserialize(s, '*');
         Path = tmp_Path;

         // deserialize the data to determine whether the optional member is present
         int isNullRecommendedPoolObjectSizeHintBytes = 0;
         // A zero flag means no hint value follows, and the next text belongs to
         // MaxOpenRepositoryObjects.
         BaseSerializable.DeserializeInt(s, '*', out isNullRecommendedPoolObjectSizeHintBytes);

         if (isNullRecommendedPoolObjectSizeHintBytes != 0)
         {
            // the 'primer' is needed for the constructor as it will be populating all the optional fields.
            RecommendedPoolObjectSizeHintBytes = (UInt64)0;
            UInt64 tmp_RecommendedPoolObjectSizeHintBytes = 0;
            BaseSerializable.DeserializeUlong(s, '*', out tmp_RecommendedPoolObjectSizeHintBytes);

            RecommendedPoolObjectSizeHintBytes = tmp_RecommendedPoolObjectSizeHintBytes;
         }
         UInt64 tmp_MaxOpenRepositoryObjects = 0;
         BaseSerializable.DeserializeUlong(s, '*', out tmp_MaxOpenRepositoryObjects);
         MaxOpenRepositoryObjects = tmp_MaxOpenRepositoryObjects;

         DssPorterCompressionInfo_SR tmp_CompressionInfo = new DssPorterCompressionInfo_SR();
         tmp_CompressionInfo.Deserialize(s, '*');
         CompressionInfo = tmp_CompressionInfo;
         bool tmp_IsRehydrated = false;
         // Read with DeserializeBool at the position where Serialize wrote the 0/1 flag. This read
         // is the only step that differs from the V2 reader.
         BaseSerializable.DeserializeBool(s, '*', out tmp_IsRehydrated);
         IsRehydrated = tmp_IsRehydrated;

         // The '>' must directly follow the IsRehydrated flag. A V2-shaped block, which has no
         // flag, puts '>' where the bool is expected.
         s.Read(inchar, 0, 1);
         if (inchar[0] != '>')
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

      /// <summary>
      /// The same lexicographic order as the V2 type, with IsRehydrated compared last, so it
      /// decides only between instances whose other fields all match.
      /// </summary>
      public override int CompareTo(object o)
      {
         int retVal;
         PorterEndpointParamsMbpoDomDiskV3_SR objInstance = (PorterEndpointParamsMbpoDomDiskV3_SR)o;

         retVal = DataPoolIdentifier.CompareTo(objInstance.DataPoolIdentifier);
         if (retVal != 0)
         {
            return retVal;
         }

         // check whether the optional field BasePath is null for either class
         bool tmp_BasePath_isNull = (null == BasePath);
         bool tmp_objInstance_BasePath_isNull = (null == objInstance.BasePath);
         // Null BasePath sorts last, because this side's true compared with the other side's false
         // gives 1.
         int optionalNull = (tmp_BasePath_isNull).CompareTo(tmp_objInstance_BasePath_isNull);
         if (optionalNull != 0)
         {
            return optionalNull;
         }
         // Once both sides agree BasePath is null, only its value comparison is skipped; Path,
         // RecommendedPoolObjectSizeHintBytes, MaxOpenRepositoryObjects, CompressionInfo and
         // IsRehydrated are still compared.
         if (!tmp_BasePath_isNull)  // check the underlying bool returned by 'retVal', which will only 
         {                         // be performed if it was determined that the optionals were the same
            retVal = BasePath.CompareTo(objInstance.BasePath);
            if (retVal != 0)
            {
               return retVal;
            }
         }

         retVal = Path.CompareTo(objInstance.Path);
         if (retVal != 0)
         {
            return retVal;
         }

         // check whether the optional field RecommendedPoolObjectSizeHintBytes is null for either class
         bool tmp_RecommendedPoolObjectSizeHintBytes_isNull = !RecommendedPoolObjectSizeHintBytes.HasValue;
         bool tmp_objInstance_RecommendedPoolObjectSizeHintBytes_isNull = !objInstance.RecommendedPoolObjectSizeHintBytes.HasValue;
         // An instance without a hint sorts after any instance that has one.
         int optionalNull2 = (tmp_RecommendedPoolObjectSizeHintBytes_isNull).CompareTo(tmp_objInstance_RecommendedPoolObjectSizeHintBytes_isNull);
         if (optionalNull2 != 0)
         {
            return optionalNull2;
         }
         // Both hints absent skips only the hint value comparison; MaxOpenRepositoryObjects,
         // CompressionInfo and IsRehydrated are still compared.
         if (!tmp_RecommendedPoolObjectSizeHintBytes_isNull)  // check the underlying bool returned by 'retVal', which will only 
         {                         // be performed if it was determined that the optionals were the same
            retVal = RecommendedPoolObjectSizeHintBytes.Value.CompareTo(objInstance.RecommendedPoolObjectSizeHintBytes.Value);
            if (retVal != 0)
            {
               return retVal;
            }
         }

         retVal = MaxOpenRepositoryObjects.CompareTo(objInstance.MaxOpenRepositoryObjects);
         if (retVal != 0)
         {
            return retVal;
         }

         retVal = CompressionInfo.CompareTo(objInstance.CompressionInfo);
         if (retVal != 0)
         {
            return retVal;
         }
         // false sorts before true, so among otherwise equal instances the one that is not
         // rehydrated comes first.
         retVal = IsRehydrated.CompareTo(objInstance.IsRehydrated);
         if (retVal != 0)
         {
            return retVal;
         }

         return 0;
      }

      /// <summary>
      /// Requires the exact same runtime type, so a V2 instance never equals a V3 one even when
      /// their shared fields match.
      /// </summary>
      public override bool Equals(object obj)
      {
         if ((null == obj) || (GetType() != obj.GetType()))
         {
            return false;
         }
         return (CompareTo(obj) == 0);
      }

      /// <summary>
      /// Sums all seven field hashes. Equal instances produce equal sums because CompareTo covers
      /// the same seven fields.
      /// </summary>
      public override int GetHashCode()
      {
         return 0
             + DataPoolIdentifier.GetHashCode()
             + ((BasePath == null) ? 0 : BasePath.GetHashCode())
             + Path.GetHashCode()
             + RecommendedPoolObjectSizeHintBytes.GetHashCode()
             + MaxOpenRepositoryObjects.GetHashCode()
             + CompressionInfo.GetHashCode()
             + IsRehydrated.GetHashCode()
             ;
      }

      /// <summary>
      /// Absent optionals print as "NA", the hint prints in decimal, and IsRehydrated prints as
      /// bool text, "True" or "False".
      /// </summary>
      public override string ToString()
      {
         StringBuilder strBldr = new StringBuilder();
         strBldr.Append("<");
         strBldr.Append("DataPoolIdentifier=" + DataPoolIdentifier.ToString() + " ");
         strBldr.Append("BasePath=");
         if (BasePath == null)
         {
            strBldr.Append("NA");
         }
         else
         {
            strBldr.Append(BasePath.ToString());
         }
         strBldr.Append(" ");
         strBldr.Append("Path=" + Path.ToString() + " ");
         strBldr.Append("RecommendedPoolObjectSizeHintBytes=");
         if (!RecommendedPoolObjectSizeHintBytes.HasValue)
         {
            strBldr.Append("NA");
         }
         else
         {
            strBldr.Append(RecommendedPoolObjectSizeHintBytes.ToString());
         }
         strBldr.Append(" ");
         strBldr.Append("MaxOpenRepositoryObjects=" + MaxOpenRepositoryObjects.ToString() + " ");
         strBldr.Append("CompressionInfo=" + CompressionInfo.ToString() + " ");
         strBldr.Append("IsRehydrated=" + IsRehydrated.ToString() + " ");
         strBldr.Append(">");

         return strBldr.ToString();
      }

      /// <summary>
      /// Same presence rule as the V2 type: an odd random value makes an optional present. Path and
      /// CompressionInfo are randomized in place and must already exist.
      /// </summary>
      public override void SetRandom(Random rand)
      {
         DataPoolIdentifier = NextUInt64(rand);
         int isNullBasePath = rand.Next(0, Int32.MaxValue);
         if (0 != (isNullBasePath % 2))
         {
            BasePath = new RepPath_SR();
            BasePath.SetRandom(rand);
         }
         else
         {
            BasePath = null;
         }

         Path.SetRandom(rand);
         int isNullRecommendedPoolObjectSizeHintBytes = rand.Next(0, Int32.MaxValue);
         if (0 != (isNullRecommendedPoolObjectSizeHintBytes % 2))
         {
            UInt64 val_RecommendedPoolObjectSizeHintBytes = 0;
            RecommendedPoolObjectSizeHintBytes = val_RecommendedPoolObjectSizeHintBytes;
            UInt64 tmp_RecommendedPoolObjectSizeHintBytes = 0;
            tmp_RecommendedPoolObjectSizeHintBytes = NextUInt64(rand);
            RecommendedPoolObjectSizeHintBytes = tmp_RecommendedPoolObjectSizeHintBytes;
         }
         else
         {
            RecommendedPoolObjectSizeHintBytes = null;
         }

         MaxOpenRepositoryObjects = NextUInt64(rand);
         CompressionInfo.SetRandom(rand);
         // rand.Next(0, 2) returns 0 or 1, so each state has even odds.
         IsRehydrated = (0 != rand.Next(0, 2));
      }

   }  // end of PorterEndpointParamsMbpoDomDiskV3_SR

   /// <summary>
   /// Holds a type tag and four optional parameter blocks. The code writes, reads, compares and
   /// hashes each member on its own, so nothing here ties the present member to EndpointParamsType
   /// or limits how many members are present.
   /// </summary>
   public class DssPorterEndpointParams_SR : BaseSerializable
   {
      public DssPorterEndpointParamsType_SR EndpointParamsType { get; protected set; }
      public PorterEndpointParamsView_SR ViewParams { get; protected set; }
      public PorterEndpointParamsDomDisk_SR DomDiskParams { get; protected set; }
      public PorterEndpointParamsVraRestore_SR RestoreParams { get; protected set; }
      public PorterEndpointParamsTest_SR TestParams { get; protected set; }

      // default constructor exists to support serialization in .NET
      //
      public DssPorterEndpointParams_SR()
      {
         // An instance reports this tag until Deserialize, SetRandom or the other constructor
         // replaces it.
         EndpointParamsType = DssPorterEndpointParamsType_SR.DSS_ENDPOINT_PARAMS_TYPE_FIRST_INVALID;
         ViewParams = null;  // placeholder for optional member
         DomDiskParams = null;  // placeholder for optional member
         RestoreParams = null;  // placeholder for optional member
         TestParams = null;  // placeholder for optional member
      }

      /// <summary>
      /// Stores the arguments as given. Any combination of the four members may be null.
      /// </summary>
      public DssPorterEndpointParams_SR(
         DssPorterEndpointParamsType_SR endpointParamsType,
         PorterEndpointParamsView_SR viewParams,
         PorterEndpointParamsDomDisk_SR domDiskParams,
         PorterEndpointParamsVraRestore_SR restoreParams,
         PorterEndpointParamsTest_SR testParams)
      {
         EndpointParamsType = endpointParamsType;
         ViewParams = viewParams;
         DomDiskParams = domDiskParams;
         RestoreParams = restoreParams;
         TestParams = testParams;
      }

      /// <summary>
      /// Worked example: a tag of integer value 2 with only DomDiskParams present gives
      /// "&lt;&lt;2&gt;&lt;0&gt;&lt;1&gt;", then DomDiskParams' block, then
      /// "&lt;0&gt;&lt;0&gt;&gt;".
      /// </summary>
      public override void Serialize(StreamWriter s)
      {
         s.Write("<");

         // The tag is cast to int and written in hex, like the compression algorithm.
         s.Write(String.Format("<{0:X}>", (int)EndpointParamsType));

         // Members are written in the fixed order ViewParams, DomDiskParams, RestoreParams,
         // TestParams. Each has its own flag, 1 when present, even when all four are absent.
         int isNullViewParams = ((ViewParams == null) ? 0 : 1);
         s.Write(String.Format("<{0:X}>", isNullViewParams));
         if (isNullViewParams != 0)
         {
            ViewParams.Serialize(s);
         }
         int isNullDomDiskParams = ((DomDiskParams == null) ? 0 : 1);
         s.Write(String.Format("<{0:X}>", isNullDomDiskParams));
         if (isNullDomDiskParams != 0)
         {
            DomDiskParams.Serialize(s);
         }
         int isNullRestoreParams = ((RestoreParams == null) ? 0 : 1);
         s.Write(String.Format("<{0:X}>", isNullRestoreParams));
         if (isNullRestoreParams != 0)
         {
            RestoreParams.Serialize(s);
         }
         int isNullTestParams = ((TestParams == null) ? 0 : 1);
         s.Write(String.Format("<{0:X}>", isNullTestParams));
         if (isNullTestParams != 0)
         {
            TestParams.Serialize(s);
         }

         s.Write(">");
      }

      /// <summary>
      /// Reads the tag and then the four flag-guarded members in the same fixed order Serialize
      /// uses. A member whose flag is 0 is not assigned and keeps its value from before the call,
      /// which is null on a freshly constructed instance.
      /// </summary>
      public bool Deserialize(StreamReader s, char containerEndChar)
      {
         char[] inchar = new char[2];

         s.Read(inchar, 0, 1);
         if (inchar[0] == containerEndChar)
         {
            return false;
         }
         if (inchar[0] != '<')
         {
            throw new FormatException("class serialization does not start with '<'");
         }

         DssPorterEndpointParamsType_SR tmp_EndpointParamsType = DssPorterEndpointParamsType_SR.DSS_ENDPOINT_PARAMS_TYPE_FIRST_INVALID;
         // The local's FIRST_INVALID value is only an initializer, because the out argument is
         // always assigned by the callee when it returns normally.
         BaseSerializable.DeserializeEnum<DssPorterEndpointParamsType_SR>(s, '*', out tmp_EndpointParamsType);
         EndpointParamsType = tmp_EndpointParamsType;

         // deserialize the data to determine whether the optional member is present
         int isNullViewParams = 0;
         BaseSerializable.DeserializeInt(s, '*', out isNullViewParams);

         if (isNullViewParams != 0)
         {
            // the 'primer' is needed for the constructor as it will be populating all the optional fields.
            ViewParams = new PorterEndpointParamsView_SR();

            // If this nested read throws, ViewParams is left as the empty primer assigned just
            // above.
            PorterEndpointParamsView_SR optionalClass = new PorterEndpointParamsView_SR();
            optionalClass.Deserialize(s, '*');
            ViewParams = optionalClass;
         }
         // deserialize the data to determine whether the optional member is present
         int isNullDomDiskParams = 0;
         // The DomDiskParams flag comes right after the ViewParams block, or right after its "<0>"
         // flag when that member is absent.
         BaseSerializable.DeserializeInt(s, '*', out isNullDomDiskParams);

         if (isNullDomDiskParams != 0)
         {
            // the 'primer' is needed for the constructor as it will be populating all the optional fields.
            DomDiskParams = new PorterEndpointParamsDomDisk_SR();

            PorterEndpointParamsDomDisk_SR optionalClass = new PorterEndpointParamsDomDisk_SR();
            optionalClass.Deserialize(s, '*');
            DomDiskParams = optionalClass;
         }
         // deserialize the data to determine whether the optional member is present
         int isNullRestoreParams = 0;
         BaseSerializable.DeserializeInt(s, '*', out isNullRestoreParams);

         if (isNullRestoreParams != 0)
         {
            // the 'primer' is needed for the constructor as it will be populating all the optional fields.
            RestoreParams = new PorterEndpointParamsVraRestore_SR();

            // Like the other members, the read goes into a fresh object that is assigned only
            // after the read returns.
            PorterEndpointParamsVraRestore_SR optionalClass = new PorterEndpointParamsVraRestore_SR();
            optionalClass.Deserialize(s, '*');
            RestoreParams = optionalClass;
         }
         // deserialize the data to determine whether the optional member is present
         int isNullTestParams = 0;
         BaseSerializable.DeserializeInt(s, '*', out isNullTestParams);

         if (isNullTestParams != 0)
         {
            // the 'primer' is needed for the constructor as it will be populating all the optional fields.
            TestParams = new PorterEndpointParamsTest_SR();

            // TestParams is the last member in the block, so after it only the closing '>' may
            // remain.
            PorterEndpointParamsTest_SR optionalClass = new PorterEndpointParamsTest_SR();
            optionalClass.Deserialize(s, '*');
            TestParams = optionalClass;
         }
         // The closing '>' must follow the TestParams flag or block with nothing in between.
         s.Read(inchar, 0, 1);
         if (inchar[0] != '>')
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

      /// <summary>
      /// Compares the tag first, then each member in serialized order. Within each member, presence
      /// is compared first (null sorts last) and then the values, and the first difference decides.
      /// </summary>
      public override int CompareTo(object o)
      {
         int retVal;
         DssPorterEndpointParams_SR objInstance = (DssPorterEndpointParams_SR)o;

         retVal = EndpointParamsType.CompareTo(objInstance.EndpointParamsType);
         if (retVal != 0)
         {
            return retVal;
         }

         // check whether the optional field ViewParams is null for either class
         bool tmp_ViewParams_isNull = (null == ViewParams);
         bool tmp_objInstance_ViewParams_isNull = (null == objInstance.ViewParams);
         // A null ViewParams here against a present one there gives 1, so this instance sorts
         // after the other.
         int optionalNull = (tmp_ViewParams_isNull).CompareTo(tmp_objInstance_ViewParams_isNull);
         if (optionalNull != 0)
         {
            return optionalNull;
         }
         // When both ViewParams are null only their value comparison is skipped; DomDiskParams,
         // RestoreParams and TestParams are still compared.
         if (!tmp_ViewParams_isNull)  // check the underlying bool returned by 'retVal', which will only 
         {                         // be performed if it was determined that the optionals were the same
            retVal = ViewParams.CompareTo(objInstance.ViewParams);
            if (retVal != 0)
            {
               return retVal;
            }
         }
         // check whether the optional field DomDiskParams is null for either class
         bool tmp_DomDiskParams_isNull = (null == DomDiskParams);
         bool tmp_objInstance_DomDiskParams_isNull = (null == objInstance.DomDiskParams);
         // Same null-last rule for DomDiskParams. Its values are compared only when both sides
         // have one.
         int optionalNull2 = (tmp_DomDiskParams_isNull).CompareTo(tmp_objInstance_DomDiskParams_isNull);
         if (optionalNull2 != 0)
         {
            return optionalNull2;
         }
         if (!tmp_DomDiskParams_isNull)  // check the underlying bool returned by 'retVal', which will only 
         {                         // be performed if it was determined that the optionals were the same
            retVal = DomDiskParams.CompareTo(objInstance.DomDiskParams);
            if (retVal != 0)
            {
               return retVal;
            }
         }
         // check whether the optional field RestoreParams is null for either class
         bool tmp_RestoreParams_isNull = (null == RestoreParams);
         bool tmp_objInstance_RestoreParams_isNull = (null == objInstance.RestoreParams);
         // Same null-last rule for RestoreParams.
         int optionalNull3 = (tmp_RestoreParams_isNull).CompareTo(tmp_objInstance_RestoreParams_isNull);
         if (optionalNull3 != 0)
         {
            return optionalNull3;
         }
         if (!tmp_RestoreParams_isNull)  // check the underlying bool returned by 'retVal', which will only 
         {                         // be performed if it was determined that the optionals were the same
            retVal = RestoreParams.CompareTo(objInstance.RestoreParams);
            if (retVal != 0)
            {
               return retVal;
            }
         }
         // check whether the optional field TestParams is null for either class
         bool tmp_TestParams_isNull = (null == TestParams);
         bool tmp_objInstance_TestParams_isNull = (null == objInstance.TestParams);
         int optionalNull4 = (tmp_TestParams_isNull).CompareTo(tmp_objInstance_TestParams_isNull);
         if (optionalNull4 != 0)
         {
            return optionalNull4;
         }
         // Reaching this point with both TestParams null means every earlier member matched, so 0
         // is the final answer. Returning here also keeps CompareTo from being called on a null.
         if (tmp_TestParams_isNull)  // check the underlying bool returned by 'retVal', which will only 
         {                         // be performed if it was determined that the optionals were the same
            return 0;
         }

         // TestParams is non-null on both sides here.
         retVal = TestParams.CompareTo(objInstance.TestParams);
         if (retVal != 0)
         {
            return retVal;
         }

         return 0;
      }

      public override bool Equals(object obj)
      {
         if ((null == obj) || (GetType() != obj.GetType()))
         {
            return false;
         }
         return (CompareTo(obj) == 0);
      }

      /// <summary>
      /// Each absent member adds 0, so two instances with the same tag and no members hash to the
      /// same value as each other.
      /// </summary>
      public override int GetHashCode()
      {
         return 0
             + EndpointParamsType.GetHashCode()
             + ((ViewParams == null) ? 0 : ViewParams.GetHashCode())
             + ((DomDiskParams == null) ? 0 : DomDiskParams.GetHashCode())
             + ((RestoreParams == null) ? 0 : RestoreParams.GetHashCode())
             + ((TestParams == null) ? 0 : TestParams.GetHashCode())
             ;
      }

      /// <summary>
      /// Prints the tag by enum name, or by number when the enum does not name it, and prints each
      /// absent member as "NA".
      /// </summary>
      public override string ToString()
      {
         StringBuilder strBldr = new StringBuilder();
         strBldr.Append("<");
         strBldr.Append("EndpointParamsType=" + EndpointParamsType.ToString() + " ");
         strBldr.Append("ViewParams=");
         if (ViewParams == null)
         {
            strBldr.Append("NA");
         }
         else
         {
            strBldr.Append(ViewParams.ToString());
         }
         strBldr.Append(" ");
         strBldr.Append("DomDiskParams=");
         if (DomDiskParams == null)
         {
            strBldr.Append("NA");
         }
         else
         {
            strBldr.Append(DomDiskParams.ToString());
         }
         strBldr.Append(" ");
         strBldr.Append("RestoreParams=");
         if (RestoreParams == null)
         {
            strBldr.Append("NA");
         }
         else
         {
            strBldr.Append(RestoreParams.ToString());
         }
         strBldr.Append(" ");
         strBldr.Append("TestParams=");
         if (TestParams == null)
         {
            strBldr.Append("NA");
         }
         else
         {
            strBldr.Append(TestParams.ToString());
         }
         strBldr.Append(" ");
         strBldr.Append(">");

         return strBldr.ToString();
      }


      public override void SetRandom(Random rand)
      {
         // Any integer from 0 to 99 is cast to the tag, whether or not the enum names it.
         EndpointParamsType = (DssPorterEndpointParamsType_SR)rand.Next(0, 100);
         // Each member is independently present on an odd random value. A random instance may
         // therefore have none, several or all members, whatever the tag says.
         int isNullViewParams = rand.Next(0, Int32.MaxValue);
         if (0 != (isNullViewParams % 2))
         {
            // Present members are built as new objects here, unlike Path in the disk parameter
            // types, which is randomized in place.
            ViewParams = new PorterEndpointParamsView_SR();
            ViewParams.SetRandom(rand);
         }
         else
         {
            ViewParams = null;
         }
         int isNullDomDiskParams = rand.Next(0, Int32.MaxValue);
         if (0 != (isNullDomDiskParams % 2))
         {
            DomDiskParams = new PorterEndpointParamsDomDisk_SR();
            DomDiskParams.SetRandom(rand);
         }
         else
         {
            DomDiskParams = null;
         }
         int isNullRestoreParams = rand.Next(0, Int32.MaxValue);
         if (0 != (isNullRestoreParams % 2))
         {
            RestoreParams = new PorterEndpointParamsVraRestore_SR();
            RestoreParams.SetRandom(rand);
         }
         else
         {
            RestoreParams = null;
         }
         // TestParams follows the same rule, and it is the last random draw this method makes.
         int isNullTestParams = rand.Next(0, Int32.MaxValue);
         if (0 != (isNullTestParams % 2))
         {
            TestParams = new PorterEndpointParamsTest_SR();
            TestParams.SetRandom(rand);
         }
         else
         {
            TestParams = null;
         }
      }


   }  // end of DssPorterEndpointParams_SR

}
