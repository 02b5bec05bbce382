/*
 * Defines message classes that carry peer identifiers, owner strings, peer network settings,
 * mirror identifiers and checkpoint identifiers. Each class can write itself to a text stream,
 * read itself back, compare, hash, print and fill itself with random values. Serialize writes a
 * bracketed form: the object opens with '<', and each field follows in its own '<' and '>', with
 * integers as uppercase hex and strings inside double quotes. Nested settings objects write their
 * own bracketed block, and a final '>' closes the object. The two-argument Deserialize reads the
 * fields back in that same order through base-class helpers, returning false when it meets the
 * caller's end character instead of '<'; the one-argument form turns that false into a
 * FormatException. Equals defers to CompareTo, GetHashCode sums the field hashes, and SetRandom
 * fills every field, nested settings included.
 */
using System;
using System.IO;
using System.Text;
namespace Ixdavan.VRA.Serialization {
/// <summary>
/// Carries a 64-bit peer identifier, an owner string and a nested PeerVraNetworkSettings_SR. For
/// example, identifier 255 with owner "ab" serializes as &lt;&lt;FF&gt;&lt;"ab"&gt; followed by the
/// settings' own bracketed text and a closing '&gt;'.
/// </summary>
public class SetPeerVra_SR : BaseSerializable {
	public UInt64 PeerRcmIdentifier { get; protected set; }
	public string OwnersIdentifierGuid { get; protected set; }
	/// <summary>
	/// The default constructor always supplies a settings instance, so Serialize, CompareTo and
	/// GetHashCode can call into it without a null check. The three-argument constructor stores
	/// whatever reference it is given.
	/// </summary>
	public PeerVraNetworkSettings_SR PeerNetworkSettings { get; protected set; }

	public SetPeerVra_SR() {
		this.PeerRcmIdentifier = 0;
		this.OwnersIdentifierGuid = "";
		this.PeerNetworkSettings = new PeerVraNetworkSettings_SR();
	}
	public SetPeerVra_SR(UInt64 peerRcmIdentifier, string ownersIdentifierGuid, PeerVraNetworkSettings_SR peerNetworkSettings) {
		this.PeerRcmIdentifier = peerRcmIdentifier;
		this.OwnersIdentifierGuid = ownersIdentifierGuid;
		this.PeerNetworkSettings = peerNetworkSettings;
	}

	public override void Serialize(StreamWriter s) {
		// The opening '<' is written before the quote check below, so if that check throws, the
		// stream already holds this partial output.
		s.Write('<');
		// {0:X} writes the value as uppercase hexadecimal with no prefix or padding, so 4096
		// becomes <1000>.
		s.Write("<{0:X}>", this.PeerRcmIdentifier);
		// The string is framed only by double quotes, with no escaping, so a value containing a
		// quote is refused here. A null value would throw at Contains instead.
		if (this.OwnersIdentifierGuid.Contains("\"")) {
			throw new Exception("serializer cannot serialize strings with double quotes (\") member name=OwnersIdentifierGuid val=" + this.OwnersIdentifierGuid);
		}
		s.Write("<\"" + this.OwnersIdentifierGuid + "\">");
		// The nested object writes its own opening and closing brackets, so nothing extra is
		// wrapped around it here.
		this.PeerNetworkSettings.Serialize(s);
		s.Write('>');
	}

	// use the return value to mark when deserialize has come to its end (returns false)
	// method should not be called if end char already reached (returns false) and assumes user does not try to read past the end
	public bool Deserialize(StreamReader s, char containerEndChar) {
		char[] c = new char[2];
		// Exactly one character is consumed to decide the case. The caller's end character means
		// the enclosing sequence has no further object, and anything other than '<' is a format
		// error. On an empty stream Read returns 0 and leaves the zeroed buffer, so '\0' fails the
		// '<' check.
		s.Read(c, 0, 1);
		if (c[0] == containerEndChar) {
			return false;
		}
		if (c[0] != '<') {
			throw new FormatException("class serialization does not start with '<'");
		}
		// start deserialization
		UInt64 peerRcmIdentifier = 0;
		// Fields must be read in the order Serialize wrote them: identifier, owner string, then
		// the nested settings block. '*' is handed to each helper as its end character.
		DeserializeUlong(s, '*', out peerRcmIdentifier);
		this.PeerRcmIdentifier = peerRcmIdentifier;
		string ownersIdentifierGuid = "";
		DeserializeString(s, '*', out ownersIdentifierGuid);
		this.OwnersIdentifierGuid = ownersIdentifierGuid;
		// The settings are built in a fresh object and assigned only after they parse. A
		// FormatException inside them therefore leaves the old PeerNetworkSettings in place,
		// although the identifier and owner above have already been overwritten.
		PeerVraNetworkSettings_SR peerNetworkSettings = new PeerVraNetworkSettings_SR();
		peerNetworkSettings.Deserialize(s, '*');
		this.PeerNetworkSettings = peerNetworkSettings;
		// finish deserialization
		s.Read(c, 0, 1);
		// After the last field, the next character must be the '>' that Serialize wrote last.
		// Returning true tells a scanning caller that one whole object was consumed.
		if (c[0] != '>') {
			throw new FormatException("class serialization does not end with '>'");
		}

		return true;
	}

	// Method sufficient for serialization but not for stream scanning.
	public override void Deserialize(StreamReader s) {
		// Passing '*' means a stream whose first character is '*' yields false here and becomes a
		// FormatException, so a lone top-level object must begin with '<'.
		if (!this.Deserialize(s, '*')) {
			throw new FormatException("main class deserialization failed");
		}
	}

