using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Management;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

namespace ScvmmBasics.Scvmm.Microsoft.Hosting.Management.WmiManagement
{
    /// <summary>
    ///     Provides methods to do some common operations with management objects.
    /// </summary>
    public class WmiUtilities
    {
        /// <summary>
        ///     Represents a regex to match the IP address.
        /// </summary>
        private static readonly Regex IPAddressRegex =
            new Regex("^\\d{1,3}\\.\\d{1,3}\\.\\d{1,3}\\.\\d{1,3}",
                RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        ///     Retrieves the name of the current computer.
        /// </summary>
        /// <param name="bufferBuilder">
        ///     A <see @cref="System.Text.StringBuilder" /> buffer object to receive the computer name or
        ///     the node name. If this buffer is too small, the return value is the size of the buffer.
        /// </param>
        /// <param name="nSize">
        ///     A reference parameter must specify the size of the buffer pointed to by the lpBuffer
        ///     parameter.
        /// </param>
        /// <returns></returns>
        [DllImport("kernel32.dll", EntryPoint = "GetComputerName", CharSet = CharSet.Auto)]
        private static extern bool GetComputerName(StringBuilder bufferBuilder, int[] nSize);

        /// <summary>
        ///     Builds the WMI connection options with the specified credential.
        /// </summary>
        /// <param name="credential">A network credential.</param>
        /// <returns>The connection option with specified credential and default level.</returns>
        /// <exception cref="ArgumentNullException">This exception is thrown when <paramref name="credential" />is null.</exception>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods",
            MessageId = "0", Justification = "Argument is used to connect a namesapce.")]
        public static ConnectionOptions BuildConnectionOptions(NetworkCredential credential)
        {
            if (credential == null)
            {
                throw new ArgumentNullException("credential");
            }

            // PacketPrivacy encrypts WMI traffic and Impersonate lets the server act with these
            // credentials; the authority string uses the NTLMDOMAIN prefix, for example
            // "NTLMDOMAIN:corp" for domain corp.
            return new ConnectionOptions
                   {
                       Username = credential.UserName,
                       Password = credential.Password,
                       Authority = string.Format("NTLMDOMAIN:{0}", credential.Domain),
                       Impersonation = ImpersonationLevel.Impersonate,
                       Authentication = AuthenticationLevel.PacketPrivacy
                   };
        }

