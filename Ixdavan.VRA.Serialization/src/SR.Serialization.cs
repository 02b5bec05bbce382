/*
 * Defines message classes that carry view creation, clone views, view destruction, clone promotion
 * status and test-to-promote switching, each able to write itself to a StreamWriter as nested
 * angle-bracket text and read itself back from a StreamReader. Serialize wraps the object in '<'
 * and '>' and writes each scalar as '<' plus its hex value plus '>', in a fixed field order.
 * Optional members get a 0/1 flag first and are followed by their data only when the flag is 1.
 * The Deserialize pairs must read fields in exactly that order. CompareTo, Equals and GetHashCode
 * give value semantics, ToString gives a readable dump, and SetRandom fills random values.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Text;


namespace Ixdavan.VRA.Serialization
{
  /// <summary>
  /// Request to create a view, holding a mirror identifier, view type, checkpoint, two optional
  /// nested disk location objects, a flag, two optional numbers and a size; it is also nested
  /// inside CreateCloneView_SR.
  /// </summary>
  public class CreateViewV2_SR : BaseSerializable
  {
    public UInt64 MirrorIdentifier { get; protected set; }
    public ViewType_SR ViewType { get; protected set; }
    public UInt64 Checkpoint { get; protected set; }
    public DiskLocationParams_SR HypervisorDlp { get; protected set; }
    public AwsDiskParams_SR CloudTargetDiskLocation { get; protected set; }
    public bool IsNew { get; protected set; }
    /// <summary>
    /// GrainPoolId and ProcessingOrder are nullable and travel on the wire behind a presence flag,
    /// so null and zero stay distinct after a round trip.
    /// </summary>
    public UInt64? GrainPoolId { get; protected set; }
    public UInt32? ProcessingOrder { get; protected set; }
    public UInt64 SizeInLBs { get; protected set; }

    /// <summary>
    /// Leaves every optional member null and every number zero, which is the state Deserialize and
    /// SetRandom start from and overwrite.
    /// </summary>
    public CreateViewV2_SR()
    {
      this.MirrorIdentifier = 0;
      this.ViewType = ViewType_SR.VIEW_TYPE__NONE;
      this.Checkpoint = 0;
      this.HypervisorDlp = null;
      this.CloudTargetDiskLocation = null;
      this.IsNew = false;
      this.GrainPoolId = null;
      this.ProcessingOrder = null;
      this.SizeInLBs = 0;
    }

    /// <summary>
    /// Stores the given nested objects by reference, so later changes to them show through this
    /// message.
    /// </summary>
    public CreateViewV2_SR(UInt64 mirrorIdentifier, ViewType_SR viewType, UInt64 checkpoint, DiskLocationParams_SR hypervisorDlp, AwsDiskParams_SR cloudTargetDiskLocation, bool isNew, UInt64? grainPoolId, UInt32? processingOrder, UInt64 sizeInLBs)
    {
      this.MirrorIdentifier = mirrorIdentifier;
      this.ViewType = viewType;
      this.Checkpoint = checkpoint;
      this.HypervisorDlp = hypervisorDlp;
      this.CloudTargetDiskLocation = cloudTargetDiskLocation;
      this.IsNew = isNew;
      this.GrainPoolId = grainPoolId;
      this.ProcessingOrder = processingOrder;
      this.SizeInLBs = sizeInLBs;
    }

    /// <summary>
    /// Field order here is the wire contract and must match Deserialize exactly. For example, with
    /// MirrorIdentifier 1, a view type whose value is 2, Checkpoint 3, both nested objects and both
    /// nullables absent, IsNew false and SizeInLBs 5, the output is
    /// "&lt;&lt;1&gt;&lt;2&gt;&lt;3&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;5&gt;&gt;".
    /// </summary>
    public override void Serialize(StreamWriter s)
    {
      s.Write("<");
      s.Write(String.Format("<{0:X}>", this.MirrorIdentifier));
      // The enum goes out as its underlying Int32 in hex, so the value written depends on the
      // enum's numbering, not its name.
      s.Write(String.Format("<{0:X}>", (Int32)this.ViewType));
      s.Write(String.Format("<{0:X}>", this.Checkpoint));

      // The flag is 1 when the member is present and 0 when it is null, despite the variable name;
      // the nested serialization follows only when it is 1.
      Int32 isHypervisorDlpNull = this.HypervisorDlp == null ? 0 : 1;
      s.Write(String.Format("<{0:X}>", isHypervisorDlpNull));
      if (isHypervisorDlpNull != 0)
      {
        this.HypervisorDlp.Serialize(s);
      }

      Int32 isCloudTargetDiskLocationNull = this.CloudTargetDiskLocation == null ? 0 : 1;
      s.Write(String.Format("<{0:X}>", isCloudTargetDiskLocationNull));
      if (isCloudTargetDiskLocationNull != 0)
      {
        this.CloudTargetDiskLocation.Serialize(s);
      }

      s.Write(String.Format("<{0:X}>", (this.IsNew) ? 1 : 0));

      Int32 isGrainPoolIdNull = (this.GrainPoolId == null) ? 0 : 1;
      s.Write(String.Format("<{0:X}>", isGrainPoolIdNull));
      if (isGrainPoolIdNull != 0)
      {
        // Formatting the nullable boxes its UInt64 value, so the "X" format applies to the number
        // itself.
        s.Write(String.Format("<{0:X}>", GrainPoolId));
      }

      Int32 isProcessingOrderNull = (this.ProcessingOrder == null) ? 0 : 1;
      s.Write(String.Format("<{0:X}>", isProcessingOrderNull));
      if (isProcessingOrderNull != 0)
      {
        s.Write(String.Format("<{0:X}>", ProcessingOrder));
      }

      s.Write(String.Format("<{0:X}>", this.SizeInLBs));
      s.Write(">");
    }

    /// <summary>
    /// Returns false without reading further when the first character equals containerEndChar,
    /// which lets an enclosing container loop detect its end; otherwise the object must start with
    /// '&lt;' and end with '&gt;', or FormatException is thrown.
    /// </summary>
    public bool Deserialize(StreamReader s, char containerEndChar)
    {
      char[] chBuff = new char[2];
      // The read result is not checked; on an empty stream the buffer keeps its initial '\0',
      // which fails the '<' test and throws FormatException.
      s.Read(chBuff, 0, 1);
      if (chBuff[0] == containerEndChar)
      {
        return false;
      }
      else if (chBuff[0] != '<')
      {
        throw new FormatException("class serialization does not start with '<'");
      }

      UInt64 mirrorIdentifier;
      // Each helper reads one hex field; passing '*' as the end character means a field is never
      // expected to be missing here.
      DeserializeUlong(s, '*', out mirrorIdentifier);
      this.MirrorIdentifier = mirrorIdentifier;

      ViewType_SR viewType; 
      DeserializeEnum<ViewType_SR>(s, '*', out viewType);
      this.ViewType = viewType;

      UInt64 checkpoint;
      DeserializeUlong(s, '*', out checkpoint);
      this.Checkpoint = checkpoint;

      Int32 isHypervisorDlpNull;
      DeserializeInt(s, '*', out isHypervisorDlpNull);
      // Any nonzero flag means the nested object follows in the stream; zero leaves the member as
      // it was before the call.
      if (isHypervisorDlpNull != 0)
      {
        this.HypervisorDlp = new DiskLocationParams_SR();
        DiskLocationParams_SR hypervisorDlp = new DiskLocationParams_SR();
        hypervisorDlp.Deserialize(s, '*');
        this.HypervisorDlp = hypervisorDlp;
      }

      Int32 isCloudTargetDiskLocationNull;
      DeserializeInt(s, '*', out isCloudTargetDiskLocationNull);
      if (isCloudTargetDiskLocationNull != 0)
      {
        this.CloudTargetDiskLocation = new AwsDiskParams_SR();
        AwsDiskParams_SR cloudTargetDiskLocation = new AwsDiskParams_SR();
        cloudTargetDiskLocation.Deserialize(s, '*');
        this.CloudTargetDiskLocation = cloudTargetDiskLocation;
      }

      Boolean isNew = false;
      DeserializeBool(s, '*', out isNew);
      this.IsNew = isNew;

      Int32 isGrainPoolIdNull;
      DeserializeInt(s, '*', out isGrainPoolIdNull);
      if (isGrainPoolIdNull != 0)
      {
        this.GrainPoolId = new UInt64?(0);
        UInt64 grainPoolId = 0;
        DeserializeUlong(s, '*', out grainPoolId);
        this.GrainPoolId = new UInt64?(grainPoolId);
      }

      Int32 isProcessingOrderNull;
      DeserializeInt(s, '*', out isProcessingOrderNull);
      if (isProcessingOrderNull != 0)
      {
        this.ProcessingOrder = new UInt32?(0);
        UInt32 processingOrder = 0;
        DeserializeUint(s, '*', out processingOrder);
        this.ProcessingOrder = new UInt32?(processingOrder);
      }

      UInt64 sizeInLBs = 0;
      DeserializeUlong(s, '*', out sizeInLBs);
      this.SizeInLBs = sizeInLBs;

      // The closing '>' must come directly after SizeInLBs; any extra field in the stream makes
      // this check throw.
      s.Read(chBuff, 0, 1);
      if (chBuff[0] != '>')
      {
        throw new FormatException("class serialization does not end with '>'");
      }
      return true;
    }

    /// <summary>
    /// Top-level entry point: since '*' is passed as the end character, a stream starting with '*'
    /// makes the inner call return false, which is turned into a FormatException.
    /// </summary>
    public override void Deserialize(StreamReader s)
    {
      if(!Deserialize(s, '*'))
      {
        throw new FormatException("main class deserialization failed");
      }
    }

    /// <summary>
    /// Compares fields in serialization order and returns the first nonzero result. The argument is
    /// cast directly, so a different type throws InvalidCastException and null throws
    /// NullReferenceException on the first field access.
    /// </summary>
    public override Int32 CompareTo(Object o)
    {
      CreateViewV2_SR cmp = (CreateViewV2_SR)o;

      Int32 result = this.MirrorIdentifier.CompareTo(cmp.MirrorIdentifier);
      if (result != 0)
      {
        return result;
      }

      result = this.ViewType.CompareTo(cmp.ViewType);
      if (result != 0)
      {
        return result;
      }

      result = this.Checkpoint.CompareTo(cmp.Checkpoint);
      if (result != 0)
      {
        return result;
      }

      {
        // A null member sorts after a present one: if this side is null and the other is not,
        // true.CompareTo(false) gives 1. Nested comparison runs only when both are present.
        Boolean isNull1 = (this.HypervisorDlp == null);
        Boolean isNull2 = (cmp.HypervisorDlp == null);
        result = isNull1.CompareTo(isNull2);
        if (result != 0)
        {
          return result;
        }
        if (isNull1 == false)
        {
          result = this.HypervisorDlp.CompareTo(cmp.HypervisorDlp);
        }
      }
      if (result != 0)
      {
        return result;
      }

      {
        Boolean isNull1 = (this.CloudTargetDiskLocation == null);
        Boolean isNull2 = (cmp.CloudTargetDiskLocation == null);
        result = isNull1.CompareTo(isNull2);
        if (result != 0)
        {
          return result;
        }
        if (isNull1 == false)
        {
          result = this.CloudTargetDiskLocation.CompareTo(cmp.CloudTargetDiskLocation);
        }
      }
      if (result != 0)
      {
        return result;
      }

      result = this.IsNew.CompareTo(cmp.IsNew);
      if (result != 0)
      {
        return result;
      }

      {
        Boolean isNull1 = (this.GrainPoolId == null);
        Boolean isNull2 = (cmp.GrainPoolId == null);
        result = isNull1.CompareTo(isNull2);
        if (result != 0)
        {
          return result;
        }
        if (isNull1 == false)
        {
          // Reading .Value is valid here because the null checks above have shown that both sides
          // have a value.
          result = this.GrainPoolId.Value.CompareTo(cmp.GrainPoolId.Value);
        }
      }
      if (result != 0)
      {
        return result;
      }

      {
        Boolean isNull1 = (this.ProcessingOrder == null);
        Boolean isNull2 = (cmp.ProcessingOrder == null);
        result = isNull1.CompareTo(isNull2);
        if (result != 0)
        {
          return result;
        }
        if (isNull1 == false)
        {
          result = this.ProcessingOrder.Value.CompareTo(cmp.ProcessingOrder.Value);
        }
      }
      if (result != 0)
      {
        return result;
      }

      result = this.SizeInLBs.CompareTo(cmp.SizeInLBs);
      if (result != 0)
      {
        return result;
      }
      return 0;
    }

    /// <summary>
    /// Requires the exact same runtime type before delegating to CompareTo, so a subclass instance
    /// never equals a base instance.
    /// </summary>
    public override Boolean Equals(Object obj)
    {
      if (obj == null || GetType() != obj.GetType())
      {
        return false;
      }
      return (this.CompareTo(obj) == 0);
    }

    public override Int32 GetHashCode()
    {
      // Sums the field hashes; a null Nullable contributes 0 through its own GetHashCode, matching
      // the explicit 0 used for the null nested objects.
      return 0 + MirrorIdentifier.GetHashCode() + ViewType.GetHashCode() + Checkpoint.GetHashCode() + (HypervisorDlp == null ? 0 : HypervisorDlp.GetHashCode()) + (CloudTargetDiskLocation == null ? 0 : CloudTargetDiskLocation.GetHashCode()) + IsNew.GetHashCode() + GrainPoolId.GetHashCode() + ProcessingOrder.GetHashCode() + SizeInLBs.GetHashCode();
    }

    /// <summary>
    /// Prints numbers in decimal, unlike Serialize's hex, and "NA" for each absent optional member;
    /// the output is for reading only and is not parsed by Deserialize.
    /// </summary>
    public override String ToString()
    {
      StringBuilder strb = new StringBuilder();
      strb.Append("<");
      strb.Append("MirrorIdentifier=");
        strb.Append(this.MirrorIdentifier.ToString());
        strb.Append(" ");
      strb.Append("ViewType=");
        strb.Append(this.ViewType.ToString());
        strb.Append(" ");
      strb.Append("Checkpoint=");
        strb.Append(this.Checkpoint.ToString());
        strb.Append(" ");
      strb.Append("HypervisorDlp=");
      if (this.HypervisorDlp == null)
      {
        strb.Append("NA");
      }
      else
      {
        strb.Append(this.HypervisorDlp.ToString());
      }
        strb.Append(" ");
      strb.Append("CloudTargetDiskLocation=");
      if (this.CloudTargetDiskLocation == null)
      {
        strb.Append("NA");
      }
      else
      {
        strb.Append(this.CloudTargetDiskLocation.ToString());
      }
        strb.Append(" ");
      strb.Append("IsNew=");
        strb.Append(this.IsNew.ToString());
        strb.Append(" ");
      strb.Append("GrainPoolId=");
      if (this.GrainPoolId == null)
      {
        strb.Append("NA");
      }
      else
      {
        strb.Append(this.GrainPoolId.ToString());
      }
        strb.Append(" ");
      strb.Append("ProcessingOrder=");
      if (this.ProcessingOrder == null)
      {
        strb.Append("NA");
      }
      else
      {
        strb.Append(this.ProcessingOrder.ToString());
      }
        strb.Append(" ");
      strb.Append("SizeInLBs=");
        strb.Append(this.SizeInLBs.ToString());
        strb.Append(" ");
      strb.Append(">");
      return strb.ToString();
    }

    /// <summary>
    /// Fills every field with random values, using an underlying enum value from 0 to 99 for
    /// ViewType, and lets each optional member be present or null with roughly even odds.
    /// </summary>
    public override void SetRandom(Random rand)
    {
      this.MirrorIdentifier = BaseSerializable.NextUInt64(rand);
      this.ViewType = (ViewType_SR)(rand.Next(0, 100));
      this.Checkpoint = BaseSerializable.NextUInt64(rand);
      // An odd draw keeps the member and an even draw sets it to null; the nested object is
      // created fresh and then randomized by its own SetRandom.
      if(rand.Next(0, Int32.MaxValue) % 2 != 0)
      {
        this.HypervisorDlp = new DiskLocationParams_SR();
        this.HypervisorDlp.SetRandom(rand);
      }
      else
      {
        this.HypervisorDlp = null;
      }
      if(rand.Next(0, Int32.MaxValue) % 2 != 0)
      {
        this.CloudTargetDiskLocation = new AwsDiskParams_SR();
        this.CloudTargetDiskLocation.SetRandom(rand);
      }
      else
      {
        this.CloudTargetDiskLocation = null;
      }
      this.IsNew = (rand.Next(0, 1)) != 0;
      if(rand.Next(0, Int32.MaxValue) % 2 != 0)
      {
        this.GrainPoolId = new UInt64?(0);
        this.GrainPoolId = BaseSerializable.NextUInt64(rand);
      }
      else
      {
        this.GrainPoolId = null;       
      }
      if(rand.Next(0, Int32.MaxValue) % 2 != 0)
      {
        this.ProcessingOrder = new UInt32?(0);
        this.ProcessingOrder = BaseSerializable.NextUInt32(rand);
      }
      else
      {
        this.ProcessingOrder = null;       
      }
      this.SizeInLBs = BaseSerializable.NextUInt64(rand);
    }
  }

  /// <summary>
  /// Request to create a clone view: a clone disk identifier plus a full CreateViewV2_SR embedded
  /// in the same stream.
  /// </summary>
  public class CreateCloneView_SR : BaseSerializable
  {
    public UInt64 CloneDiskIdentifier { get; protected set; }
    public CreateViewV2_SR CreateViewData { get; protected set; }

    /// <summary>
    /// Creates an empty CreateViewV2_SR so that SetRandom, Serialize and the other members can use
    /// CreateViewData without a null check.
    /// </summary>
    public CreateCloneView_SR()
    {
      this.CloneDiskIdentifier = 0;
      this.CreateViewData = new CreateViewV2_SR();
    }

    public CreateCloneView_SR(UInt64 cloneDiskIdentifier, CreateViewV2_SR createViewData)
    {
      this.CloneDiskIdentifier = cloneDiskIdentifier;
      this.CreateViewData = createViewData;
    }

    /// <summary>
    /// The nested message writes its own '&lt;' and '&gt;' inside this object's brackets, giving
    /// "&lt;&lt;id&gt;&lt;...nested...&gt;&gt;".
    /// </summary>
    public override void Serialize(StreamWriter s)
    {
      s.Write("<");
      s.Write(String.Format("<{0:X}>", this.CloneDiskIdentifier));
      CreateViewData.Serialize(s);
      s.Write(">");
    }

    public bool Deserialize(StreamReader s, char containerEndChar)
    {
      char[] chBuff = new char[2];
      s.Read(chBuff, 0, 1);
      if (chBuff[0] == containerEndChar)
      {
        return false;
      }
      else if (chBuff[0] != '<')
      {
        throw new FormatException("class serialization does not start with '<'");
      }

      UInt64 cloneDiskIdentifier;
      DeserializeUlong(s, '*', out cloneDiskIdentifier);
      this.CloneDiskIdentifier = cloneDiskIdentifier;

      // The nested result is ignored, so a '*' at that position leaves the fresh default view data
      // in place instead of failing here.
      CreateViewV2_SR createViewData = new CreateViewV2_SR();
      createViewData.Deserialize(s, '*');
      this.CreateViewData = createViewData;

      s.Read(chBuff, 0, 1);
      if (chBuff[0] != '>')
      {
        throw new FormatException("class serialization does not end with '>'");
      }
      return true;
    }

    public override void Deserialize(StreamReader s)
    {
      if(!Deserialize(s, '*'))
      {
        throw new FormatException("main class deserialization failed");
      }
    }

    /// <summary>
    /// Orders by clone disk identifier first, then by the embedded view data's own CompareTo.
    /// </summary>
    public override Int32 CompareTo(Object o)
    {
      CreateCloneView_SR cmp = (CreateCloneView_SR)o;

      Int32 result = this.CloneDiskIdentifier.CompareTo(cmp.CloneDiskIdentifier);
      if (result != 0)
      {
        return result;
      }

      result = this.CreateViewData.CompareTo(cmp.CreateViewData);
      if (result != 0)
      {
        return result;
      }
      return 0;
    }

    public override Boolean Equals(Object obj)
    {
      if (obj == null || GetType() != obj.GetType())
      {
        return false;
      }
      return (this.CompareTo(obj) == 0);
    }

    /// <summary>
    /// CreateViewData must be non-null here and in Serialize, CompareTo, ToString and SetRandom,
    /// since each of them dereferences it.
    /// </summary>
    public override Int32 GetHashCode()
    {
      return 0 + CloneDiskIdentifier.GetHashCode() + CreateViewData.GetHashCode();
    }

    public override String ToString()
    {
      StringBuilder strb = new StringBuilder();
      strb.Append("<");
      strb.Append("CloneDiskIdentifier=");
        strb.Append(this.CloneDiskIdentifier.ToString());
        strb.Append(" ");
      strb.Append("CreateViewData=");
        strb.Append(this.CreateViewData.ToString());
        strb.Append(" ");
      strb.Append(">");
      return strb.ToString();
    }

    /// <summary>
    /// Randomizes the existing CreateViewData in place rather than replacing it, so it relies on
    /// that member being set.
    /// </summary>
    public override void SetRandom(Random rand)
    {
      this.CloneDiskIdentifier = BaseSerializable.NextUInt64(rand);
      this.CreateViewData.SetRandom(rand);
    }
  }

  /// <summary>
  /// Response to a create view request, carrying only a return code.
  /// </summary>
  public class CreateViewRsp_SR : BaseSerializable
  {
    public CreateViewRc_SR CreateReturnCode { get; protected set; }

    public CreateViewRsp_SR()
    {
      this.CreateReturnCode = CreateViewRc_SR.CREATE_VIEW_RC__OK;
    }

    public CreateViewRsp_SR(CreateViewRc_SR createReturnCode)
    {
      this.CreateReturnCode = createReturnCode;
    }

    /// <summary>
    /// Writes the return code's underlying Int32 in hex; a code whose value is 10 becomes
    /// "&lt;&lt;A&gt;&gt;".
    /// </summary>
    public override void Serialize(StreamWriter s)
    {
      s.Write("<");
      s.Write(String.Format("<{0:X}>", (Int32)this.CreateReturnCode));
      s.Write(">");
    }

    public bool Deserialize(StreamReader s, char containerEndChar)
    {
      char[] chBuff = new char[2];
      s.Read(chBuff, 0, 1);
      if (chBuff[0] == containerEndChar)
      {
        return false;
      }
      else if (chBuff[0] != '<')
      {
        throw new FormatException("class serialization does not start with '<'");
      }

      CreateViewRc_SR createReturnCode; 
      DeserializeEnum<CreateViewRc_SR>(s, '*', out createReturnCode);
      this.CreateReturnCode = createReturnCode;

      s.Read(chBuff, 0, 1);
      if (chBuff[0] != '>')
      {
        throw new FormatException("class serialization does not end with '>'");
      }
      return true;
    }

    public override void Deserialize(StreamReader s)
    {
      if(!Deserialize(s, '*'))
      {
        throw new FormatException("main class deserialization failed");
      }
    }

    public override Int32 CompareTo(Object o)
    {
      CreateViewRsp_SR cmp = (CreateViewRsp_SR)o;

      Int32 result = this.CreateReturnCode.CompareTo(cmp.CreateReturnCode);
      if (result != 0)
      {
        return result;
      }
      return 0;
    }

    public override Boolean Equals(Object obj)
    {
      if (obj == null || GetType() != obj.GetType())
      {
        return false;
      }
      return (this.CompareTo(obj) == 0);
    }

    public override Int32 GetHashCode()
    {
      return 0 + CreateReturnCode.GetHashCode();
    }

    public override String ToString()
    {
      StringBuilder strb = new StringBuilder();
      strb.Append("<");
      strb.Append("CreateReturnCode=");
        strb.Append(this.CreateReturnCode.ToString());
        strb.Append(" ");
      strb.Append(">");
      return strb.ToString();
    }

    /// <summary>
    /// Picks an underlying value from 0 to 99 and casts it to the enum.
    /// </summary>
    public override void SetRandom(Random rand)
    {
      this.CreateReturnCode = (CreateViewRc_SR)(rand.Next(0, 100));
    }
  }

  /// <summary>
  /// Request to destroy the view identified by a mirror identifier.
  /// </summary>
  public class DestroyView_SR : BaseSerializable
  {
    public UInt64 MirrorIdentifier { get; protected set; }

    public DestroyView_SR()
    {
      this.MirrorIdentifier = 0;
    }

    public DestroyView_SR(UInt64 mirrorIdentifier)
    {
      this.MirrorIdentifier = mirrorIdentifier;
    }

    /// <summary>
    /// A MirrorIdentifier of 255 serializes as "&lt;&lt;FF&gt;&gt;".
    /// </summary>
    public override void Serialize(StreamWriter s)
    {
      s.Write("<");
      s.Write(String.Format("<{0:X}>", this.MirrorIdentifier));
      s.Write(">");
    }

    public bool Deserialize(StreamReader s, char containerEndChar)
    {
      char[] chBuff = new char[2];
      s.Read(chBuff, 0, 1);
      if (chBuff[0] == containerEndChar)
      {
        return false;
      }
      else if (chBuff[0] != '<')
      {
        throw new FormatException("class serialization does not start with '<'");
      }

      UInt64 mirrorIdentifier;
      DeserializeUlong(s, '*', out mirrorIdentifier);
      this.MirrorIdentifier = mirrorIdentifier;

      s.Read(chBuff, 0, 1);
      if (chBuff[0] != '>')
      {
        throw new FormatException("class serialization does not end with '>'");
      }
      return true;
    }

    public override void Deserialize(StreamReader s)
    {
      if(!Deserialize(s, '*'))
      {
        throw new FormatException("main class deserialization failed");
      }
    }

    public override Int32 CompareTo(Object o)
    {
      DestroyView_SR cmp = (DestroyView_SR)o;

      Int32 result = this.MirrorIdentifier.CompareTo(cmp.MirrorIdentifier);
      if (result != 0)
      {
        return result;
      }
      return 0;
    }

    public override Boolean Equals(Object obj)
    {
      if (obj == null || GetType() != obj.GetType())
      {
        return false;
      }
      return (this.CompareTo(obj) == 0);
    }

    public override Int32 GetHashCode()
    {
      return 0 + MirrorIdentifier.GetHashCode();
    }

    public override String ToString()
    {
      StringBuilder strb = new StringBuilder();
      strb.Append("<");
      strb.Append("MirrorIdentifier=");
        strb.Append(this.MirrorIdentifier.ToString());
        strb.Append(" ");
      strb.Append(">");
      return strb.ToString();
    }

    public override void SetRandom(Random rand)
    {
      this.MirrorIdentifier = BaseSerializable.NextUInt64(rand);
    }
  }

  /// <summary>
  /// Response mapping keys to per-clone promotion status objects; the map itself may be null, which
  /// is kept distinct from an empty map on the wire.
  /// </summary>
  public class QueryCloneViewsPromotionStatusRsp_SR : BaseSerializable
  {
    public Dictionary<UInt64, CloneViewPromotionStatusRsp_SR> StatusMap { get; protected set; }

    public QueryCloneViewsPromotionStatusRsp_SR()
    {
      this.StatusMap = null;
    }

    public QueryCloneViewsPromotionStatusRsp_SR(Dictionary<UInt64, CloneViewPromotionStatusRsp_SR> statusMap)
    {
      this.StatusMap = statusMap;
    }

    /// <summary>
    /// After the presence flag, a present map is written between '{' and '}' as each key in hex
    /// followed by that entry's serialized value. A present but empty map becomes
    /// "&lt;&lt;1&gt;{}&gt;".
    /// </summary>
    public override void Serialize(StreamWriter s)
    {
      s.Write("<");
      Int32 isStatusMapNull = this.StatusMap == null ? 0 : 1;
      s.Write(String.Format("<{0:X}>", isStatusMapNull));
      if (isStatusMapNull != 0)
      {
        s.Write("{");
        // Entries go out in the dictionary's enumeration order, so two equal maps may serialize to
        // different text.
        foreach(KeyValuePair<UInt64, CloneViewPromotionStatusRsp_SR> pair in this.StatusMap)
        {
          s.Write(String.Format("<{0:X}>", pair.Key));
          pair.Value.Serialize(s);
        }
        s.Write("}");
      }
      s.Write(">");
    }

    /// <summary>
    /// Reads the presence flag, then if it is nonzero rebuilds the map from the '{'...'}' block;
    /// with a zero flag StatusMap keeps its previous value.
    /// </summary>
    public bool Deserialize(StreamReader s, char containerEndChar)
    {
      char[] chBuff = new char[2];
      s.Read(chBuff, 0, 1);
      if (chBuff[0] == containerEndChar)
      {
        return false;
      }
      else if (chBuff[0] != '<')
      {
        throw new FormatException("class serialization does not start with '<'");
      }

      Int32 isStatusMapNull;
      DeserializeInt(s, '*', out isStatusMapNull);
      if (isStatusMapNull != 0)
      {
        this.StatusMap = new Dictionary<UInt64, CloneViewPromotionStatusRsp_SR>();

        if (this.StatusMap.Count > 0)
        {
          throw new FormatException("StatusMap is not empty");
        }

        s.Read(chBuff, 0, 1);
        if (chBuff[0] != '{')
        {
          throw new FormatException("Dictionary serialization does not start with '}'");
        }
        
        // Each pass reads one key and one value; the loop stops when the key reader, given '}' as
        // its end character, returns false, which consumes the closing brace.
        for(;;)
        {
          UInt64 pairKey = 0;
          if(DeserializeUlong(s, '}', out pairKey) == false)
          {
            break;
          }
          CloneViewPromotionStatusRsp_SR pairValue = new CloneViewPromotionStatusRsp_SR();
          if(pairValue.Deserialize(s, '}') == false)
          {
            throw new Exception("Unexpected dictionary value format");
          }
          // Indexer assignment means a key repeated in the stream keeps only its last value rather
          // than throwing.
          this.StatusMap[pairKey] = pairValue;
        }
      }

      s.Read(chBuff, 0, 1);
      if (chBuff[0] != '>')
      {
        throw new FormatException("class serialization does not end with '>'");
      }
      return true;
    }

    public override void Deserialize(StreamReader s)
    {
      if(!Deserialize(s, '*'))
      {
        throw new FormatException("main class deserialization failed");
      }
    }

    /// <summary>
    /// Null maps sort after present ones, then smaller maps sort first, then entries are compared
    /// pairwise in ascending key order.
    /// </summary>
    public override Int32 CompareTo(Object o)
    {
      QueryCloneViewsPromotionStatusRsp_SR cmp = (QueryCloneViewsPromotionStatusRsp_SR)o;

      {
        Boolean isNull1 = (this.StatusMap == null);
        Boolean isNull2 = (cmp.StatusMap == null);
        Int32 result = isNull1.CompareTo(isNull2);
        if (result != 0)
        {
          return result;
        }
        // Both maps are null at this point, which counts as equal.
        if (isNull1 == true)
        {
          return 0;
        }
      }
      // Returns the count difference directly, so maps of 3 and 5 entries give -2.
      if (this.StatusMap.Count != cmp.StatusMap.Count)
      {
        return this.StatusMap.Count - cmp.StatusMap.Count;
      }
      // Copying into sorted dictionaries makes the comparison independent of insertion order:
      // {2:a, 1:b} and {1:b, 2:a} both walk as key 1 then key 2 and compare equal.
      SortedDictionary<UInt64, CloneViewPromotionStatusRsp_SR> result1 = new SortedDictionary<UInt64, CloneViewPromotionStatusRsp_SR>(this.StatusMap);
      SortedDictionary<UInt64, CloneViewPromotionStatusRsp_SR> result2 = new SortedDictionary<UInt64, CloneViewPromotionStatusRsp_SR>(cmp.StatusMap);
      using(IEnumerator<KeyValuePair<UInt64, CloneViewPromotionStatusRsp_SR>> enumerator1 = result1.GetEnumerator())
      using(IEnumerator<KeyValuePair<UInt64, CloneViewPromotionStatusRsp_SR>> enumerator2 = result2.GetEnumerator())
      {
        while(enumerator1.MoveNext() && enumerator2.MoveNext())
        {
          KeyValuePair<UInt64, CloneViewPromotionStatusRsp_SR> pair1 = enumerator1.Current;
          KeyValuePair<UInt64, CloneViewPromotionStatusRsp_SR> pair2 = enumerator2.Current;
          Int32 result = pair1.Key.CompareTo(pair2.Key);
          if (result != 0)
          {
            return result;
          }
          result = pair1.Value.CompareTo(pair2.Value);
          if (result != 0)
          {
            return result;
          }
        }
      }
      return 0;
    }

    public override Boolean Equals(Object obj)
    {
      if (obj == null || GetType() != obj.GetType())
      {
        return false;
      }
      return (this.CompareTo(obj) == 0);
    }

    /// <summary>
    /// Uses the map's count and keys, not its reference hash.
    /// </summary>
    public override Int32 GetHashCode()
    {
      return 0 + (StatusMap == null ? 0 : StatusMapHash());
    }

    /// <summary>
    /// Adding the count and the key hashes gives the same result for any enumeration order, and
    /// unchecked lets the sum wrap instead of throwing on overflow.
    /// </summary>
    private Int32 StatusMapHash()
    {
      Int32 hash = StatusMap.Count;
      foreach (UInt64 key in StatusMap.Keys)
      {
        hash = unchecked(hash + key.GetHashCode());
      }
      return hash;
    }

    /// <summary>
    /// Lists entries as "key=&gt;value " in decimal and in dictionary enumeration order, or prints
    /// "NA" for a null map.
    /// </summary>
    public override String ToString()
    {
      StringBuilder strb = new StringBuilder();
      strb.Append("<");
      strb.Append("StatusMap=");
      if (this.StatusMap == null)
      {
        strb.Append("NA");
      }
      else
      {
        strb.Append("{");
        foreach(KeyValuePair<UInt64, CloneViewPromotionStatusRsp_SR> pair in this.StatusMap)
        {
          strb.Append(pair.Key.ToString() + "=>");
          strb.Append(((pair.Value == null) ? (String)null : pair.Value.ToString()) + " ");
        }
        strb.Append("}");
      }
        strb.Append(" ");
      strb.Append(">");
      return strb.ToString();
    }

    /// <summary>
    /// Produces either a null map or a map of random entries, each value randomized by its own
    /// SetRandom.
    /// </summary>
    public override void SetRandom(Random rand)
    {
      if (rand.Next(0, Int32.MaxValue) % 2 != 0)
      {
        this.StatusMap = new Dictionary<UInt64, CloneViewPromotionStatusRsp_SR>();
        // Draws up to 999 entries; colliding random keys overwrite each other, so the final count
        // can be lower than dictCount.
        Int32 dictCount = rand.Next(0, 1000);
        for(Int32 i=0; i<dictCount; i++)
        {
          UInt64 pairKey = 0;
          pairKey = BaseSerializable.NextUInt64(rand);
          CloneViewPromotionStatusRsp_SR pairValue = new CloneViewPromotionStatusRsp_SR();
          pairValue.SetRandom(rand);
          this.StatusMap[pairKey] = pairValue;
        }
      }
      else
      {
        this.StatusMap = null;
      }
    }
  }

  /// <summary>
  /// Request for the promotion status of the clone view identified by a mirror identifier; its wire
  /// form is the same as DestroyView_SR's.
  /// </summary>
  public class GetCloneViewPromotionStatus_SR : BaseSerializable
  {
    public UInt64 MirrorIdentifier { get; protected set; }

    public GetCloneViewPromotionStatus_SR()
    {
      this.MirrorIdentifier = 0;
    }

    public GetCloneViewPromotionStatus_SR(UInt64 mirrorIdentifier)
    {
      this.MirrorIdentifier = mirrorIdentifier;
    }

    public override void Serialize(StreamWriter s)
    {
      s.Write("<");
      s.Write(String.Format("<{0:X}>", this.MirrorIdentifier));
      s.Write(">");
    }

    public bool Deserialize(StreamReader s, char containerEndChar)
    {
      char[] chBuff = new char[2];
      s.Read(chBuff, 0, 1);
      if (chBuff[0] == containerEndChar)
      {
        return false;
      }
      else if (chBuff[0] != '<')
      {
        throw new FormatException("class serialization does not start with '<'");
      }

      UInt64 mirrorIdentifier;
      DeserializeUlong(s, '*', out mirrorIdentifier);
      this.MirrorIdentifier = mirrorIdentifier;

      s.Read(chBuff, 0, 1);
      if (chBuff[0] != '>')
      {
        throw new FormatException("class serialization does not end with '>'");
      }
      return true;
    }

    public override void Deserialize(StreamReader s)
    {
      if(!Deserialize(s, '*'))
      {
        throw new FormatException("main class deserialization failed");
      }
    }

    public override Int32 CompareTo(Object o)
    {
      GetCloneViewPromotionStatus_SR cmp = (GetCloneViewPromotionStatus_SR)o;

      Int32 result = this.MirrorIdentifier.CompareTo(cmp.MirrorIdentifier);
      if (result != 0)
      {
        return result;
      }
      return 0;
    }

    public override Boolean Equals(Object obj)
    {
      if (obj == null || GetType() != obj.GetType())
      {
        return false;
      }
      return (this.CompareTo(obj) == 0);
    }

    public override Int32 GetHashCode()
    {
      return 0 + MirrorIdentifier.GetHashCode();
    }

    public override String ToString()
    {
      StringBuilder strb = new StringBuilder();
      strb.Append("<");
      strb.Append("MirrorIdentifier=");
        strb.Append(this.MirrorIdentifier.ToString());
        strb.Append(" ");
      strb.Append(">");
      return strb.ToString();
    }

    public override void SetRandom(Random rand)
    {
      this.MirrorIdentifier = BaseSerializable.NextUInt64(rand);
    }
  }

  /// <summary>
  /// Request to switch the test view of a mirror identifier to a promoted view, carrying only that
  /// identifier.
  /// </summary>
  public class SwitchTestViewToPromoteView_SR : BaseSerializable
  {
    public UInt64 MirrorIdentifier { get; protected set; }

    public SwitchTestViewToPromoteView_SR()
    {
      this.MirrorIdentifier = 0;
    }

    public SwitchTestViewToPromoteView_SR(UInt64 mirrorIdentifier)
    {
      this.MirrorIdentifier = mirrorIdentifier;
    }

    /// <summary>
    /// Writes a single hex field, so an identifier of 16 becomes "&lt;&lt;10&gt;&gt;"; the text
    /// alone does not tell this message apart from the other single-identifier requests.
    /// </summary>
    public override void Serialize(StreamWriter s)
    {
      s.Write("<");
      s.Write(String.Format("<{0:X}>", this.MirrorIdentifier));
      s.Write(">");
    }

    public bool Deserialize(StreamReader s, char containerEndChar)
    {
      char[] chBuff = new char[2];
      s.Read(chBuff, 0, 1);
      if (chBuff[0] == containerEndChar)
      {
        return false;
      }
      else if (chBuff[0] != '<')
      {
        throw new FormatException("class serialization does not start with '<'");
      }

      UInt64 mirrorIdentifier;
      DeserializeUlong(s, '*', out mirrorIdentifier);
      this.MirrorIdentifier = mirrorIdentifier;

      s.Read(chBuff, 0, 1);
      if (chBuff[0] != '>')
      {
        throw new FormatException("class serialization does not end with '>'");
      }
      return true;
    }

    public override void Deserialize(StreamReader s)
    {
      if(!Deserialize(s, '*'))
      {
        throw new FormatException("main class deserialization failed");
      }
    }

    /// <summary>
    /// Orders solely by MirrorIdentifier, so two instances with the same identifier compare and
    /// hash as equal.
    /// </summary>
    public override Int32 CompareTo(Object o)
    {
      SwitchTestViewToPromoteView_SR cmp = (SwitchTestViewToPromoteView_SR)o;

      Int32 result = this.MirrorIdentifier.CompareTo(cmp.MirrorIdentifier);
      if (result != 0)
      {
        return result;
      }
      return 0;
    }

    public override Boolean Equals(Object obj)
    {
      if (obj == null || GetType() != obj.GetType())
      {
        return false;
      }
      return (this.CompareTo(obj) == 0);
    }

    public override Int32 GetHashCode()
    {
      return 0 + MirrorIdentifier.GetHashCode();
    }

    public override String ToString()
    {
      StringBuilder strb = new StringBuilder();
      strb.Append("<");
      strb.Append("MirrorIdentifier=");
        strb.Append(this.MirrorIdentifier.ToString());
        strb.Append(" ");
      strb.Append(">");
      return strb.ToString();
    }

    public override void SetRandom(Random rand)
    {
      this.MirrorIdentifier = BaseSerializable.NextUInt64(rand);
    }
  }
}
