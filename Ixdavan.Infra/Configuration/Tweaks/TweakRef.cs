using System;

namespace Ixdavan.Infra.Configuration.Tweaks
{
    /// <summary>
    /// One registered tweak: its value is the store's override for its key, or its default.
    /// </summary>
    public sealed class TweakRef<T>
    {
        private readonly Func<string, string> m_readOverride;

        internal TweakRef(string name, T defaultValue, string description, Func<string, string> readOverride)
        {
            Name = name;
            DefaultValue = defaultValue;
            Description = description;
            m_readOverride = readOverride;
        }

        public string Name { get; }
        public T DefaultValue { get; }
        public string Description { get; }

        public T Value
        {
            get
            {
                var text = m_readOverride(Name);
                return text == null ? DefaultValue : Convert(text);
            }
        }

        public static implicit operator T(TweakRef<T> tweak)
        {
            return tweak.Value;
        }

        public override string ToString()
        {
            return Name + "=" + Value;
        }

        private static T Convert(string text)
        {
            var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (type == typeof(bool) && int.TryParse(text, out var number))
            {
                return (T)(object)(number != 0);
            }
            if (type.IsEnum)
            {
                return (T)Enum.Parse(type, text, true);
            }
            return (T)System.Convert.ChangeType(text, type, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
