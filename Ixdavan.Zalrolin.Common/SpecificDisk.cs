namespace Ixdavan.Zalrolin.Common
{
    /// <summary>
    /// A disk as the guest sees it, named by its serial.
    /// </summary>
    public class SpecificDisk
    {
        public SpecificDisk(string serial)
        {
            Serial = serial;
        }

        public string Serial { get; private set; }

        public override bool Equals(object obj)
        {
            var other = obj as SpecificDisk;
            return other != null && string.Equals(Serial, other.Serial, System.StringComparison.OrdinalIgnoreCase);
        }

        public override int GetHashCode()
        {
            return Serial?.ToLowerInvariant().GetHashCode() ?? 0;
        }

        public override string ToString()
        {
            return Serial;
        }
    }
}
