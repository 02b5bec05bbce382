using System;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Management;
using System.Runtime.Serialization;

namespace ScvmmBasics.Scvmm.Microsoft.Hosting.Management.WmiManagement
{
    /// <summary>
    ///     Provides basic functionalities for the WMI Object.
    /// </summary>
    public class WmiObjectProvider : WmiProviderBase, IDisposable
    {
        #region Constructors

        /// <summary>
        ///     Creates a new WmiObject.
        /// </summary>
        /// <param name="mgmtObject">WMI ManagementObject.</param>
        /// <exception cref="InvalidOperationException">The exception is thrown when 'Scope' is null.</exception>
        public WmiObjectProvider(ManagementObject mgmtObject) : base(mgmtObject)
        {
            // A class instance built by CreateFromClassName also passes through here, so the scope
            // must be set before this constructor runs; every later call reads Scope without a
            // null check.
            if (mgmtObject.Scope == null)
            {
                throw new InvalidOperationException(
                    string.Format(
                        "Cannot create connected {0} because its operation scope is not specified.",
                        typeof(WmiObjectProvider).Name));
            }
        }

        /// <summary>
        ///     Creates a new WmiObject.
        /// </summary>
        /// <param name="scope">The scope to be connected.</param>
        /// <param name="path">The path of WMI object.</param>
        /// <exception cref="ArgumentNullException">The exception is thrown when <paramref name="scope" />isnull.</exception>
        /// <exception cref="ArgumentNullException">The exception is thrown when <paramref name="path" /> isnull.</exception>
        public WmiObjectProvider(ManagementScope scope, ManagementPath path) : base(scope, path)
        {
        }

        /// <summary>
        ///     Creates a new WmiObject with the connection scope,path and default connect options.
        /// </summary>
        /// <param name="scope">The scope to be connected.</param>
        /// <param name="path">The path of WMI object.</param>
        public WmiObjectProvider(ManagementScope scope, string path) : base(scope, path)
        {
        }

        #endregion


        #region Methods

        /// <summary>
        ///     Compares the new <see cref="ManagementObject" /> with the existing one, if not equal,
        ///     the existing one is replaced with the new <see cref="ManagementObject" />.
        /// </summary>
        /// <param name="mgmtObject">The new ManagementObject to be compared.</param>
        /// <returns>'true' if the existing ManagementObject is replaced with new one,otherwise 'false'.</returns>
        public bool CompareExchange(ManagementObject mgmtObject)
        {
            // Equality is delegated to ManagementObject.Equals; a null argument compares unequal
            // and is stored, so later members that dereference ManagementObject will throw.
            if (!ManagementObject.Equals(mgmtObject))
            {
                // The new object replaces the old reference without disposing it; the caller keeps
                // ownership of the previous instance.
                ManagementObject = mgmtObject;
                return true;
            }
            return false;
        }

