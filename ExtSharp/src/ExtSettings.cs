/*
 * Ext-specific settings built from generic file-system settings; both copy constructors take only
 * DisableJournalProcessing from the source.
 */
using CommonFsSharp;

namespace ExtSharp;
public class ExtSettings : FileSystemSettings
{
    public static ExtSettings Default => s_default;

    /// <summary>
    /// Turns journal processing on, whatever the generic default says.
    /// </summary>
    private static readonly ExtSettings s_default = new ExtSettings(FileSystemSettings.Default){ DisableJournalProcessing = false };

    public ExtSettings(ExtSettings other) : this((FileSystemSettings) other)
    {
    }

    public ExtSettings(FileSystemSettings other)
    {
        DisableJournalProcessing = other.DisableJournalProcessing;
    }

    public ExtSettings()
    {
    }
}