        /// <summary>
        ///     Converts an object whose value could exist in a ManagementObject to a string.
        /// </summary>
        /// <param name="value">An object to be converted.</param>
        /// <returns>A string whose value come from th parameter.</returns>
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters",
            MessageId = "cmdBuilder.AppendFormat(System.String,System.Object,System.Object)",
            Justification = "The filter for VMM server need to match the role name.")]
        public static string ConvertToString(object value)
        {
            // Null becomes an empty string, not the text "null".
            if (value == null)
            {
                return string.Empty;
            }
            var valueType = value.GetType();

            // if the value is an array
            if (valueType.IsArray)
            {
                var cmdBuilder = new StringBuilder();
                cmdBuilder.Append("{");

                // Converts the array element into string
                var elementType = valueType.GetElementType();
                // Each element uses format {0}{1}, where {1} is the separator; strings are quoted
                // and bytes printed as lowercase hex.
                var strFormat = "{0}{1}";
                if (elementType == typeof(string))
                {
                    strFormat = "\"{0}\"{1}";
                }
                else if (elementType.IsPrimitive)
                {
                    if (elementType == typeof(byte) || elementType == typeof(sbyte))
                    {
                        // For example a byte array {1, 255} renders as "{0x1, 0xff}", because the
                        // hex format does not pad to two digits.
                        strFormat = "0x{0:x}{1}";
                    }
                }

                var array = (Array) value;
                for (var i = 0; i < array.Length; i++)
                {
                    // The separator is omitted after the last element, so {"a","b"} renders as
                    // "{\"a\", \"b\"}".
                    cmdBuilder.AppendFormat(strFormat, array.GetValue(i), i < (array.Length - 1) ? ", " : string.Empty);
                }

                // Only an empty array leaves the builder at length 1, so it renders as "{ }"
                // rather than "{}".
                if (cmdBuilder.Length == 1)
                {
                    cmdBuilder.Append(" ");
                }
                cmdBuilder.Append("}");
                return cmdBuilder.ToString();
            }
            if (valueType == typeof(string))
            {
                // A lone string is also quoted, so "x" becomes "\"x\"", matching the quoting of
                // string array elements.
                return string.Format("\"{0}\"", value);
            }
            return value.ToString();
        }

        /// <summary>
        ///     Determines whether the specified machine name cannot be resolved to localhost.
        /// </summary>
        /// <param name="machineName">A specified machine name.</param>
        /// <returns>'true' is the specified machine name is a remote machine,otherwise 'false'.</returns>
        /// <exception cref="ArgumentNullException">This exception is thrown when <paramref name="machineName" /> is null.</exception>
        /// <exception cref="ArgumentException">This exception thrown when <paramref name="machineName" /> is emptyis .</exception>
        public static bool IsRemoteMachine(string machineName)
        {
            if (machineName == null)
            {
                throw new ArgumentNullException("machineName");
            }
            if (machineName.Length == 0)
            {
                throw new ArgumentException("The machine name is not specified.", "machineName");
            }

            var sb = new StringBuilder(256);
            // Eliminates the beginning escape notations
            if (machineName.StartsWith("\\"))
            {
                // Any name starting with a backslash loses two characters, for example "\\\\host"
                // becomes "host".
                machineName = machineName.Substring(2);
            }

            // The '.' means local host
            if (machineName == ".")
            {
                // Returns before the name lookup, so "." or "\\\\." is treated as local without a
                // system call.
                return false;
            }

            // Gets the local computer name
            GetComputerName(sb, new []{ sb.Capacity });

            // Test if the format of the specified machine name is an IP string
            if (IPAddressRegex.IsMatch(machineName))
            {
                // Determine whether an identified IP address match with local computer name
                var hostEntry = Dns.GetHostEntry(machineName);
                // A comparison that ignores case and culture, so "HOST" and "host" are the same
                // machine.
                if (string.Compare(sb.ToString(), hostEntry.HostName.Split('.')[0], true, CultureInfo.InvariantCulture) == 0)
                {
                    return false;
                }
                return true;
            }
            // Non-IP names are compared directly with the local computer name; a fully qualified
            // name such as "host.domain" therefore counts as remote.
            return string.Compare(sb.ToString(), machineName, true, CultureInfo.InvariantCulture) == 0 ? false : true;
        }

        /// <summary>
        ///     Parses a formated string as a WMI path to a collection of WMI properties.
        /// </summary>
        /// <param name="relativePath">The relative path of WMI object.</param>
        /// <param name="className">The class name.</param>
        /// <returns>
        ///     <see cref="WmiPropertyValueCollection" />
        ///     The instance of the collection with data that are parsed from input parameters.
        /// </returns>
        /// <exception cref="ArgumentNullException">This exception is thrown when <paramref name="relativePath" /> is null.</exception>
        /// <exception cref="ArgumentNullException">This exception is thrown when <paramref name="className" />is null.</exception>
        [SuppressMessage("Microsoft.Globalization", "CA1308:NormalizeStringsToUppercase",
            Justification = "This action is needed to parse a character.")]
        public static WmiPropertyValueCollection Parse(string relativePath, string className)
        {
            // Removes "ClassName." anywhere in the path, then splits on commas; for example
            // Cls.Id="1",Name="a" becomes Id and 1, Name and a. A comma inside a quoted value
            // splits that value.
            var keyArray = relativePath.Replace(className + ".", string.Empty).Split(',');
            var properties = new WmiPropertyValueCollection();

            for (var j = 0; j < keyArray.Length; ++j)
            {
                // Quotes become spaces, then trimming removes them together with dots, so values
                // that start or end with '.' lose those characters as well.
                keyArray[j] = keyArray[j].Replace('"', ' ');
                var pair = keyArray[j].Split('=');
                for (var i = 0; i < pair.Length; ++i)
                {
                    if (pair[i] != null)
                    {
                        pair[i] = pair[i].Trim(new[] {'.', ' '});
                    }
                }
                // A segment with no '=' leaves pair with a single element, and pair[1] throws
                // IndexOutOfRangeException; a null path or class name throws
                // NullReferenceException.
                properties.Add(pair[0], pair[1]);
            }
            return properties;
        }

        /// <summary>
        ///     Determines whether the specified type is derived from another type.
        /// </summary>
        /// <param name="objectType">The specified object type.</param>
        /// <param name="baseType">The specified base type.</param>
        /// <returns>'true' if the specified type is dervied from another type,otherwise 'false'.</returns>
        public static bool IsDerivedFrom(Type objectType, Type baseType)
        {
            var selectType = objectType;
            // For an interface objectType the BaseType chain ends in null rather than
            // typeof(object), and the loop then dereferences null; a baseType of object always
            // yields false.
            while (selectType != typeof(object))
            {
                if (selectType == baseType)
                {
                    return true;
                }
                selectType = selectType.BaseType;
            }
            return false;
        }

        /// <summary>
        ///     Determines whether the specified string is null or has a length of 0.
        /// </summary>
        /// <param name="stringValue">A specified string.</param>
        /// <returns>
        ///     'true' if the specified string is null or its length is 0;otherwise,
        ///     'false'.
        /// </returns>
        public static bool IsBlankString(string stringValue)
        {
            return stringValue == null || stringValue.Length == 0;
        }

        /// <summary>
        ///     Checks whether the specified string value is a digit string.
        /// </summary>
        /// <param name="digitString">A specified string value.</param>
        /// <returns>'true' if the string is a digit string,otherwise 'false'.</returns>
        public static bool IsDigitString(string digitString)
        {
            if (digitString == null || digitString == string.Empty)
            {
                return false;
            }

            foreach (var ch in digitString.ToCharArray())
            {
                // char.IsDigit accepts Unicode decimal digits from other scripts, not only '0' to
                // '9'.
                if (!char.IsDigit(ch))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        ///     Checks whether the specified string is a Hex string.
        /// </summary>
        /// <param name="hexString">The specified string.</param>
        /// <returns>'true' if the specified string is a Hex string,otherwise 'false'.</returns>
        public static bool IsHexString(string hexString)
        {
            if (hexString == null || hexString == string.Empty)
            {
                return false;
            }

            foreach (var ch in hexString.ToCharArray())
            {
                if (!IsHexDigit(ch))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        ///     Determines whether the specified character is hex digit.
        /// </summary>
        /// <param name="character">The specified character.</param>
        /// <returns>'true' if the specified character is a hex digit,otherwise 'false'.</returns>
        public static bool IsHexDigit(char character)
        {
            if ((character >= '0' && character <= '9') ||
                (character >= 'A' && character <= 'F') ||
                (character >= 'a' && character <= 'f'))
            {
                return true;
            }
            return false;
        }
    }
}