	/// <summary>
	/// Orders by identifier first, then owner string, then the nested settings. The cast throws
	/// InvalidCastException for an object of another type, and string CompareTo uses the current
	/// culture's ordering.
	/// </summary>
	public override int CompareTo(Object o) {
		int val;
		SetPeerVra_SR other = (SetPeerVra_SR)o;
		val = this.PeerRcmIdentifier.CompareTo(other.PeerRcmIdentifier);
		if (val != 0) {
			return val;
		}
		val = this.OwnersIdentifierGuid.CompareTo(other.OwnersIdentifierGuid);
		if (val != 0) {
			return val;
		}
		val = this.PeerNetworkSettings.CompareTo(other.PeerNetworkSettings);
		if (val != 0) {
			return val;
		}
		// All comparisons matched.
		return 0;
	}

	/// <summary>
	/// GetType must match exactly, so an instance of a derived class never equals a base instance
	/// even when the fields match. Otherwise equality means CompareTo returned 0.
	/// </summary>
	public override bool Equals(Object obj) {
		if ((null == obj) || GetType() != obj.GetType()) {
			return false;
		}
		return this.CompareTo(obj) == 0;
	}

	/// <summary>
	/// Field hashes are added inside unchecked, so overflow wraps instead of throwing; for example,
	/// int.MaxValue plus 1 gives int.MinValue.
	/// </summary>
	public override int GetHashCode() {
		int val = 0;
		unchecked {
			val += this.PeerRcmIdentifier.GetHashCode();
			val += this.OwnersIdentifierGuid.GetHashCode();
			val += this.PeerNetworkSettings.GetHashCode();
		}

		return val;
	}

	/// <summary>
	/// Builds a readable form with decimal numbers and unquoted strings, unlike the hex and quoted
	/// wire form. For example, identifier 255 prints as PeerRcmIdentifier=255, and every field is
	/// followed by a space before the closing '&gt;'.
	/// </summary>
	public override string ToString() {
		StringBuilder objStringBuilder = new StringBuilder();
		objStringBuilder.Append("<");
		objStringBuilder.Append("PeerRcmIdentifier=");
		objStringBuilder.Append(this.PeerRcmIdentifier.ToString());
		objStringBuilder.Append(" ");
		objStringBuilder.Append("OwnersIdentifierGuid=");
		objStringBuilder.Append(this.OwnersIdentifierGuid.ToString());
		objStringBuilder.Append(" ");
		objStringBuilder.Append("PeerNetworkSettings=");
		objStringBuilder.Append(this.PeerNetworkSettings.ToString());
		objStringBuilder.Append(" ");
		objStringBuilder.Append(">");
		return objStringBuilder.ToString();
	}

	/// <summary>
	/// The nested settings are randomized in place rather than replaced, so the instance already
	/// held, such as the one from the constructor, is reused.
	/// </summary>
	public override void SetRandom(Random rand) {
		this.PeerRcmIdentifier = BaseSerializable.NextUInt64(rand);
		this.OwnersIdentifierGuid = RandomString(rand);
		this.PeerNetworkSettings.SetRandom(rand);
	}
}
}

namespace Ixdavan.VRA.Serialization {

/// <summary>
/// Holds an address string, four integer ports and an optional certificate string. It is the nested
/// block of both V2 message classes, and its certificate is the only field in these classes whose
/// null is carried on the wire.
/// </summary>
public class PeerVraNetworkSettingsV2_SR : BaseSerializable {
	public string PeerIp { get; protected set; }
	public int PeerDataPort { get; protected set; }
	public int PeerControlPort { get; protected set; }
	public int ZcpPort { get; protected set; }
	public int ZalrolinPort { get; protected set; }
	public string PeerPublicCertificate { get; protected set; }

	public PeerVraNetworkSettingsV2_SR() {
		this.PeerIp = "";
		this.PeerDataPort = 0;
		this.PeerControlPort = 0;
		this.ZcpPort = 0;
		this.ZalrolinPort = 0;
		// Null means no certificate, whereas the address starts as an empty string.
		this.PeerPublicCertificate = null;
	}
	public PeerVraNetworkSettingsV2_SR(string peerIp, int peerDataPort, int peerControlPort, int zcpPort, int zalrolinPort, string peerPublicCertificate) {
		this.PeerIp = peerIp;
		this.PeerDataPort = peerDataPort;
		this.PeerControlPort = peerControlPort;
		this.ZcpPort = zcpPort;
		this.ZalrolinPort = zalrolinPort;
		this.PeerPublicCertificate = peerPublicCertificate;
	}

	public override void Serialize(StreamWriter s) {
		s.Write('<');
		if (this.PeerIp.Contains("\"")) {
			throw new Exception("serializer cannot serialize strings with double quotes (\") member name=PeerIp val=" + this.PeerIp);
		}
		s.Write("<\"" + this.PeerIp + "\">");
		// Ports are signed ints written in hex, so 8080 becomes <1F90>. A negative value prints as
		// its 32-bit two's complement, so -1 becomes <FFFFFFFF>.
		s.Write("<{0:X}>", this.PeerDataPort);
		s.Write("<{0:X}>", this.PeerControlPort);
		s.Write("<{0:X}>", this.ZcpPort);
		s.Write("<{0:X}>", this.ZalrolinPort);
		// isNull holds 1 when a certificate is present and 0 when it is null. The flag is written
		// before the certificate so a reader knows whether a quoted string follows: no certificate
		// ends the block with <0>>, while "xy" ends it with <1><"xy">>.
		int isNull = this.PeerPublicCertificate == null ? 0 : 1;
		s.Write("<{0:X}>", isNull);
		if (isNull != 0) {
			if (this.PeerPublicCertificate.Contains("\"")) {
				throw new Exception("serializer cannot serialize strings with double quotes (\") member name=PeerPublicCertificate val=" + this.PeerPublicCertificate);
			}
			s.Write("<\"" + this.PeerPublicCertificate + "\">");
		}
		s.Write('>');
	}