        /// <summary>
        ///     Creates a <see cref="ManagementObject" /> with the specified query and updates the ManagementObject.
        /// </summary>
        /// <param name="queryString">A WMI query to create an object.</param>
        /// <returns>'true' when a ManagementObject is compared and replaced,otherwise 'false'.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods",
            MessageId = "0", Justification = "This arg is used to build a ManagementObject.")]
        public bool CompareExchange(string queryString)
        {
            // InfiniteTimeout means the enumeration can block indefinitely when the server does
            // not answer.
            return CompareExchange(queryString, ManagementOptions.InfiniteTimeout);
        }

        /// <summary>
        ///     Creates a <see cref="ManagementObject" /> with the specified query and updates the ManagementObject.
        /// </summary>
        /// <param name="queryString">A WMI query to create an object.</param>
        /// <param name="options">Options specified as an EnumerationOptions object.</param>
        /// <returns>'true' when a ManagementObject is compared and replaced,otherwise 'false'.</returns>
        [SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods",
            Justification = "This method compare the WMI object.")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods",
            MessageId = "0", Justification = "This arg is used to build ManagementObject.")]
        public bool CompareExchange(string queryString, EnumerationOptions options)
        {
            try
            {
                // The query is built against the class of the current object, so the replacement
                // object is always of the same class even if the condition text names another.
                var selectQuery = new SelectQuery(ClassName, queryString);
                var searcher = new ManagementObjectSearcher(Scope, selectQuery, options);
                var objectCollection = searcher.Get();
                // Only the first result is taken; further matches are ignored and their order
                // depends on the server.
                foreach (ManagementObject mgmtObject in objectCollection)
                {
                    // The old object is replaced unconditionally here, unlike the single-argument
                    // overload, so true means "found", not "changed".
                    ManagementObject = mgmtObject;
                    // There should be only one item in the managementObject.
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Every failure, including timeouts and bad query text, surfaces as
                // HostingManagementException with the original as inner exception.
                throw new HostingManagementException(ex.Message, ex);
            }
            // An empty result leaves the current object untouched.
            return false;
        }

        /// <summary>
        ///     Creates a <see cref="ManagementObject" /> with the specified query and updates the ManagementObject.
        /// </summary>
        /// <param name="queryString">A WMI query to create an object.</param>
        /// <param name="timeout">The duration of timeout.</param>
        /// <returns>'true' when a ManagementObject is compared and replaced, otherwise 'false'.</returns>
        public bool CompareExchange(string queryString, TimeSpan timeout)
        {
            // A non-rewindable enumeration lets results be released as they are read, which suits
            // a loop that stops at the first item.
            var options = new EnumerationOptions
                          {
                              Timeout = timeout,
                              Rewindable = false
                          };
            return CompareExchange(queryString, options);
        }

        /// <summary>
        ///     Creates a WMI object instance based on the namespace and class name.
        /// </summary>
        /// <param name="scope">The scope to be connected.</param>
        /// <param name="class">The class name.</param>
        /// <returns>the WmiObject created from the ManagementClass.</returns>
        public static WmiObjectProvider CreateFromClassName(ManagementScope scope, string @class)
        {
            // Wrapping a ManagementClass makes IsClass true, so Delete and Update on this provider
            // will throw.
            var classIns = new ManagementClass(@class) {Scope = scope};
            return new WmiObjectProvider(classIns);
        }


        /// <summary>
        ///     Deletes the remote object specified by the ManagementObject.
        /// </summary>
        /// <returns>'true' wehn an object is deleted, otherwise 'false'.</returns>
        [SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods",
            Justification = "This method is necessary to delete the WMI object.")]
        public bool Delete()
        {
            return Delete(ManagementOptions.InfiniteTimeout);
        }

        /// <summary>
        ///     Deletes the remote object specified by the ManagementObject.
        /// </summary>
        /// <param name="options">Optional parameters for the action, specified as a DeleteOptions object.</param>
        /// <returns>'true' wehn an object is deleted, otherwise 'false'.</returns>
        [SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods",
            Justification = "This method is necessary to delete the WMI object.")]
        public bool Delete(DeleteOptions options)
        {
            try
            {
                if (IsClass)
                {
                    // This throw sits inside the try, so callers receive it wrapped as
                    // HostingManagementException rather than as InvalidOperationException.
                    throw new InvalidOperationException(
                        string.Format("Cannot delete {0}", typeof(ManagementClass).FullName));
                }
                // The scope is connected lazily before the remote call; Delete on the underlying
                // object needs a live connection.
                CheckoutConnection();
                ManagementObject.Delete(options);
                // There is no false path: the method returns true or throws.
                return true;
            }
            catch (Exception ex)
            {
                throw new HostingManagementException(ex.Message, ex);
            }
        }

        /// <summary>
        ///     Deletes the remote object specified by the ManagementObject.
        /// </summary>
        /// <param name="timeout">The timeout value for the delete operation.</param>
        /// <returns>'true' wehn an object is deleted, otherwise 'false'.</returns>
        public bool Delete(TimeSpan timeout)
        {
            // Only the timeout is set; other delete options keep their library defaults.
            var deleteOptions = new DeleteOptions {Timeout = timeout};
            return Delete(deleteOptions);
        }


        /// <summary>
        ///     This gets a <see cref="WmiPropertyValueCollection" /> of key name/value pairs representing all the method
        ///     parameter values and their types for a given method.
        /// </summary>
        /// <param name="methodName">The method name.</param>
        /// <remarks>The parameter keys will either be 'In' or 'Out' parameter types.</remarks>
        /// <returns>A collection of method parameters.</returns>
        public WmiPropertyValueCollection GetMethodParameters(string methodName)
        {
            // Both GetMethodInfo and the indexer below talk to the server, so the connection is
            // opened first.
            CheckoutConnection();
            var parameters = new WmiPropertyValueCollection();
            // GetMethodInfo may return null for an unknown method name; the result is then an
            // empty collection rather than an error.
            var methodInfo = GetMethodInfo(Scope, methodName, ClassPath);
            if (methodInfo != null)
            {
                var inParameterNames = methodInfo.InParameters;
                if (inParameterNames != null)
                {
                    foreach (string inParameterName in inParameterNames)
                    {
                        // Each value is read from the object's property of the same name via the
                        // base indexer, so a parameter with no matching property will fail or
                        // yield null depending on the object.
                        parameters[inParameterName] = this[inParameterName];
                    }
                }
            }
            return parameters;
        }

        /// <summary>
        ///     Gets method input parameters by name.
        /// </summary>
        /// <param name="methodName">The method name.</param>
        /// <returns>The method input parameters.</returns>
        public ManagementBaseObject GetMethodInputParameters(string methodName)
        {
            // Connects first because constructing the class and fetching its parameter definitions
            // uses the scope.
            CheckoutConnection();
            // No need to get a new WMI object to get the method parameters, because performance cost is high.
            var managementClass = new ManagementClass(Scope, ClassPath, null);
            return managementClass.GetMethodParameters(methodName);
        }

        /// <summary>
        ///     Executes a specified method from system resource.
        /// </summary>
        /// <param name="methodName">The method name to be call.</param>
        /// <returns>The result of invoke,return value can only be 'bool' or generic 'object' type.</returns>
        public object InvokeMethod(string methodName)
        {
            return InvokeMethod(methodName, ManagementOptions.InfiniteTimeout);
        }

        /// <summary>
        ///     Executes a specified method from system resource with specified parameters.
        /// </summary>
        /// <param name="methodName">The method name to be call.</param>
        /// <param name="parameters">The Input parameters that the set defined in method.</param>
        /// <returns>The result of invoke,return value can only be 'bool' or 'generic object' type.</returns>
        public object InvokeMethod(string methodName, WmiPropertyValueCollection parameters)
        {
            return InvokeMethod(methodName, parameters, ManagementOptions.InfiniteTimeout);
        }

        /// <summary>
        ///     Executes a specified method from system resource with specified parameters.
        /// </summary>
        /// <param name="methodName">The method name to be call.</param>
        /// <param name="parameters">The method input parameters.</param>
        /// <returns>The result of invoke,return value can only be 'bool' or 'generic object' type.</returns>
        public object InvokeMethod(string methodName, ManagementBaseObject parameters)
        {
            return InvokeMethod(methodName, parameters, ManagementOptions.InfiniteTimeout);
        }

        /// <summary>
        ///     Executes a specified method from system resource with a timeout.
        /// </summary>
        /// <param name="methodName">The method name to be call.</param>
        /// <param name="timeout">The duration of timeout.</param>
        /// <returns>The result of invoke,return value can only be 'bool' or 'generic object' type.</returns>
        public object InvokeMethod(string methodName, TimeSpan timeout)
        {
            // The cast picks the collection overload; without it the null argument would be
            // ambiguous between the two parameter types.
            return InvokeMethod(methodName, (WmiPropertyValueCollection) null, timeout);
        }

        /// <summary>
        ///     Executes a specified method from system resource with specified parameters and a timeout.
        /// </summary>
        /// <param name="methodName">The method name to be call.</param>
        /// <param name="parameters">The Input parameters that the set defined in method.</param>
        /// <param name="timeout">The duration of timeout.</param>
        /// <returns>The result of invoke,return value can only be 'bool' or generic 'object' type.</returns>
        public object InvokeMethod(string methodName, WmiPropertyValueCollection parameters, TimeSpan timeout)
        {
            if (methodName == null)
            {
                throw new ArgumentNullException("methodName");
            }
            ManagementBaseObject mgmtParamsInput = null;
            // An empty collection is treated like null: the method is invoked with no input object
            // at all.
            if (parameters != null && parameters.Count > 0)
            {
                // The input object comes from the method definition, so only parameters the method
                // declares are sent; extra names in the collection are silently dropped.
                mgmtParamsInput = ManagementObject.GetMethodParameters(methodName);
                foreach (PropertyData methodParamData in mgmtParamsInput.Properties)
                {
                    // Declared parameters missing from the collection are set to null, overriding
                    // any default value in the template.
                    mgmtParamsInput[methodParamData.Name] = parameters[methodParamData.Name];
                }
            }
            // This overload does not connect or wrap errors itself; the ManagementBaseObject
            // overload does both.
            return InvokeMethod(methodName, mgmtParamsInput, timeout);
        }

        /// <summary>
        ///     Executes a specified method from system resource with specified parameters and a timeout.
        /// </summary>
        /// <param name="methodName">The method name to be call.</param>
        /// <param name="parameters">The Input parameters that the set defined in method.</param>
        /// <param name="timeout">The duration of timeout.</param>
        /// <returns>The result of invoke,return value can only be 'bool' or generic 'object' type.</returns>
        public object InvokeMethod(string methodName, ManagementBaseObject parameters, TimeSpan timeout)
        {
            if (methodName == null)
            {
                throw new ArgumentNullException("methodName");
            }
            // A zero or infinite TimeSpan is passed straight through to the library, which decides
            // its meaning.
            var invokeOptions = new InvokeMethodOptions {Timeout = timeout};
            try
            {
                CheckoutConnection();
                // Method metadata is looked up on the instance's class path, so metadata and
                // invocation always refer to the same class.
                var methodInfo = GetMethodInfo(Scope, methodName, ManagementObject.ClassPath);
                // For void methods the raw result is discarded and true is returned instead; for
                // all others the library's result object is returned as is.
                if (methodInfo != null && methodInfo.IsVoid)
                {
                    try
                    {
                        ManagementObject.InvokeMethod(methodName, parameters, invokeOptions);
                        // Re-reads the object from the server so that properties changed by the
                        // method are visible afterwards.
                        ManagementObject.Get();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // The outer catch wraps this exception again, so a void-method failure
                        // reaches callers nested two levels deep.
                        throw new HostingManagementException(ex.Message, ex);
                    }
                }
                // Returns an object, often a ManagementBaseObject of out parameters, whereas void
                // methods yield a boxed bool; callers must check the type.
                return ManagementObject.InvokeMethod(methodName, parameters, invokeOptions);
            }
            catch (Exception ex)
            {
                throw new HostingManagementException(ex.Message, ex);
            }
        }


        /// <summary>
        ///     Clones the underlying <see cref="ManagementObject" /> into new <see cref="ManagementObject" />.
        /// </summary>
        /// <param name="provider">An object to be converted.</param>
        /// <returns>
        ///     A clone of <see cref="ManagementObject" /> if it is existed,otherwise null.
        /// </returns>
        public static implicit operator ManagementObject(WmiObjectProvider provider)
        {
            if (provider == null)
            {
                return null;
            }
            // A clone is returned so that disposing or mutating the result never affects the
            // provider's own object.
            return (ManagementObject) provider.ManagementObject.Clone();
        }

        /// <summary>
        ///     Convertes the <see cref="ManagementObject" /> cloned from the parameter into a <see cref="WmiObjectProvider" />.
        /// </summary>
        /// <param name="mgmtObject">An object to be converted.</param>
        /// <returns>
        ///     A <see cref="WmiObjectProvider" /> if the object is existed,otherwise null.
        /// </returns>
        public static implicit operator WmiObjectProvider(ManagementObject mgmtObject)
        {
            // The operator pattern `is null` bypasses any user-defined equality and cannot recurse
            // into this conversion.
            if (mgmtObject is null)
            {
                return null;
            }
            // Cloned for the same reason as above; the new provider owns its copy. The constructor
            // still throws if the clone has no scope.
            return new WmiObjectProvider((ManagementObject) mgmtObject.Clone());
        }

        /// <summary>
        ///     Updates the wmi object with default options and saves the object to the server.
        /// </summary>
        /// <returns>'true' wehn an object is updated, otherwise 'false'.</returns>
        [SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods",
            Justification = "This method is necessary to update the WMI object.")]
        public bool Update()
        {
            return Update(ManagementOptions.InfiniteTimeout);
        }

        /// <summary>
        ///     Updates the wmi object and saves the object to the server.
        /// </summary>
        /// <param name="options">The options for the update operation.</param>
        /// <returns>'true' wehn an object is updated, otherwise 'false'.</returns>
        [SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods",
            Justification = "This method is necessary to update the WMI object.")]
        public bool Update(PutOptions options)
        {
            try
            {
                if (IsClass)
                {
                    // Thrown inside the try, so it is wrapped like every other failure.
                    throw new InvalidOperationException(
                        string.Format("Cannot update {0}.", typeof(ManagementClass).FullName));
                }
                CheckoutConnection();
                // Put writes the local property values back to the server; changes made through
                // the indexer are only local until this call.
                ManagementObject.Put(options);
                // Like Delete, this method never returns false.
                return true;
            }
            catch (Exception ex)
            {
                throw new HostingManagementException(ex.Message, ex);
            }
        }

        /// <summary>
        ///     Updates the wmi object and saves the object to the server within a timeout.
        /// </summary>
        /// <param name="timeout">The timeout for the operation. 0 implies infinite timeout.</param>
        /// <returns>'true' wehn an object is updated, otherwise 'false'.</returns>
        public bool Update(TimeSpan timeout)
        {
            // UpdateOrCreate means a missing instance is created rather than reported as an error.
            var putOptions = new PutOptions {Timeout = timeout, Type = PutType.UpdateOrCreate};
            return Update(putOptions);
        }

        #endregion

        #region Properties

        /// <summary>
        ///     Gets the class name of the management object.
        /// </summary>
        public string ClassName => ManagementObject.ClassPath.ClassName;

        /// <summary>
        ///     Gets the class path of management object.
        /// </summary>
        public ManagementPath ClassPath => ManagementObject.ClassPath;

        /// <summary>
        ///     Gets the connection options;such as authentication level,impersonation level,username and password.
        /// </summary>
        public System.Management.ConnectionOptions ConnectionOptions => ManagementObject.Scope.Options;

        /// <summary>
        ///     Indicates whether the WMI object is a class.
        /// </summary>
        public bool IsClass => ManagementObject is ManagementClass;

        /// <summary>
        ///     Gets a value indicating whether the ManagementObject is currently connected to the resource it represents.
        /// </summary>
        public bool IsConnected => ManagementObject.Scope.IsConnected;

        /// <summary>
        ///     Gets the path to the WMI object.
        /// </summary>
        public ManagementPath Path => ManagementObject.Path;

        /// <summary>
        ///     Gets a ManagementScope object representing the WMI namespace of the management object.
        /// </summary>
        public System.Management.ManagementScope Scope => ManagementObject.Scope;

        /// <summary>
        ///     Gets the name of the server side on which the resource represented by WMI object is existed.
        /// </summary>
        public string ServerName => Path.Server;

        /// <summary>
        ///     Gets the text of an embedded instance.
        /// </summary>
        public string EmbeddedInstance => ManagementObject.GetText(TextFormat.WmiDtd20);

        #endregion

        /// <summary>
        ///     Releases all resource used by this instance.
        /// </summary>
        public void Dispose()
        {
            // Setting the field to null makes a second Dispose call harmless, but any other member
            // used after Dispose will throw NullReferenceException.
            if (ManagementObject != null)
            {
                ManagementObject.Dispose();
                ManagementObject = null;
            }
        }
    }

    /// <summary>
    ///     Represents a collection of key/value pairs
    ///     that are associated with WMI object properties, method parameters and dynamic method parameters.
    /// </summary>
    [Serializable]
    public class WmiPropertyValueCollection : NameObjectCollectionBase
    {
        #region Data Fields

        /// <summary>
        ///     The cached parameter values used by CopyTo.
        /// </summary>
        private object[] _all;

        /// <summary>
        ///     The cached parameter names used by AllParameterNames.
        /// </summary>
        private string[] _allKeys;

        #endregion

        #region Constructors

        /// <summary>
        ///     Creates a new instance of the <see cref="WmiPropertyValueCollection" />class.
        /// </summary>
        public WmiPropertyValueCollection()
        {
        }

        /// <summary>
        ///     Constructs an instance of parameter collection for a serializable object.
        /// </summary>
        /// <param name="info">A <see cref="SerializationInfo" /> object that contains the serialized object information.</param>
        /// <param name="context">
        ///     A <see cref="System.Runtime.Serialization.StreamingContext" /> object that contains the contextual
        ///     information about the source or destination of the serialized stream.
        /// </param>
        protected WmiPropertyValueCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        ///     Adds an object to the parameter collection.
        /// </summary>
        /// <param name="parameterName">The name of the parameter to add.</param>
        /// <param name="parameterValue">The value of the parameter to add.</param>
        /// <exception cref="ArgumentNullException">The exception is thrown when <paramref name="parameterName" /> is null.</exception>
        public virtual void Add(string parameterName, object parameterValue)
        {
            if (parameterName == null)
            {
                throw new ArgumentNullException("parameterName");
            }

            // The caches must be cleared before mutation; otherwise CopyTo and AllParameterNames
            // would return stale snapshots.
            InvalidateCachedParameters();
            // BaseAdd does not reject duplicate names, so a second Add with the same name adds
            // another entry and string lookups return only the first.
            BaseAdd(parameterName, parameterValue);
        }

        /// <summary>
        ///     Removes all parameter values from the parameter collection.
        /// </summary>
        public void Clear()
        {
            InvalidateCachedParameters();
            BaseClear();
        }

        /// <summary>
        ///     Determines whether an object is in the parameter collection.
        /// </summary>
        /// <param name="parameterName">The parameter to locate in the parameter collection.</param>
        /// <returns>'true' if an object is in the the ParameterCollection, otherwise 'false'</returns>
        public virtual bool Contains(string parameterName)
        {
            // A name stored with a null value counts as absent here.
            return BaseGet(parameterName) != null;
        }

        /// <summary>
        ///     Copies the <see cref="WmiPropertyValueCollection" /> elements to an <see cref="Array" /> ,
        ///     starting at a particular <see cref="Array" /> index.
        /// </summary>
        /// <param name="array">
        ///     The one-dimensional <see cref="Array" /> that is the destination of the values
        ///     copied from <see cref="WmiPropertyValueCollection" />. The <see cref="Array" /> must have zero-based indexing.
        /// </param>
        /// <param name="index">The zero-based index in array at which copying begins.</param>
        public void CopyTo(Array array, int index)
        {
            // The value snapshot is built once and reused until a mutation invalidates it.
            if (_all == null)
            {
                _all = new object[Count];
                for (var i = 0; i < _all.Length; ++i)
                {
                    // Values are copied in insertion order; for example, after Add("a", 1) and
                    // Add("b", 2), CopyTo into an array of length 3 at index 1 gives [null, 1, 2].
                    _all[i] = BaseGet(i);
                }
            }
            if (_all != null)
            {
                _all.CopyTo(array, index);
            }
        }

        /// <summary>
        ///     Retrieves the parameter value at the specified index.
        /// </summary>
        /// <param name="index">The index of the parameter value within the collection.</param>
        /// <returns>The parameter value at the specified index.</returns>
        protected virtual object Get(int index)
        {
            return BaseGet(index);
        }

        /// <summary>
        ///     Retrieves the parameter value with the specified key.
        /// </summary>
        /// <param name="parameterName">The name of the parameter value within the collection.</param>
        /// <returns>The parameter value with the specified key.</returns>
        protected virtual object Get(string parameterName)
        {
            return BaseGet(parameterName);
        }

        /// <summary>
        ///     Retrieves the parameter name at the specified index.
        /// </summary>
        /// <param name="index">The index of the parameter name within the collection.</param>
        /// <returns>The parameter name at the specified index.</returns>
        public virtual string GetKey(int index)
        {
            return BaseGetKey(index);
        }

        /// <summary>
        ///     Invalidates any cached parameter members.
        /// </summary>
        protected void InvalidateCachedParameters()
        {
            _all = null;
            _allKeys = null;
        }

        /// <summary>
        ///     Removes an element from the collection.
        /// </summary>
        /// <param name="parameterName">The parameter name to locate in the parameter collection.</param>
        public virtual void Remove(string parameterName)
        {
            InvalidateCachedParameters();
            BaseRemove(parameterName);
        }

        /// <summary>
        ///     Sets the parameter value to the specified value.
        /// </summary>
        /// <param name="parameterName">The name of the parameter.</param>
        /// <param name="parameterValue">The value to set at the specified index.</param>
        public virtual void Set(string parameterName, object parameterValue)
        {
            InvalidateCachedParameters();
            // BaseSet overwrites the first entry with the name or adds one if none exists.
            BaseSet(parameterName, parameterValue);
        }

        #endregion

        #region Properties

        /// <summary>
        ///     Gets all keys of the Collection of parameters.
        /// </summary>
        public virtual string[] AllParameterNames {
            get {
                // The returned array is the cached instance itself, so a caller that modifies it
                // changes what later callers see.
                if (_allKeys == null)
                {
                    _allKeys = BaseGetAllKeys();
                }
                return _allKeys;
            }
        }

        /// <summary>
        ///     Gets or sets the value of the parameter in the collection of parameters with the specified name.
        /// </summary>
        /// <param name="parameterName">The name of the parameter.</param>
        /// <returns>An object that contains the value of the specified parameter in the collection.</returns>
        public object this[string parameterName] {
            // The getter returns null both for a missing name and for a name stored with a null
            // value.
            get => Get(parameterName);
            set => Set(parameterName, value);
        }

        /// <summary>
        ///     Gets the value of the parameter in the collection of parameters at the specified index.
        /// </summary>
        /// <param name="index">The index of the parameter.</param>
        /// <returns>An <see cref="Object" /> that contains the value of the specified parameter in the collection.</returns>
        public object this[int index] => Get(index);

        #endregion
    }
}
