using System.Runtime.Serialization;
using Ixdavan.Infra.Diagnostics;
using Ixdavan.Zalrolin.Common;

namespace ZcmCommon.VisualObject
{
    [System.Serializable]
    [DataContract]
    public class ZcmAboutScreenVisualObject
    {
        [DataMember]
        public string Version { get; private set; }

        /// <summary>
        /// Keeps only the version string with build, not the version object. ixdavanVersion must
        /// be non-null.
        /// </summary>
        public ZcmAboutScreenVisualObject(IxdavanVersion ixdavanVersion)
        {
            this.Version = ixdavanVersion.GetExternalVersionStringWithBuild();
        }

        public override string ToString()
        {
            return string.Format("ZcmAboutScreenVisualObject: Version={0}", Version);
        }
    }
}
