/*
 * Snapshots the five XFS tweak values from the tweaks repository into get-only properties at
 * construction, and logs each tweak's name and value. Values are read only once, so later changes
 * to the tweaks are not seen by an existing instance. XfsConfiguration depends only on the
 * interface.
 */
using Ixdavan.Infra;
using Ixdavan.Infra.Log;

namespace XfsSharp.Configuration
{
    internal interface IXfsTweaksReader
    {
        bool   VerifySuperBlockFeatures { get; }
        bool   VerifyMetadataWithChecksum { get; }
        string TextEncodingName { get; }
        bool   EnableTracing { get; }
        bool   VerboseTracing { get; }
    }

    internal sealed class XfsTweaksReader : IXfsTweaksReader
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();
        
        public bool   VerifySuperBlockFeatures { get; }
        public bool   VerifyMetadataWithChecksum { get; }
        public string TextEncodingName { get; }
        public bool   EnableTracing { get; }
        public bool   VerboseTracing { get; }

        public XfsTweaksReader()
        {
            var verifySuperBlockFeatures = Tweaks.Get<XfsTweaksRepository>().VerifySuperBlockFeatures;
            var verifyMetadataWithChecksum = Tweaks.Get<XfsTweaksRepository>().VerifyMetadataWithChecksum;
            var textEncodingName = Tweaks.Get<XfsTweaksRepository>().TextEncodingName;
            var enableTracing = Tweaks.Get<XfsTweaksRepository>().EnableTracing;
            var verboseTracing = Tweaks.Get<XfsTweaksRepository>().VerboseTracing;
            
            VerifySuperBlockFeatures = verifySuperBlockFeatures.Value;
            VerifyMetadataWithChecksum = verifyMetadataWithChecksum.Value;
            // Blank or whitespace-only names become null, so XfsConfiguration treats them as unset
            // and falls back to UTF-8 without attempting a lookup. Otherwise a name like "  "
            // would reach Encoding.GetEncoding and log a warning.
            TextEncodingName = string.IsNullOrWhiteSpace(textEncodingName.Value) ? null : textEncodingName.Value;
            EnableTracing = enableTracing.Value;
            VerboseTracing = verboseTracing.Value;
            
            // Logs the raw tweak values, so an empty encoding name appears here even though the
            // property holds null.
            s_logger.Info(
                "Xfs will use the following tweaks: {0}={1}, {2}={3}, {4}={5}, {6}={7}, {8}={9}",
                verifySuperBlockFeatures.Name, verifySuperBlockFeatures.Value,
                verifyMetadataWithChecksum.Name, verifyMetadataWithChecksum.Value,
                textEncodingName.Name, textEncodingName.Value,
                enableTracing.Name, enableTracing.Value,
                verboseTracing.Name, verboseTracing.Value
            );
        }
    }
}