	// use the return value to mark when deserialize has come to its end (returns false)
	// method should not be called if end char already reached (returns false) and assumes user does not try to read past the end
	public bool Deserialize(StreamReader s, char containerEndChar) {
		char[] c = new char[2];
		s.Read(c, 0, 1);
		if (c[0] == containerEndChar) {
			return false;
		}
		if (c[0] != '<') {
			throw new FormatException("class serialization does not start with '<'");
		}
		// start deserialization
		string peerIp = "";
		// Reads back in written order: address, the four ports, the presence flag and then, only
		// when the flag is non-zero, the quoted certificate.
		DeserializeString(s, '*', out peerIp);
		this.PeerIp = peerIp;
		int peerDataPort = 0;
		DeserializeInt(s, '*', out peerDataPort);
		this.PeerDataPort = peerDataPort;
		int peerControlPort = 0;
		DeserializeInt(s, '*', out peerControlPort);
		this.PeerControlPort = peerControlPort;
		int zcpPort = 0;
		DeserializeInt(s, '*', out zcpPort);
		this.ZcpPort = zcpPort;
		int zalrolinPort = 0;
		DeserializeInt(s, '*', out zalrolinPort);
		this.ZalrolinPort = zalrolinPort;
		int peerPublicCertificateIsNull = 0;
		DeserializeInt(s, '*', out peerPublicCertificateIsNull);
		// When the flag is zero, the certificate property is not assigned and keeps its previous
		// value. On a freshly constructed object, which is what the parent classes pass in, that
		// value is null.
		if (peerPublicCertificateIsNull != 0)
		{
			this.PeerPublicCertificate = "";
			string peerPublicCertificate = "";
			DeserializeString(s, '*', out peerPublicCertificate);
			this.PeerPublicCertificate = peerPublicCertificate;
		}
		// finish deserialization
		s.Read(c, 0, 1);
		if (c[0] != '>') {
			throw new FormatException("class serialization does not end with '>'");
		}

		return true;
	}

	// Method sufficient for serialization but not for stream scanning.
	public override void Deserialize(StreamReader s) {
		if (!this.Deserialize(s, '*')) {
			throw new FormatException("main class deserialization failed");
		}
	}

	/// <summary>
	/// Compares the address, then each port in declaration order, then the certificate. Two null
	/// certificates compare equal and stop early, while two non-null certificates fall through to
	/// string comparison.
	/// </summary>
	public override int CompareTo(Object o) {
		int val;
		PeerVraNetworkSettingsV2_SR other = (PeerVraNetworkSettingsV2_SR)o;
		val = this.PeerIp.CompareTo(other.PeerIp);
		if (val != 0) {
			return val;
		}
		val = this.PeerDataPort.CompareTo(other.PeerDataPort);
		if (val != 0) {
			return val;
		}
		val = this.PeerControlPort.CompareTo(other.PeerControlPort);
		if (val != 0) {
			return val;
		}
		val = this.ZcpPort.CompareTo(other.ZcpPort);
		if (val != 0) {
			return val;
		}
		val = this.ZalrolinPort.CompareTo(other.ZalrolinPort);
		if (val != 0) {
			return val;
		}
		bool ppcisNull = this.PeerPublicCertificate == null;
		bool otherPpcisNull = other.PeerPublicCertificate == null;
		// Bool ordering puts false before true, so a present certificate (ppcisNull false) sorts
		// ahead of a missing one. Present versus null gives false.CompareTo(true) = -1.
		val = ppcisNull.CompareTo(otherPpcisNull);
		if (val != 0) {
			return val;
		} else if (ppcisNull) {
			return 0;
		}
		val = this.PeerPublicCertificate.CompareTo(other.PeerPublicCertificate);
		if (val != 0) {
			return val;
		}
		// All comparisons matched.
		return 0;
	}

	public override bool Equals(Object obj) {
		if ((null == obj) || GetType() != obj.GetType()) {
			return false;
		}
		return this.CompareTo(obj) == 0;
	}

	/// <summary>
	/// A null certificate contributes 0 to the sum instead of calling GetHashCode on it, matching
	/// CompareTo, which treats two nulls as equal.
	/// </summary>
	public override int GetHashCode() {
		int val = 0;
		unchecked {
			val += this.PeerIp.GetHashCode();
			val += this.PeerDataPort.GetHashCode();
			val += this.PeerControlPort.GetHashCode();
			val += this.ZcpPort.GetHashCode();
			val += this.ZalrolinPort.GetHashCode();
			val += this.PeerPublicCertificate == null ? 0 : this.PeerPublicCertificate.GetHashCode();
		}

		return val;
	}

	/// <summary>
	/// The certificate text is never printed: "NA" stands for null and "****" for any value,
	/// including an empty string.
	/// </summary>
	public override string ToString() {
		StringBuilder objStringBuilder = new StringBuilder();
		objStringBuilder.Append("<");
		objStringBuilder.Append("PeerIp=");
		objStringBuilder.Append(this.PeerIp.ToString());
		objStringBuilder.Append(" ");
		objStringBuilder.Append("PeerDataPort=");
		objStringBuilder.Append(this.PeerDataPort.ToString());
		objStringBuilder.Append(" ");
		objStringBuilder.Append("PeerControlPort=");
		objStringBuilder.Append(this.PeerControlPort.ToString());
		objStringBuilder.Append(" ");
		objStringBuilder.Append("ZcpPort=");
		objStringBuilder.Append(this.ZcpPort.ToString());
		objStringBuilder.Append(" ");
		objStringBuilder.Append("ZalrolinPort=");
		objStringBuilder.Append(this.ZalrolinPort.ToString());
		objStringBuilder.Append(" ");
		objStringBuilder.Append("PeerPublicCertificate=");
		if (this.PeerPublicCertificate == null) {
			objStringBuilder.Append("NA");
		} else {
			objStringBuilder.Append("****");
		}
		objStringBuilder.Append(" ");
		objStringBuilder.Append(">");
		return objStringBuilder.ToString();
	}

