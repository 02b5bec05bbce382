using System;
using System.Diagnostics.CodeAnalysis;
using System.Management;

namespace ScvmmBasics.Scvmm.Microsoft.Hosting.Management.WmiManagement
{
    /// <summary>
    ///     Provides base functionalties for the <c>WmiObjectProvider</c>, <c>WmiClassProvider</c>.
    /// </summary>
    public abstract class WmiProviderBase : WmiBase
    {
        /// <summary>
        ///     A member variable to a ManagementObject.
        /// </summary>
        protected ManagementObject ManagementObject;

        #region Constructor

        /// <summary>
        ///     Creates a new instance of the <see cref="WmiBase" />.
        /// </summary>
        protected WmiProviderBase()
        {
        }

        /// <summary>
        ///     Creates the core of the base instance with a new <see cref="ManagementObject" />.
        /// </summary>
        /// <param name="mgmtObject">An existing ManagementObject.</param>
        /// <exception cref="ArgumentNullException">The exception is thrown when <paramref name="mgmtObject" /> isnull.</exception>
        public WmiProviderBase(ManagementObject mgmtObject)
        {
            // The object is stored without cloning; the provider and caller share it, and Dispose
            // on the provider disposes it for both.
            if (mgmtObject == null)
            {
                throw new ArgumentNullException("mgmtObject");
            }

            ManagementObject = mgmtObject;
        }

        /// <summary>
        ///     Creates a new instance of the <see cref="WmiProviderBase" />.
        /// </summary>
        /// <param name="scope">A ManagementScope contained ConnectOptions and NamespacePath.</param>
        /// <param name="path">A new ManagementPath contained WMI object path.</param>
        /// <exception cref="ArgumentNullException">The exception is thrown when <paramref name="scope" />isnull.</exception>
        /// <exception cref="ArgumentNullException">The exception is thrown when <paramref name="path" /> isnull.</exception>
        public WmiProviderBase(ManagementScope scope, ManagementPath path)
        {
            if (scope == null)
            {
                throw new ArgumentNullException("scope");
            }
            if (path == null)
            {
                throw new ArgumentNullException("path");
            }
            // Constructing the ManagementObject does not contact the server; the scope connects
            // lazily in CheckoutConnection.
            ManagementObject = new ManagementObject(scope, path, null);
        }

        /// <summary>
        ///     Creates a new instance of the <see cref="WmiProviderBase" />.
        /// </summary>
        /// <param name="scope">A ManagementScope contained ConnectionOptions and NamespacePath.</param>
        /// <param name="path">A new ManagementPath contained WMI object path in a string format.</param>
        /// <exception cref="ArgumentNullException">The exception is thrown when <paramref name="scope" /> isnull.</exception>
        /// <exception cref="ArgumentNullException">The exception is thrown when <paramref name="path" /> isnull.</exception>
        public WmiProviderBase(ManagementScope scope, string path)
        {
            if (scope == null)
            {
                throw new ArgumentNullException("scope");
            }
            if (path == null)
            {
                throw new ArgumentNullException("path");
            }
            ManagementObject = new ManagementObject(scope, new ManagementPath(path), null);
        }

        #endregion

        #region Internals

        /// <summary>
        ///     Connects the scope of the ManagementObject if it is not connected yet.
        /// </summary>
        internal void CheckoutConnection()
        {
            // Connect can throw when the host is unreachable or the credentials are rejected;
            // callers such as the indexer let that escape unwrapped.
            if (!ManagementObject.Scope.IsConnected)
            {
                ManagementObject.Scope.Connect();
            }
        }

        #endregion


        #region Properties

        /// <inheritdoc />
        [SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods",
            Justification = "This indexer is used to read the whole property.")]
        public override object this[string propertyName] {
            get {
                // Reads need a live connection so that lazily bound objects can fetch their
                // properties.
                CheckoutConnection();
                return ManagementObject[propertyName];
            }
            set {
                // The setter does not connect and only changes the local copy; Update must be
                // called to persist the value.
                ManagementObject[propertyName] = value;
            }
        }

        #endregion
    }
}
