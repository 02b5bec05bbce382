/*
 * Describes a request naming a data pool id and a RepPath_SR, round-tripping both through text as
 * '<', the id in hex, the path's own serialization, then '>'. CompareTo orders by id and then
 * path, and Equals and GetHashCode follow that same pair.
 */
using System;using System.IO;using System.Text;
namespace Ixdavan.VRA.Serialization{public class DssOpenDataPoolReq_SR: Serialization.BaseSerializable{public System.UInt64 DataPoolId {get;protected set;}
public Serialization.RepPath_SR Path {get;protected set;}
public DssOpenDataPoolReq_SR(){DataPoolId=0;Path=new RepPath_SR();}
public DssOpenDataPoolReq_SR(System.UInt64 dataPoolId,Serialization.RepPath_SR path){DataPoolId=dataPoolId;Path=path;}
/// <summary>
/// For id 0x2A the output starts &lt;&lt;2A&gt;; the path must follow directly because Deserialize
/// reads it right after the id.
/// </summary>
public override void Serialize(StreamWriter s){s.Write("<");s.Write(String.Format(@"<{0:X}>",DataPoolId));Path.Serialize(s);s.Write(">");}
/// <summary>
/// Returning false is reserved for a first character matching containerEndChar; a wrong opening or
/// closing character throws FormatException instead.
/// </summary>
public Boolean Deserialize(StreamReader s,char containerEndChar){char[] _buf=new char[2];s.Read(_buf,0,1);if (_buf[0]==containerEndChar){return false;}if (_buf[0]!='<'){throw new FormatException("class serialization does not start with '<'");}System.UInt64 _var0=0;DeserializeUlong(s,(char)'*',out _var0);DataPoolId=_var0;Serialization.RepPath_SR _var1=new Serialization.RepPath_SR();_var1.Deserialize(s,'*');Path=_var1;s.Read(_buf,0,1);if (_buf[0]!='>'){throw new FormatException("class serialization does not end with '>'");}return true;}
public override void Deserialize(StreamReader s){if (! Deserialize(s,'*')){throw new FormatException("main class deserialization failed");}}
/// <summary>
/// Ranks first by the numeric id, so the paths are compared only when the ids are equal.
/// </summary>
public override Int32 CompareTo(Object o){Int32 _cmp;DssOpenDataPoolReq_SR _cmpTo;_cmpTo=(DssOpenDataPoolReq_SR)o;_cmp=DataPoolId.CompareTo(_cmpTo.DataPoolId);if (_cmp!=0){return _cmp;}_cmp=Path.CompareTo(_cmpTo.Path);if (_cmp!=0){return _cmp;}return 0;}
public override bool Equals(Object obj){if (obj==null || this.GetType()!=obj.GetType()){return false;}return this.CompareTo(obj)==0;}
public override int GetHashCode(){return 0+DataPoolId.GetHashCode()+Path.GetHashCode();}
public override string ToString(){var b=new StringBuilder();b.Append("<");b.Append("DataPoolId=");b.Append(DataPoolId.ToString());b.Append(" ");b.Append("Path=");b.Append(Path.ToString());b.Append(" ");b.Append(">");return b.ToString();}
public override void SetRandom(Random rand){{DataPoolId=NextUInt64(rand);}{Path.SetRandom(rand);}}
}}