	public override void SetRandom(Random rand) {
		this.PeerIp = RandomString(rand);
		// rand.Next(0, Int32.MaxValue) yields 0 through Int32.MaxValue - 1, so random ports are
		// never negative.
		this.PeerDataPort = rand.Next(0, Int32.MaxValue);
		this.PeerControlPort = rand.Next(0, Int32.MaxValue);
		this.ZcpPort = rand.Next(0, Int32.MaxValue);
		this.ZalrolinPort = rand.Next(0, Int32.MaxValue);
		// An odd draw makes the certificate present and an even draw makes it null, so repeated
		// calls exercise both branches of the presence flag. The empty-string assignment is
		// immediately replaced.
		if (rand.Next(0, Int32.MaxValue) % 2 != 0) {
			this.PeerPublicCertificate = "";
			this.PeerPublicCertificate = RandomString(rand);
		} else {
			this.PeerPublicCertificate = null;
		}
	}
}
}

namespace Ixdavan.VRA.Serialization {

/// <summary>
/// Same layout as SetPeerVra_SR but nests PeerVraNetworkSettingsV2_SR. For example, identifier 1,
/// owner "o", address "h", ports 1 to 4 and no certificate give
/// &lt;&lt;1&gt;&lt;"o"&gt;&lt;&lt;"h"&gt;&lt;1&gt;&lt;2&gt;&lt;3&gt;&lt;4&gt;&lt;0&gt;&gt;&gt;.
/// </summary>
public class SetPeerVraV2_SR : BaseSerializable {
	public UInt64 PeerRcmIdentifier { get; protected set; }
	public string OwnersIdentifierGuid { get; protected set; }
	public PeerVraNetworkSettingsV2_SR PeerNetworkSettings { get; protected set; }

	/// <summary>
	/// Starts with an empty owner string and a fresh V2 settings object whose certificate is null.
	/// </summary>
	public SetPeerVraV2_SR() {
		this.PeerRcmIdentifier = 0;
		this.OwnersIdentifierGuid = "";
		this.PeerNetworkSettings = new PeerVraNetworkSettingsV2_SR();
	}
	public SetPeerVraV2_SR(UInt64 peerRcmIdentifier, string ownersIdentifierGuid, PeerVraNetworkSettingsV2_SR peerNetworkSettings) {
		this.PeerRcmIdentifier = peerRcmIdentifier;
		this.OwnersIdentifierGuid = ownersIdentifierGuid;
		this.PeerNetworkSettings = peerNetworkSettings;
	}

	public override void Serialize(StreamWriter s) {
		s.Write('<');
		s.Write("<{0:X}>", this.PeerRcmIdentifier);
		// Checked before writing because the owner is emitted between bare double quotes. The
		// outer '<' and the identifier are already in the stream if this throws.
		if (this.OwnersIdentifierGuid.Contains("\"")) {
			throw new Exception("serializer cannot serialize strings with double quotes (\") member name=OwnersIdentifierGuid val=" + this.OwnersIdentifierGuid);
		}
		s.Write("<\"" + this.OwnersIdentifierGuid + "\">");
		// The V2 block may itself throw for a quote in its address or certificate, after this
		// object's first two fields are written.
		this.PeerNetworkSettings.Serialize(s);
		s.Write('>');
	}

	// use the return value to mark when deserialize has come to its end (returns false)
	// method should not be called if end char already reached (returns false) and assumes user does not try to read past the end
	public bool Deserialize(StreamReader s, char containerEndChar) {
		char[] c = new char[2];
		s.Read(c, 0, 1);
		if (c[0] == containerEndChar) {
			return false;
		}
		if (c[0] != '<') {
			throw new FormatException("class serialization does not start with '<'");
		}
		// start deserialization
		UInt64 peerRcmIdentifier = 0;
		// The character checked for '>' below comes right after the nested V2 block's own closing
		// '>', whether or not that block carried a certificate.
		DeserializeUlong(s, '*', out peerRcmIdentifier);
		this.PeerRcmIdentifier = peerRcmIdentifier;
		string ownersIdentifierGuid = "";
		DeserializeString(s, '*', out ownersIdentifierGuid);
		this.OwnersIdentifierGuid = ownersIdentifierGuid;
		// Reading replaces the settings reference with a newly built V2 object instead of filling
		// the existing one.
		PeerVraNetworkSettingsV2_SR peerNetworkSettings = new PeerVraNetworkSettingsV2_SR();
		peerNetworkSettings.Deserialize(s, '*');
		this.PeerNetworkSettings = peerNetworkSettings;
		// finish deserialization
		s.Read(c, 0, 1);
		if (c[0] != '>') {
			throw new FormatException("class serialization does not end with '>'");
		}

		return true;
	}

	// Method sufficient for serialization but not for stream scanning.
	public override void Deserialize(StreamReader s) {
		if (!this.Deserialize(s, '*')) {
			throw new FormatException("main class deserialization failed");
		}
	}

	/// <summary>
	/// Same ordering as the first-generation class, with the V2 settings deciding last, including
	/// their rule that a present certificate sorts before a missing one.
	/// </summary>
	public override int CompareTo(Object o) {
		int val;
		SetPeerVraV2_SR other = (SetPeerVraV2_SR)o;
		val = this.PeerRcmIdentifier.CompareTo(other.PeerRcmIdentifier);
		if (val != 0) {
			return val;
		}
		val = this.OwnersIdentifierGuid.CompareTo(other.OwnersIdentifierGuid);
		if (val != 0) {
			return val;
		}
		val = this.PeerNetworkSettings.CompareTo(other.PeerNetworkSettings);
		if (val != 0) {
			return val;
		}
		// All comparisons matched.
		return 0;
	}

