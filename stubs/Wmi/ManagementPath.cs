// Stands in for System.Management's ManagementPath: a WMI object path, \\server\namespace:Class.Key="value",Key2=2,
// or a part of one (a namespace path such as \\.\root\cimv2, a class path, a relative instance path).
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace System.Management
{
    public class ManagementPath
    {
        private readonly List<KeyValuePair<string, string>> m_keys = new List<KeyValuePair<string, string>>();

        public ManagementPath() : this(string.Empty)
        {
        }

        public ManagementPath(string path)
        {
            path = (path ?? string.Empty).Trim();
            string objectPart;
            var colon = path.IndexOf(':');
            if (colon >= 0)
            {
                ParseNamespace(path.Substring(0, colon));
                objectPart = path.Substring(colon + 1);
            }
            else if (path.StartsWith(@"\\") || path.StartsWith("//") || path.IndexOf('\\') >= 0)
            {
                ParseNamespace(path);
                objectPart = string.Empty;
            }
            else
            {
                objectPart = path;
            }
            ParseObject(objectPart);
        }

        internal ManagementPath(string server, string namespacePath, string className, IEnumerable<KeyValuePair<string, string>> keys)
        {
            Server = server;
            NamespacePath = namespacePath;
            ClassName = className;
            m_keys.AddRange(keys);
        }

        public string Server { get; private set; } = string.Empty;

        public string NamespacePath { get; private set; } = string.Empty;

        public string ClassName { get; private set; } = string.Empty;

        public string RelativePath
        {
            get
            {
                if (m_keys.Count == 0)
                {
                    return ClassName;
                }
                var keys = m_keys.Select(key => key.Key + "=\"" + key.Value.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"");
                return ClassName + (m_keys[0].Key.Length == 0 ? string.Empty : ".") + string.Join(",", keys);
            }
        }

        public string Path
        {
            get
            {
                var path = new StringBuilder();
                if (Server.Length > 0)
                {
                    path.Append(@"\\").Append(Server).Append('\\');
                }
                path.Append(NamespacePath);
                if (NamespacePath.Length > 0 && ClassName.Length > 0)
                {
                    path.Append(':');
                }
                return path.Append(RelativePath).ToString();
            }
        }

        internal IList<KeyValuePair<string, string>> Keys => m_keys;

        public override string ToString()
        {
            return Path;
        }

        private void ParseNamespace(string text)
        {
            text = text.Replace('/', '\\');
            if (text.StartsWith(@"\\"))
            {
                var end = text.IndexOf('\\', 2);
                Server = end < 0 ? text.Substring(2) : text.Substring(2, end - 2);
                text = end < 0 ? string.Empty : text.Substring(end + 1);
            }
            NamespacePath = text.Trim('\\');
        }

        private void ParseObject(string text)
        {
            var end = text.IndexOfAny(new[] { '.', '=' });
            ClassName = end < 0 ? text : text.Substring(0, end);
            if (end < 0)
            {
                return;
            }
            if (text[end] == '=')
            {
                ParseKey(string.Empty, text, end + 1);
                return;
            }
            var position = end + 1;
            while (position < text.Length)
            {
                var equals = text.IndexOf('=', position);
                if (equals < 0)
                {
                    throw new ArgumentException("Invalid object path: " + text);
                }
                position = ParseKey(text.Substring(position, equals - position).Trim(), text, equals + 1);
            }
        }

        private int ParseKey(string name, string text, int position)
        {
            var value = new StringBuilder();
            if (position < text.Length && text[position] == '"')
            {
                for (position++; position < text.Length && text[position] != '"'; position++)
                {
                    if (text[position] == '\\' && position + 1 < text.Length)
                    {
                        position++;
                    }
                    value.Append(text[position]);
                }
                if (position >= text.Length)
                {
                    throw new ArgumentException("Invalid object path: " + text);
                }
                position++;
            }
            else
            {
                for (; position < text.Length && text[position] != ','; position++)
                {
                    value.Append(text[position]);
                }
            }
            if (position < text.Length && text[position] != ',')
            {
                throw new ArgumentException("Invalid object path: " + text);
            }
            m_keys.Add(new KeyValuePair<string, string>(name, value.ToString().Trim()));
            return position + 1;
        }
    }
}
