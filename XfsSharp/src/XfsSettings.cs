using System.ComponentModel;
using System.Text;
using CommonFsSharp;

namespace XfsSharp
{
    public sealed class XfsSettings : FileSystemSettings
    {
        /// <summary>
        /// Copies the base defaults and keeps journal processing on.
        /// </summary>
        public static XfsSettings Default { get; } = new XfsSettings(FileSystemSettings.Default)
        {
            DisableJournalProcessing = false
        };

        /// <summary>
        /// Specific (optional) text encoding which will be used for cases we need to use it
        /// If not defined - system default text encoding will be used
        /// </summary>
        [DefaultValue(null)] public Encoding TextEncoding { get; set; }
        /// <summary>
        /// Copies the base settings first, then the encoding.
        /// </summary>
        public XfsSettings(XfsSettings other) : this((FileSystemSettings)other)
        {
            TextEncoding = other.TextEncoding;
        }

        /// <summary>
        /// Copies only DisableJournalProcessing, so TextEncoding stays null.
        /// </summary>
        public XfsSettings(FileSystemSettings other)
        {
            DisableJournalProcessing = other.DisableJournalProcessing;
        }

        public XfsSettings()
        {
        }
    }
}