	public override bool Equals(Object obj) {
		if ((null == obj) || GetType() != obj.GetType()) {
			return false;
		}
		return this.CompareTo(obj) == 0;
	}

	/// <summary>
	/// The nested V2 hash adds nothing for a missing certificate, so two messages differing only in
	/// a null versus empty certificate still hash differently through the string hash of "".
	/// </summary>
	public override int GetHashCode() {
		int val = 0;
		unchecked {
			val += this.PeerRcmIdentifier.GetHashCode();
			val += this.OwnersIdentifierGuid.GetHashCode();
			val += this.PeerNetworkSettings.GetHashCode();
		}

		return val;
	}

	public override string ToString() {
		StringBuilder objStringBuilder = new StringBuilder();
		objStringBuilder.Append("<");
		objStringBuilder.Append("PeerRcmIdentifier=");
		objStringBuilder.Append(this.PeerRcmIdentifier.ToString());
		objStringBuilder.Append(" ");
		objStringBuilder.Append("OwnersIdentifierGuid=");
		objStringBuilder.Append(this.OwnersIdentifierGuid.ToString());
		objStringBuilder.Append(" ");
		objStringBuilder.Append("PeerNetworkSettings=");
		objStringBuilder.Append(this.PeerNetworkSettings.ToString());
		objStringBuilder.Append(" ");
		objStringBuilder.Append(">");
		return objStringBuilder.ToString();
	}

	/// <summary>
	/// Half the draws, on average, leave the nested certificate null, per the V2 SetRandom.
	/// </summary>
	public override void SetRandom(Random rand) {
		this.PeerRcmIdentifier = BaseSerializable.NextUInt64(rand);
		this.OwnersIdentifierGuid = RandomString(rand);
		this.PeerNetworkSettings.SetRandom(rand);
	}
}
}

namespace Ixdavan.VRA.Serialization {

/// <summary>
/// Carries only an identifier and the first-generation settings block, with no owner string.
/// Serialize therefore does no quote check of its own, and any exception comes from the stream or
/// the nested settings.
/// </summary>
public class ChangePeerVra_SR : BaseSerializable {
	public UInt64 PeerRcmIdentifier { get; protected set; }
	public PeerVraNetworkSettings_SR PeerNetworkSettings { get; protected set; }

	public ChangePeerVra_SR() {
		this.PeerRcmIdentifier = 0;
		this.PeerNetworkSettings = new PeerVraNetworkSettings_SR();
	}
	public ChangePeerVra_SR(UInt64 peerRcmIdentifier, PeerVraNetworkSettings_SR peerNetworkSettings) {
		this.PeerRcmIdentifier = peerRcmIdentifier;
		this.PeerNetworkSettings = peerNetworkSettings;
	}

	public override void Serialize(StreamWriter s) {
		s.Write('<');
		// For example, identifier 16 is written as <10>, giving <<10> followed by the settings
		// block and the closing '>'.
		s.Write("<{0:X}>", this.PeerRcmIdentifier);
		this.PeerNetworkSettings.Serialize(s);
		s.Write('>');
	}

	// use the return value to mark when deserialize has come to its end (returns false)
	// method should not be called if end char already reached (returns false) and assumes user does not try to read past the end
	public bool Deserialize(StreamReader s, char containerEndChar) {
		char[] c = new char[2];
		s.Read(c, 0, 1);
		if (c[0] == containerEndChar) {
			return false;
		}
		if (c[0] != '<') {
			throw new FormatException("class serialization does not start with '<'");
		}
		// start deserialization
		UInt64 peerRcmIdentifier = 0;
		// The identifier must come first, then the nested block; there is no string field between
		// them, unlike SetPeerVra_SR.
		DeserializeUlong(s, '*', out peerRcmIdentifier);
		this.PeerRcmIdentifier = peerRcmIdentifier;
		PeerVraNetworkSettings_SR peerNetworkSettings = new PeerVraNetworkSettings_SR();
		peerNetworkSettings.Deserialize(s, '*');
		this.PeerNetworkSettings = peerNetworkSettings;
		// finish deserialization
		s.Read(c, 0, 1);
		if (c[0] != '>') {
			throw new FormatException("class serialization does not end with '>'");
		}

		return true;
	}

	// Method sufficient for serialization but not for stream scanning.
	public override void Deserialize(StreamReader s) {
		if (!this.Deserialize(s, '*')) {
			throw new FormatException("main class deserialization failed");
		}
	}

	/// <summary>
	/// Ties on the identifier are broken entirely by the nested settings' CompareTo.
	/// </summary>
	public override int CompareTo(Object o) {
		int val;
		ChangePeerVra_SR other = (ChangePeerVra_SR)o;
		val = this.PeerRcmIdentifier.CompareTo(other.PeerRcmIdentifier);
		if (val != 0) {
			return val;
		}
		val = this.PeerNetworkSettings.CompareTo(other.PeerNetworkSettings);
		if (val != 0) {
			return val;
		}
		// All comparisons matched.
		return 0;
	}

	public override bool Equals(Object obj) {
		if ((null == obj) || GetType() != obj.GetType()) {
			return false;
		}
		return this.CompareTo(obj) == 0;
	}

	public override int GetHashCode() {
		int val = 0;
		unchecked {
			val += this.PeerRcmIdentifier.GetHashCode();
			val += this.PeerNetworkSettings.GetHashCode();
		}

		return val;
	}

