/*
 * Looks up a WMI method's parameter names for a class and caches them in a static collection that
 * every caller shares. Also declares an abstract string indexer for derived classes to implement.
 */
using System;
using System.Collections;
using System.Management;

namespace ScvmmBasics.Scvmm.Microsoft.Hosting.Management.WmiManagement
{
	public abstract class WmiBase
	{
		#region Helpers

		static readonly WmiMethodInfoCollection m_methodCache = new WmiMethodInfoCollection();

		public static WmiMethodInfo GetMethodInfo( System.Management.ManagementScope scope, string methodName, ManagementPath @class )
		{
			if( methodName == null )
				throw new ArgumentNullException( "methodName" );

			if( @class == null )
				throw new ArgumentNullException( "class" );

			WmiMethodInfo metadata = null;

			// The key joins method name and class path with no separator: Create with path
			// root\cimv2:Win32_Process becomes Createroot\cimv2:Win32_Process. Keys compare
			// ignoring case.
			string name = methodName + @class.Path;

			if( m_methodCache.Contains( name ) )
				metadata = (WmiMethodInfo)m_methodCache.Get( name );

			if( metadata == null )
			{
				// Only a cache miss contacts WMI. An unknown method name ends in
				// MethodAccessException, and nothing is cached.
				ManagementClass c = new ManagementClass( scope, @class, null );

				MethodData method = c.Methods[methodName];

				if( method == null )
				{
					throw new MethodAccessException( string.Format( "The method \"{0}\" is not implemented in the class {1}.", methodName, @class.ClassName ) );
				}

				metadata = new WmiMethodInfo();

				// A method without output parameters is marked void and its OutParameters stays
				// null. InParameters likewise stays null when there are none.
				metadata.IsVoid = ( method.OutParameters == null );

				if( method.OutParameters != null )
				{
					metadata.OutParameters = new ArrayList();

					foreach( PropertyData p in method.OutParameters.Properties )
					{
						metadata.OutParameters.Add( p.Name );
					}
				}

				if( method.InParameters != null )
				{
					metadata.InParameters = new ArrayList();

					foreach( PropertyData p in method.InParameters.Properties )
					{
						metadata.InParameters.Add( p.Name );
					}
				}

				m_methodCache.Add( name, metadata );
			}

			return metadata;
		}

		#endregion

		#region Indexers

		public abstract object this[string propertyName]
		{
			get;
			set;
		}

		#endregion
	}
}
