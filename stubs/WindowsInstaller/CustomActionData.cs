// Stands in for the Windows Installer API (DTF): the "Key=Value;Key=Value" data a deferred custom action
// receives; ";;" inside a value stands for one ';'.
using System.Collections.Generic;
using System.Text;

namespace Microsoft.Deployment.WindowsInstaller
{
    public sealed class CustomActionData : Dictionary<string, string>
    {
        public CustomActionData(string keyValueList)
        {
            var text = keyValueList ?? string.Empty;
            var item = new StringBuilder();
            for (var i = 0; i < text.Length; i++)
            {
                if (text[i] != ';')
                {
                    item.Append(text[i]);
                }
                else if (i + 1 < text.Length && text[i + 1] == ';')
                {
                    item.Append(';');
                    i++;
                }
                else
                {
                    AddItem(item.ToString());
                    item.Clear();
                }
            }
            AddItem(item.ToString());
        }

        private void AddItem(string item)
        {
            var separator = item.IndexOf('=');
            if (separator > 0)
            {
                this[item.Substring(0, separator)] = item.Substring(separator + 1);
            }
        }
    }
}