	public override string ToString() {
		StringBuilder objStringBuilder = new StringBuilder();
		objStringBuilder.Append("<");
		objStringBuilder.Append("PeerRcmIdentifier=");
		objStringBuilder.Append(this.PeerRcmIdentifier.ToString());
		objStringBuilder.Append(" ");
		objStringBuilder.Append("PeerNetworkSettings=");
		objStringBuilder.Append(this.PeerNetworkSettings.ToString());
		objStringBuilder.Append(" ");
		objStringBuilder.Append(">");
		return objStringBuilder.ToString();
	}

	public override void SetRandom(Random rand) {
		this.PeerRcmIdentifier = BaseSerializable.NextUInt64(rand);
		this.PeerNetworkSettings.SetRandom(rand);
	}
}
}

namespace Ixdavan.VRA.Serialization {

/// <summary>
/// Same shape as ChangePeerVra_SR but with V2 settings. For example, identifier 2, address "h", all
/// ports 0 and certificate "c" give
/// &lt;&lt;2&gt;&lt;&lt;"h"&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;0&gt;&lt;1&gt;&lt;"c"&gt;&gt;&gt;.
/// </summary>
public class ChangePeerVraV2_SR : BaseSerializable {
	public UInt64 PeerRcmIdentifier { get; protected set; }
	public PeerVraNetworkSettingsV2_SR PeerNetworkSettings { get; protected set; }

	public ChangePeerVraV2_SR() {
		this.PeerRcmIdentifier = 0;
		this.PeerNetworkSettings = new PeerVraNetworkSettingsV2_SR();
	}
	public ChangePeerVraV2_SR(UInt64 peerRcmIdentifier, PeerVraNetworkSettingsV2_SR peerNetworkSettings) {
		this.PeerRcmIdentifier = peerRcmIdentifier;
		this.PeerNetworkSettings = peerNetworkSettings;
	}

	public override void Serialize(StreamWriter s) {
		s.Write('<');
		s.Write("<{0:X}>", this.PeerRcmIdentifier);
		// A quote in the nested address or certificate throws here, after '<' and the identifier
		// have already been written.
		this.PeerNetworkSettings.Serialize(s);
		s.Write('>');
	}

	// use the return value to mark when deserialize has come to its end (returns false)
	// method should not be called if end char already reached (returns false) and assumes user does not try to read past the end
	public bool Deserialize(StreamReader s, char containerEndChar) {
		char[] c = new char[2];
		s.Read(c, 0, 1);
		if (c[0] == containerEndChar) {
			return false;
		}
		if (c[0] != '<') {
			throw new FormatException("class serialization does not start with '<'");
		}
		// start deserialization
		UInt64 peerRcmIdentifier = 0;
		DeserializeUlong(s, '*', out peerRcmIdentifier);
		this.PeerRcmIdentifier = peerRcmIdentifier;
		// A fresh V2 object starts with a null certificate, so a block whose presence flag is 0
		// comes back with a null certificate.
		PeerVraNetworkSettingsV2_SR peerNetworkSettings = new PeerVraNetworkSettingsV2_SR();
		peerNetworkSettings.Deserialize(s, '*');
		this.PeerNetworkSettings = peerNetworkSettings;
		// finish deserialization
		s.Read(c, 0, 1);
		if (c[0] != '>') {
			throw new FormatException("class serialization does not end with '>'");
		}

		return true;
	}

	// Method sufficient for serialization but not for stream scanning.
	public override void Deserialize(StreamReader s) {
		if (!this.Deserialize(s, '*')) {
			throw new FormatException("main class deserialization failed");
		}
	}

	/// <summary>
	/// Orders by identifier, then by the V2 settings, whose last criterion is certificate presence
	/// and then certificate text.
	/// </summary>
	public override int CompareTo(Object o) {
		int val;
		ChangePeerVraV2_SR other = (ChangePeerVraV2_SR)o;
		val = this.PeerRcmIdentifier.CompareTo(other.PeerRcmIdentifier);
		if (val != 0) {
			return val;
		}
		val = this.PeerNetworkSettings.CompareTo(other.PeerNetworkSettings);
		if (val != 0) {
			return val;
		}
		// All comparisons matched.
		return 0;
	}

	public override bool Equals(Object obj) {
		if ((null == obj) || GetType() != obj.GetType()) {
			return false;
		}
		return this.CompareTo(obj) == 0;
	}

	public override int GetHashCode() {
		int val = 0;
		unchecked {
			val += this.PeerRcmIdentifier.GetHashCode();
			val += this.PeerNetworkSettings.GetHashCode();
		}

		return val;
	}

	public override string ToString() {
		StringBuilder objStringBuilder = new StringBuilder();
		objStringBuilder.Append("<");
		objStringBuilder.Append("PeerRcmIdentifier=");
		objStringBuilder.Append(this.PeerRcmIdentifier.ToString());
		objStringBuilder.Append(" ");
		objStringBuilder.Append("PeerNetworkSettings=");
		objStringBuilder.Append(this.PeerNetworkSettings.ToString());
		objStringBuilder.Append(" ");
		objStringBuilder.Append(">");
		return objStringBuilder.ToString();
	}

	public override void SetRandom(Random rand) {
		this.PeerRcmIdentifier = BaseSerializable.NextUInt64(rand);
		this.PeerNetworkSettings.SetRandom(rand);
	}
}
}

namespace Ixdavan.VRA.Serialization {

/// <summary>
/// Holds only an identifier; for example, 26 serializes as &lt;&lt;1A&gt;&gt;.
/// </summary>
public class DestroyPeerVra_SR : BaseSerializable {
	public UInt64 PeerRcmIdentifier { get; protected set; }

