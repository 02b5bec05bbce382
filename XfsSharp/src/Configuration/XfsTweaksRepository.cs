/*
 * Registers the five XFS tweaks in the given store, each with its name, default value and
 * description. It keeps the returned references, which XfsTweaksReader later reads. All four
 * boolean tweaks default to true.
 */
using Ixdavan.Infra;
using Ixdavan.Infra.Configuration.Tweaks;

namespace XfsSharp.Configuration
{
    internal sealed class XfsTweaksRepository : TweaksRepositoryBase
    {
        public TweakRef<bool> VerifySuperBlockFeatures { get; }
        public TweakRef<bool> VerifyMetadataWithChecksum { get; }
        public TweakRef<string> TextEncodingName { get; }
        public TweakRef<bool> EnableTracing { get; }
        public TweakRef<bool> VerboseTracing { get; }

        public XfsTweaksRepository(ITweaksStore store) : base(store)
        {
            VerifySuperBlockFeatures = store.RegisterTweak(
                "t_XfsVerifySuperBlockFeatures",
                true,
                "t_XfsVerifySuperBlockFeatures - Will verify superblock features"
            );
            
            VerifyMetadataWithChecksum = store.RegisterTweak(
                "t_XfsVerifyMetadataWithChecksum",
                true,
                "t_XfsVerifyMetadataWithChecksum - Will metadata be verified via checksum (if available)"
            );

            // XfsTweaksReader turns the empty default into null, and XfsConfiguration then uses
            // UTF-8 unless the settings supply an encoding.
            TextEncodingName = store.RegisterTweak(
                "t_XfsTextEncodingName",
                string.Empty,
                "t_XfsTextEncodingName - Encoding used to store textual values (leave empty utf-8)"
            );

            EnableTracing = store.RegisterTweak(
                "t_XfsEnableTracing",
                true,
                "t_XfsEnableTracing - Will enable tracing of operations"
            );
            
            VerboseTracing = store.RegisterTweak(
                "t_XfsVerboseTracing",
                true,
                "t_XfsVerboseTracing - Will enable verbose tracing of operations"
            );
        }
        
    }
}
