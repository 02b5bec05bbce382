using System;
using System.Collections.Generic;
using System.IO;

namespace Ixdavan.Infra.Configuration.Tweaks
{
    /// <summary>
    /// Holds the overrides read from tweaks files: one "key=value" a line, '#' starts a comment.
    /// </summary>
    public sealed class TweaksStore : ITweaksStore
    {
        private readonly object m_lock = new object();
        private Dictionary<string, string> m_overrides = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public TweakRef<T> RegisterTweak<T>(string key, T defaultValue, string description)
        {
            return new TweakRef<T>(key, defaultValue, description, ReadOverride);
        }

        public void Load(params string[] files)
        {
            var overrides = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var file in files)
            {
                if (string.IsNullOrEmpty(file) || !File.Exists(file))
                {
                    continue;
                }
                foreach (var rawLine in File.ReadAllLines(file))
                {
                    var line = rawLine.Trim();
                    var separator = line.IndexOf('=');
                    if (line.StartsWith("#") || separator <= 0)
                    {
                        continue;
                    }
                    overrides[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim();
                }
            }
            lock (m_lock)
            {
                m_overrides = overrides;
            }
        }

        private string ReadOverride(string key)
        {
            lock (m_lock)
            {
                return m_overrides.TryGetValue(key, out var value) ? value : null;
            }
        }
    }
}
