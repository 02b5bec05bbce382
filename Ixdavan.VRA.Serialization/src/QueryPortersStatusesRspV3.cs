/*
 * Models a reply carrying a return code and a nullable dictionary of PorterStatusV3_SR values
 * keyed by 64-bit ids. It writes them as bracketed hex text with an explicit presence marker
 * before the braces, so null and empty survive a round trip as different states. Deserialize
 * expects exactly the sequence Serialize produces, and equality rests on CompareTo.
 */
using System;using System.Collections.Generic;using System.IO;using System.Text;
namespace Ixdavan.VRA.Serialization{public class QueryPortersStatusesRspV3_SR: Serialization.BaseSerializable{public Serialization.ReturnCode_SR ReturnCode {get;protected set;}
/// <summary>
/// Null means no map at all; this is encoded as presence flag 0, while an empty map is encoded as
/// flag 1 followed by {}.
/// </summary>
public Dictionary<System.UInt64,Serialization.PorterStatusV3_SR> Statuses {get;protected set;}
public QueryPortersStatusesRspV3_SR(){ReturnCode=Serialization.ReturnCode_SR.RC__SUCCESS;Statuses=null;}
/// <summary>
/// Stores the caller's dictionary reference directly rather than copying it, so later changes the
/// caller makes appear here.
/// </summary>
public QueryPortersStatusesRspV3_SR(Serialization.ReturnCode_SR returnCode,Dictionary<System.UInt64,Serialization.PorterStatusV3_SR> statuses){ReturnCode=returnCode;Statuses=statuses;}
/// <summary>
/// An empty map with code 1 produces &lt;&lt;1&gt;&lt;1&gt;{}&gt;; each entry adds its key in hex,
/// such as &lt;FF&gt; for 255, followed by the value's own serialization.
/// </summary>
public override void Serialize(StreamWriter s){s.Write("<");s.Write(String.Format(@"<{0:X}>",(int)ReturnCode));int _containerPresent=Statuses==null?0:1;s.Write(String.Format(@"<{0:X}>",_containerPresent));if (_containerPresent!=0){s.Write("{");foreach (var _item in Statuses){s.Write(String.Format(@"<{0:X}>",_item.Key));_item.Value.Serialize(s);}s.Write("}");}s.Write(">");}
/// <summary>
/// A fresh dictionary is created before any entry is read, so the count check right after it never
/// sees entries. Inside the braces, '}' passed to the key reader is what lets the loop stop, while
/// a value that reports the end marker is treated as malformed and throws.
/// </summary>
public Boolean Deserialize(StreamReader s,char containerEndChar){char[] _buf=new char[2];s.Read(_buf,0,1);if (_buf[0]==containerEndChar){return false;}if (_buf[0]!='<'){throw new FormatException("class serialization does not start with '<'");}Serialization.ReturnCode_SR _var0=Serialization.ReturnCode_SR.RC__SUCCESS;DeserializeEnum<Serialization.ReturnCode_SR>(s,(char)'*',out _var0);ReturnCode=_var0;int _containerPresent;DeserializeInt(s,(char)'*',out _containerPresent);if (_containerPresent!=0){Statuses=new Dictionary<System.UInt64,Serialization.PorterStatusV3_SR>();if (Statuses.Count>0){throw new FormatException("Statuses is not empty");}s.Read(_buf,0,1);if (_buf[0]!='{'){throw new FormatException("Dictionary serialization does not start with '}'");}while (true){System.UInt64 _dictKey=0;if (!DeserializeUlong(s,(char)'}',out _dictKey)){break;}Serialization.PorterStatusV3_SR _dictValue=new Serialization.PorterStatusV3_SR();if (!_dictValue.Deserialize(s,'}')){throw new Exception("Unexpected dictionary value format");}Statuses[_dictKey]=_dictValue;}}s.Read(_buf,0,1);if (_buf[0]!='>'){throw new FormatException("class serialization does not end with '>'");}return true;}
public override void Deserialize(StreamReader s){if (! Deserialize(s,'*')){throw new FormatException("main class deserialization failed");}}
/// <summary>
/// Ordering is return code, then null-ness, then entry count, then sorted key and value pairs. For
/// example, maps {1,5} and {1,7} with equal values at key 1 differ at their second sorted key, so 5
/// against 7 decides.
/// </summary>
public override Int32 CompareTo(Object o){Int32 _cmp;QueryPortersStatusesRspV3_SR _cmpTo;_cmpTo=(QueryPortersStatusesRspV3_SR)o;_cmp=ReturnCode.CompareTo(_cmpTo.ReturnCode);if (_cmp!=0){return _cmp;}var _isNullObj=Statuses==null;var _isNullToObj=_cmpTo.Statuses==null;_cmp=_isNullObj.CompareTo(_isNullToObj);if (_cmp!=0){return _cmp;}if(_isNullObj){return 0;}if (Statuses.Count!=_cmpTo.Statuses.Count){return Statuses.Count-_cmpTo.Statuses.Count;}SortedDictionary<System.UInt64,Serialization.PorterStatusV3_SR> sortedSelf=new SortedDictionary<System.UInt64,Serialization.PorterStatusV3_SR>(Statuses);SortedDictionary<System.UInt64,Serialization.PorterStatusV3_SR> sortedOther=new SortedDictionary<System.UInt64,Serialization.PorterStatusV3_SR>(_cmpTo.Statuses);var self=sortedSelf.GetEnumerator();var other=sortedOther.GetEnumerator();while (self.MoveNext() && other.MoveNext()){var obj=self.Current;var objTo=other.Current;_cmp=obj.Key.CompareTo(objTo.Key);if (_cmp!=0){return _cmp;}_cmp=obj.Value.CompareTo(objTo.Value);if (_cmp!=0){return _cmp;}}return 0;}
public override bool Equals(Object obj){if (obj==null || this.GetType()!=obj.GetType()){return false;}return this.CompareTo(obj)==0;}
/// <summary>
/// The dictionary contributes its count and an order-independent sum of its key hashes, so Equal
/// instances share a hash code.
/// </summary>
public override int GetHashCode(){unchecked{int _h=0+ReturnCode.GetHashCode();if (Statuses!=null){_h+=Statuses.Count;foreach (var _item in Statuses){_h+=_item.Key.GetHashCode();}}return _h;}}
/// <summary>
/// Null prints as NA and an empty map as {}, and a null entry value prints as blank text thanks to
/// the null-conditional call.
/// </summary>
public override string ToString(){var b=new StringBuilder();b.Append("<");b.Append("ReturnCode=");b.Append(ReturnCode.ToString());b.Append(" ");b.Append("Statuses=");if (Statuses==null){b.Append("NA");}else{b.Append("{");foreach (var _item in Statuses){b.Append(_item.Key.ToString()+"=>");b.Append(_item.Value?.ToString()+" ");}b.Append("}");}b.Append(" ");b.Append(">");return b.ToString();}
/// <summary>
/// About half of the calls leave Statuses null, and the rest create up to 999 entries, each with a
/// random key and a value that randomizes itself.
/// </summary>
public override void SetRandom(Random rand){{ReturnCode=(Serialization.ReturnCode_SR)rand.Next(0, 100);}if (rand.Next(0, Int32.MaxValue)%2!=0){{Statuses=new System.Collections.Generic.Dictionary<System.UInt64,Serialization.PorterStatusV3_SR>();int numItems=rand.Next(0, 1000);for (int i=0; i<numItems; ++i){System.UInt64 _randKey=0;_randKey=NextUInt64(rand);Serialization.PorterStatusV3_SR _randValue=new Serialization.PorterStatusV3_SR();_randValue.SetRandom(rand);Statuses[_randKey]=_randValue;}}}else {Statuses=null;}}
}}
