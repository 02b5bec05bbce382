/*
 * Holds the settings and tweaks reader, both required, and resolves the text encoding once at
 * construction. An encoding set in the settings wins, then one named by the tweaks, then UTF-8.
 * The chosen encoding's name is logged.
 */
using System;
using System.Text;
using Ixdavan.Infra.Configuration.Tweaks;
using Ixdavan.Infra.Log;

namespace XfsSharp.Configuration
{
    internal interface IXfsConfiguration
    {
        XfsSettings      Settings { get; }
        IXfsTweaksReader TweaksReader { get; }
    }
    
    internal sealed class XfsConfiguration : IXfsConfiguration
    {
        private static readonly Logger s_logger = LogManager.GetCurrentClassLogger();
        
        public XfsSettings Settings { get; }
        public IXfsTweaksReader TweaksReader { get; }
        public Encoding TextEncoding { get; }
        
        public XfsConfiguration(XfsSettings settings, IXfsTweaksReader tweaksReader)
        {
            Settings           = settings           ?? throw new ArgumentNullException(nameof(settings));
            TweaksReader       = tweaksReader       ?? throw new ArgumentNullException(nameof(tweaksReader));
            TextEncoding = Settings.TextEncoding ?? TryGetTextEncodingFromTweaks(TweaksReader) ?? Encoding.UTF8;
            s_logger.Info("Xfs is configured with: {0}={1}", "TextEncoding", TextEncoding.EncodingName);
        }

        /// <summary>
        /// Returns null for a missing name, or for one that Encoding.GetEncoding rejects with
        /// ArgumentException, logging a warning in that case. Either way the ?? chain in the
        /// constructor falls through to UTF-8 instead of throwing.
        /// </summary>
        private static Encoding TryGetTextEncodingFromTweaks(IXfsTweaksReader tweaksReader)
        {
            var textEncodingName = tweaksReader.TextEncodingName;
            if (string.IsNullOrEmpty(textEncodingName))
            {
                return null;
            }
            try
            {
                return Encoding.GetEncoding(textEncodingName);
            }
            catch (ArgumentException ex)
            {
                s_logger.Warn(ex, "Encoding {0} is not supported", textEncodingName);
                return null;
            }
        }
    }
}
