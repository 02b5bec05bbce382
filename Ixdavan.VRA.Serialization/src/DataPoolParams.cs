/*
 * Holds one 64-bit flag word and moves it to and from the bracketed hex text used by the
 * neighbouring message types, and ordering, equality, hashing, display and random filling all
 * depend on that single value.
 */
using System;using System.IO;using System.Text;
namespace Ixdavan.VRA.Serialization{public class DataPoolParams_SR: Serialization.BaseSerializable{public System.UInt64 Flags {get;protected set;}
public DataPoolParams_SR(){Flags=0;}
public DataPoolParams_SR(System.UInt64 flags){Flags=flags;}
/// <summary>
/// Writes the flags in hex inside two bracket pairs, so Flags 255 becomes &lt;&lt;FF&gt;&gt;.
/// </summary>
public override void Serialize(StreamWriter s){s.Write("<");s.Write(String.Format(@"<{0:X}>",Flags));s.Write(">");}
/// <summary>
/// Reads one character first: if it equals the caller's container end marker the method returns
/// false, and any character other than '&lt;' throws before the hex value is parsed.
/// </summary>
public Boolean Deserialize(StreamReader s,char containerEndChar){char[] _buf=new char[2];s.Read(_buf,0,1);if (_buf[0]==containerEndChar){return false;}if (_buf[0]!='<'){throw new FormatException("class serialization does not start with '<'");}System.UInt64 _var0=0;DeserializeUlong(s,(char)'*',out _var0);Flags=_var0;s.Read(_buf,0,1);if (_buf[0]!='>'){throw new FormatException("class serialization does not end with '>'");}return true;}
public override void Deserialize(StreamReader s){if (! Deserialize(s,'*')){throw new FormatException("main class deserialization failed");}}
public override Int32 CompareTo(Object o){Int32 _cmp;DataPoolParams_SR _cmpTo;_cmpTo=(DataPoolParams_SR)o;_cmp=Flags.CompareTo(_cmpTo.Flags);if (_cmp!=0){return _cmp;}return 0;}
public override bool Equals(Object obj){if (obj==null || this.GetType()!=obj.GetType()){return false;}return this.CompareTo(obj)==0;}
public override int GetHashCode(){return 0+Flags.GetHashCode();}
public override string ToString(){var b=new StringBuilder();b.Append("<");b.Append("Flags=");b.Append(Flags.ToString());b.Append(" ");b.Append(">");return b.ToString();}
public override void SetRandom(Random rand){{Flags=NextUInt64(rand);}}
}}
