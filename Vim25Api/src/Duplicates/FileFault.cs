/*
 * Base fault for the file-related faults. It carries one file string. Its XmlInclude list lets
 * XmlSerializer map each listed subtype, such as FileNotFound or NoDiskSpace, to and from an
 * xsi:type attribute.
 */
namespace Vim25Api
{
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// XmlSerializer rejects a derived instance whose type is not named here when it is assigned to
    /// a FileFault-typed member. A new subclass therefore needs its own XmlInclude entry.
    /// </summary>
    [DataContract]
    [XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(CannotAccessFile))]
    [XmlInclude(typeof(CannotCreateFile))]
    [XmlInclude(typeof(CannotDeleteFile))]
    [XmlInclude(typeof(DirectoryNotEmpty))]
    [XmlInclude(typeof(FileAlreadyExists))]
    [XmlInclude(typeof(FileLocked))]
    [XmlInclude(typeof(FileNameTooLong))]
    [XmlInclude(typeof(FileNotFound))]
    [XmlInclude(typeof(FileNotWritable))]
    [XmlInclude(typeof(FileTooLarge))]
    [XmlInclude(typeof(IncorrectFileType))]
    [XmlInclude(typeof(NetworkCopyFault))]
    [XmlInclude(typeof(NoDiskSpace))]
    [XmlInclude(typeof(NotADirectory))]
    [XmlInclude(typeof(NotAFile))]
    [XmlInclude(typeof(TooManyConcurrentNativeClones))]
    [XmlInclude(typeof(TooManyNativeCloneLevels))]
    [XmlInclude(typeof(TooManyNativeClonesOnFile))]
    [System.Serializable()]
    public class FileFault : VimFault
    {
        
        /// <summary>
        /// This string is inherited by every subtype. When it is null, no file element is written.
        /// </summary>
        [DataMember]
        [XmlElement(IsNullable=false)]
        public string file
        {
            get;
            set;
        }
    }
}
