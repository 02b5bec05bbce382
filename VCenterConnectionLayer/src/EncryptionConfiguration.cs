/*
 * Bundles a crypto key ID with a PBM storage-policy profile as read-only values set once in the
 * constructor.
 */
using PbmApi;
using Vim25Api;

namespace VCenterConnectionLayer
{
    public class EncryptionConfiguration
    {
        public EncryptionConfiguration(CryptoKeyId cryptoKey, PbmProfile encryptionStoragePolicy)
        {
            CryptoKey = cryptoKey;
            EncryptionStoragePolicy = encryptionStoragePolicy;
        }

        public CryptoKeyId CryptoKey { get; }
        public PbmProfile EncryptionStoragePolicy { get; }
    }
}
