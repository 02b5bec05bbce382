/*
 * Bundles a data pool id, a DataPoolParams_SR and a RepPath_SR into one request. It is serialized
 * as the hex id followed by each nested object's own bracketed text, all within a single outer '<'
 * '>' pair. Deserialize must consume the fields in the same id, params, path sequence, and
 * CompareTo ranks instances by that sequence, returning at the first field that differs.
 */
using System;using System.IO;using System.Text;
namespace Ixdavan.VRA.Serialization{public class DssInitDataPoolReq_SR: Serialization.BaseSerializable{public System.UInt64 DataPoolId {get;protected set;}
public Serialization.DataPoolParams_SR DataPoolParams {get;protected set;}
public Serialization.RepPath_SR Path {get;protected set;}
public DssInitDataPoolReq_SR(){DataPoolId=0;DataPoolParams=new DataPoolParams_SR();Path=new RepPath_SR();}
public DssInitDataPoolReq_SR(System.UInt64 dataPoolId,Serialization.DataPoolParams_SR dataPoolParams,Serialization.RepPath_SR path){DataPoolId=dataPoolId;DataPoolParams=dataPoolParams;Path=path;}
/// <summary>
/// With id 1 and Flags 2 the text begins &lt;&lt;1&gt;&lt;&lt;2&gt;&gt;, then comes the path's
/// text, then the closing &gt;.
/// </summary>
public override void Serialize(StreamWriter s){s.Write("<");s.Write(String.Format(@"<{0:X}>",DataPoolId));DataPoolParams.Serialize(s);Path.Serialize(s);s.Write(">");}
/// <summary>
/// Each nested object is read into a fresh instance and assigned afterwards, so a nested parse that
/// throws leaves that property unchanged.
/// </summary>
public Boolean Deserialize(StreamReader s,char containerEndChar){char[] _buf=new char[2];s.Read(_buf,0,1);if (_buf[0]==containerEndChar){return false;}if (_buf[0]!='<'){throw new FormatException("class serialization does not start with '<'");}System.UInt64 _var0=0;DeserializeUlong(s,(char)'*',out _var0);DataPoolId=_var0;Serialization.DataPoolParams_SR _var1=new Serialization.DataPoolParams_SR();_var1.Deserialize(s,'*');DataPoolParams=_var1;Serialization.RepPath_SR _var2=new Serialization.RepPath_SR();_var2.Deserialize(s,'*');Path=_var2;s.Read(_buf,0,1);if (_buf[0]!='>'){throw new FormatException("class serialization does not end with '>'");}return true;}
public override void Deserialize(StreamReader s){if (! Deserialize(s,'*')){throw new FormatException("main class deserialization failed");}}
/// <summary>
/// An argument of another type fails at the cast; Equals avoids that by checking the exact runtime
/// type first.
/// </summary>
public override Int32 CompareTo(Object o){Int32 _cmp;DssInitDataPoolReq_SR _cmpTo;_cmpTo=(DssInitDataPoolReq_SR)o;_cmp=DataPoolId.CompareTo(_cmpTo.DataPoolId);if (_cmp!=0){return _cmp;}_cmp=DataPoolParams.CompareTo(_cmpTo.DataPoolParams);if (_cmp!=0){return _cmp;}_cmp=Path.CompareTo(_cmpTo.Path);if (_cmp!=0){return _cmp;}return 0;}
public override bool Equals(Object obj){if (obj==null || this.GetType()!=obj.GetType()){return false;}return this.CompareTo(obj)==0;}
public override int GetHashCode(){return 0+DataPoolId.GetHashCode()+DataPoolParams.GetHashCode()+Path.GetHashCode();}
public override string ToString(){var b=new StringBuilder();b.Append("<");b.Append("DataPoolId=");b.Append(DataPoolId.ToString());b.Append(" ");b.Append("DataPoolParams=");b.Append(DataPoolParams.ToString());b.Append(" ");b.Append("Path=");b.Append(Path.ToString());b.Append(" ");b.Append(">");return b.ToString();}
public override void SetRandom(Random rand){{DataPoolId=NextUInt64(rand);}{DataPoolParams.SetRandom(rand);}{Path.SetRandom(rand);}}
}}
