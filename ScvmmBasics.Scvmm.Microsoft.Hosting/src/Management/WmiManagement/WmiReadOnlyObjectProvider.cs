using System;
using System.Management;

namespace ScvmmBasics.Scvmm.Microsoft.Hosting.Management.WmiManagement
{
    /// <summary>
    ///     Provides basic functionalities for the Readonly Wmi Object.
    /// </summary>
    public class WmiReadOnlyObjectProvider : WmiReadonlyProviderBase
    {
        #region Constructor

        /// <summary>
        ///     Creates a new instance of the <see cref="WmiReadOnlyObjectProvider" /> class.
        /// </summary>
        /// <param name="mgmtObject">An existing ManagementObject.</param>
        public WmiReadOnlyObjectProvider(ManagementBaseObject mgmtObject) : base(mgmtObject)
        {
        }

        /// <summary>
        ///     Cast Wmi Readonly object into <see cref="ManagementBaseObject" /> .
        /// </summary>
        /// <param name="Provider">An object of <see cref="WmiReadOnlyObjectProvider" />.</param>
        /// <returns>
        ///     of <see cref="ManagementBaseObject" />
        /// </returns>
        public static implicit operator ManagementBaseObject(WmiReadOnlyObjectProvider Provider)
        {
            if (Provider is null)
            {
                return null;
            }
            // A clone is returned so that the caller can change it without affecting this
            // provider.
            return (ManagementBaseObject) Provider.ManagementObject.Clone();
        }

        /// <summary>
        ///     Cast Wmi ManagementBase Object to <see cref="WmiReadOnlyObjectProvider" />.
        /// </summary>
        /// <param name="mgmtObject">An object of <see cref="ManagementBaseObject" />.</param>
        /// <returns>
        ///     of <see cref="WmiReadOnlyObjectProvider" />
        /// </returns>
        public static implicit operator WmiReadOnlyObjectProvider(ManagementBaseObject mgmtObject)
        {
            if (mgmtObject is null)
            {
                return null;
            }

            // The clone gives the new provider its own copy, separate from the argument.
            return new WmiReadOnlyObjectProvider((ManagementBaseObject) mgmtObject.Clone());
        }

        #endregion
    }
}