	public DestroyPeerVra_SR() {
		this.PeerRcmIdentifier = 0;
	}
	public DestroyPeerVra_SR(UInt64 peerRcmIdentifier) {
		this.PeerRcmIdentifier = peerRcmIdentifier;
	}

	public override void Serialize(StreamWriter s) {
		s.Write('<');
		s.Write("<{0:X}>", this.PeerRcmIdentifier);
		s.Write('>');
	}

	// use the return value to mark when deserialize has come to its end (returns false)
	// method should not be called if end char already reached (returns false) and assumes user does not try to read past the end
	public bool Deserialize(StreamReader s, char containerEndChar) {
		char[] c = new char[2];
		s.Read(c, 0, 1);
		if (c[0] == containerEndChar) {
			return false;
		}
		if (c[0] != '<') {
			throw new FormatException("class serialization does not start with '<'");
		}
		// start deserialization
		UInt64 peerRcmIdentifier = 0;
		// The character right after the single identifier field must be the closing '>', or a
		// FormatException follows.
		DeserializeUlong(s, '*', out peerRcmIdentifier);
		this.PeerRcmIdentifier = peerRcmIdentifier;
		// finish deserialization
		s.Read(c, 0, 1);
		if (c[0] != '>') {
			throw new FormatException("class serialization does not end with '>'");
		}

		return true;
	}

	// Method sufficient for serialization but not for stream scanning.
	public override void Deserialize(StreamReader s) {
		if (!this.Deserialize(s, '*')) {
			throw new FormatException("main class deserialization failed");
		}
	}

	public override int CompareTo(Object o) {
		int val;
		DestroyPeerVra_SR other = (DestroyPeerVra_SR)o;
		val = this.PeerRcmIdentifier.CompareTo(other.PeerRcmIdentifier);
		if (val != 0) {
			return val;
		}
		// All comparisons matched.
		return 0;
	}

	public override bool Equals(Object obj) {
		if ((null == obj) || GetType() != obj.GetType()) {
			return false;
		}
		return this.CompareTo(obj) == 0;
	}

	/// <summary>
	/// With one field, the hash is just the identifier's UInt64 hash.
	/// </summary>
	public override int GetHashCode() {
		int val = 0;
		unchecked {
			val += this.PeerRcmIdentifier.GetHashCode();
		}

		return val;
	}

	/// <summary>
	/// Prints the identifier in decimal, so 26 appears as PeerRcmIdentifier=26, followed by a space
	/// before '&gt;'.
	/// </summary>
	public override string ToString() {
		StringBuilder objStringBuilder = new StringBuilder();
		objStringBuilder.Append("<");
		objStringBuilder.Append("PeerRcmIdentifier=");
		objStringBuilder.Append(this.PeerRcmIdentifier.ToString());
		objStringBuilder.Append(" ");
		objStringBuilder.Append(">");
		return objStringBuilder.ToString();
	}

	public override void SetRandom(Random rand) {
		this.PeerRcmIdentifier = BaseSerializable.NextUInt64(rand);
	}
}
}

namespace Ixdavan.VRA.Serialization {

/// <summary>
/// Same one-field layout as DestroyPeerVra_SR, but for a mirror identifier. Both classes write
/// identical text for the same number, so the stream alone does not tell them apart and the reader
/// must know which class to expect.
/// </summary>
public class InitFullSync_SR : BaseSerializable {
	public UInt64 MirrorIdentifier { get; protected set; }

	public InitFullSync_SR() {
		this.MirrorIdentifier = 0;
	}
	public InitFullSync_SR(UInt64 mirrorIdentifier) {
		this.MirrorIdentifier = mirrorIdentifier;
	}

	public override void Serialize(StreamWriter s) {
		s.Write('<');
		// The largest UInt64 value is written as sixteen F digits: <FFFFFFFFFFFFFFFF>.
		s.Write("<{0:X}>", this.MirrorIdentifier);
		s.Write('>');
	}

	// use the return value to mark when deserialize has come to its end (returns false)
	// method should not be called if end char already reached (returns false) and assumes user does not try to read past the end
	public bool Deserialize(StreamReader s, char containerEndChar) {
		char[] c = new char[2];
		s.Read(c, 0, 1);
		if (c[0] == containerEndChar) {
			return false;
		}
		if (c[0] != '<') {
			throw new FormatException("class serialization does not start with '<'");
		}
		// start deserialization
		UInt64 mirrorIdentifier = 0;
		DeserializeUlong(s, '*', out mirrorIdentifier);
		this.MirrorIdentifier = mirrorIdentifier;
		// finish deserialization
		s.Read(c, 0, 1);
		if (c[0] != '>') {
			throw new FormatException("class serialization does not end with '>'");
		}

		return true;
	}

	// Method sufficient for serialization but not for stream scanning.
	public override void Deserialize(StreamReader s) {
		if (!this.Deserialize(s, '*')) {
			throw new FormatException("main class deserialization failed");
		}
	}

	/// <summary>
	/// With one field, equal mirror identifiers make the objects equal.
	/// </summary>
	public override int CompareTo(Object o) {
		int val;
		InitFullSync_SR other = (InitFullSync_SR)o;
		val = this.MirrorIdentifier.CompareTo(other.MirrorIdentifier);
		if (val != 0) {
			return val;
		}
		// All comparisons matched.
		return 0;
	}

	public override bool Equals(Object obj) {
		if ((null == obj) || GetType() != obj.GetType()) {
			return false;
		}
		return this.CompareTo(obj) == 0;
	}

	public override int GetHashCode() {
		int val = 0;
		unchecked {
			val += this.MirrorIdentifier.GetHashCode();
		}

		return val;
	}

