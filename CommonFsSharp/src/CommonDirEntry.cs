using CommonFsSharp.Interfaces;
using System.Collections.Generic;

namespace CommonFsSharp
{
    /// <summary>
    /// Base of a file system's directory entries. An entry that carries special attributes (a
    /// device, a socket, a link...) has content the readers do not support.
    /// </summary>
    public abstract class CommonDirEntry
    {
        private readonly List<DirEntryAttribute> m_specialAttributes = new List<DirEntryAttribute>();

        public abstract bool IsFile { get; }
        public abstract string Name { get; }
        public DirEntryAttribute[] SpecialAttributes => m_specialAttributes.ToArray();

        public abstract IFile AsFile();

        protected void AddDirEntryAttribute(DirEntryAttribute attribute)
        {
            m_specialAttributes.Add(attribute);
        }

        protected void EnsureFeaturesSupport()
        {
            if (m_specialAttributes.Count > 0)
            {
                throw new UnsupportedFeatureException($"\"{Name}\" has unsupported features: {string.Join(", ", m_specialAttributes)}");
            }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
