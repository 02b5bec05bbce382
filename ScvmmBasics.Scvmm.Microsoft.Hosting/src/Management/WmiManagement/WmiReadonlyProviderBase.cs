using System;
using System.Diagnostics.CodeAnalysis;
using System.Management;

namespace ScvmmBasics.Scvmm.Microsoft.Hosting.Management.WmiManagement
{
    /// <summary>
    ///     Provides base functionalties for the <c>WmiOnlyReadObjectProvider</c>.
    /// </summary>
    public abstract class WmiReadonlyProviderBase : WmiBase
    {
        /// <summary>
        ///     A member variable to a ManagementBaseObject Provider.
        /// </summary>
        protected ManagementBaseObject ManagementObject;

        #region Constructors

        /// <summary>
        ///     Creates a new instance of <see cref="WmiBase" />.
        /// </summary>
        protected WmiReadonlyProviderBase()
        {
        }

        /// <summary>
        ///     Creates the core of the base instance with a new <see cref="ManagementBaseObject" />.
        /// </summary>
        /// <param name="mgmtObject">An existing ManagementBaseObject.</param>
        /// <exception cref="ArgumentNullException">This exception is thrown when <paramref name="mgmtObject" /> is null.</exception>
        public WmiReadonlyProviderBase(ManagementBaseObject mgmtObject)
        {
            if (mgmtObject == null)
            {
                throw new ArgumentNullException("mgmtObject");
            }
            // The object is stored as given, so any later change made by whoever owns the argument
            // shows through this provider.
            ManagementObject = mgmtObject;
        }

        #endregion

        #region Properties

        /// <inheritdoc />
        [SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods",
            Justification = "This indexer is used to read the whole property.")]
        public override object this[string propertyName] {
            get => ManagementObject[propertyName];
            // All writes throw; the readonly base offers no way to change a property.
            set => throw new HostingManagementException("Not Supported");
        }

        #endregion
    }
}