	public override string ToString() {
		StringBuilder objStringBuilder = new StringBuilder();
		objStringBuilder.Append("<");
		objStringBuilder.Append("MirrorIdentifier=");
		objStringBuilder.Append(this.MirrorIdentifier.ToString());
		objStringBuilder.Append(" ");
		objStringBuilder.Append(">");
		return objStringBuilder.ToString();
	}

	public override void SetRandom(Random rand) {
		this.MirrorIdentifier = BaseSerializable.NextUInt64(rand);
	}
}
}

namespace Ixdavan.VRA.Serialization {

/// <summary>
/// Carries a mirror identifier, a flag and a checkpoint identifier. For example, mirror 10, flag
/// set and checkpoint 300 give &lt;&lt;A&gt;&lt;1&gt;&lt;12C&gt;&gt;.
/// </summary>
public class SetCriticalCheckpoint_SR : BaseSerializable {
	public UInt64 MirrorIdentifier { get; protected set; }
	public bool IsSet { get; protected set; }
	public UInt64 CheckpointIdentifier { get; protected set; }

	public SetCriticalCheckpoint_SR() {
		this.MirrorIdentifier = 0;
		this.IsSet = false;
		this.CheckpointIdentifier = 0;
	}
	public SetCriticalCheckpoint_SR(UInt64 mirrorIdentifier, bool isSet, UInt64 checkpointIdentifier) {
		this.MirrorIdentifier = mirrorIdentifier;
		this.IsSet = isSet;
		this.CheckpointIdentifier = checkpointIdentifier;
	}

	public override void Serialize(StreamWriter s) {
		s.Write('<');
		s.Write("<{0:X}>", this.MirrorIdentifier);
		// The flag is written as 1 or 0 in the same hex field form as the numbers, and the base
		// bool helper reads it back from this middle position.
		s.Write("<{0:X}>", this.IsSet ? 1 : 0);
		s.Write("<{0:X}>", this.CheckpointIdentifier);
		s.Write('>');
	}

	// use the return value to mark when deserialize has come to its end (returns false)
	// method should not be called if end char already reached (returns false) and assumes user does not try to read past the end
	public bool Deserialize(StreamReader s, char containerEndChar) {
		char[] c = new char[2];
		s.Read(c, 0, 1);
		if (c[0] == containerEndChar) {
			return false;
		}
		if (c[0] != '<') {
			throw new FormatException("class serialization does not start with '<'");
		}
		// start deserialization
		UInt64 mirrorIdentifier = 0;
		DeserializeUlong(s, '*', out mirrorIdentifier);
		this.MirrorIdentifier = mirrorIdentifier;
		bool isSet = false;
		// The flag sits between the two identifiers, so the reads must keep this order; otherwise
		// the checkpoint field would be taken as the flag.
		DeserializeBool(s, '*', out isSet);
		this.IsSet = isSet;
		UInt64 checkpointIdentifier = 0;
		DeserializeUlong(s, '*', out checkpointIdentifier);
		this.CheckpointIdentifier = checkpointIdentifier;
		// finish deserialization
		s.Read(c, 0, 1);
		if (c[0] != '>') {
			throw new FormatException("class serialization does not end with '>'");
		}

		return true;
	}

	// Method sufficient for serialization but not for stream scanning.
	public override void Deserialize(StreamReader s) {
		if (!this.Deserialize(s, '*')) {
			throw new FormatException("main class deserialization failed");
		}
	}

	public override int CompareTo(Object o) {
		int val;
		SetCriticalCheckpoint_SR other = (SetCriticalCheckpoint_SR)o;
		val = this.MirrorIdentifier.CompareTo(other.MirrorIdentifier);
		if (val != 0) {
			return val;
		}
		// Bool ordering puts false before true, so with equal mirrors an unset record sorts ahead
		// of a set one whatever its checkpoint.
		val = this.IsSet.CompareTo(other.IsSet);
		if (val != 0) {
			return val;
		}
		val = this.CheckpointIdentifier.CompareTo(other.CheckpointIdentifier);
		if (val != 0) {
			return val;
		}
		// All comparisons matched.
		return 0;
	}

	public override bool Equals(Object obj) {
		if ((null == obj) || GetType() != obj.GetType()) {
			return false;
		}
		return this.CompareTo(obj) == 0;
	}

	/// <summary>
	/// Boolean.GetHashCode gives 1 for true and 0 for false, so the flag shifts the sum by at most
	/// one.
	/// </summary>
	public override int GetHashCode() {
		int val = 0;
		unchecked {
			val += this.MirrorIdentifier.GetHashCode();
			val += this.IsSet.GetHashCode();
			val += this.CheckpointIdentifier.GetHashCode();
		}

		return val;
	}

	/// <summary>
	/// IsSet prints as True or False, not the 1 or 0 used on the wire.
	/// </summary>
	public override string ToString() {
		StringBuilder objStringBuilder = new StringBuilder();
		objStringBuilder.Append("<");
		objStringBuilder.Append("MirrorIdentifier=");
		objStringBuilder.Append(this.MirrorIdentifier.ToString());
		objStringBuilder.Append(" ");
		objStringBuilder.Append("IsSet=");
		objStringBuilder.Append(this.IsSet.ToString());
		objStringBuilder.Append(" ");
		objStringBuilder.Append("CheckpointIdentifier=");
		objStringBuilder.Append(this.CheckpointIdentifier.ToString());
		objStringBuilder.Append(" ");
		objStringBuilder.Append(">");
		return objStringBuilder.ToString();
	}

	public override void SetRandom(Random rand) {
		this.MirrorIdentifier = BaseSerializable.NextUInt64(rand);
		this.IsSet = rand.Next(0, 1) == 0 ? false : true;
		this.CheckpointIdentifier = BaseSerializable.NextUInt64(rand);
	}
}
}
