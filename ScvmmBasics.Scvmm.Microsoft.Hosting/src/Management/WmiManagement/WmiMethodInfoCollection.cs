/*
 * A name-to-object map that ignores case, built on NameObjectCollectionBase and used as the method
 * metadata cache. It keeps lazily built snapshots of all values and of all keys. Add, Remove, Set
 * and Clear discard both snapshots so that the next read rebuilds them.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;

namespace ScvmmBasics.Scvmm.Microsoft.Hosting.Management.WmiManagement
{
	[Serializable]
	public class WmiMethodInfoCollection : NameObjectCollectionBase
	{
		public WmiMethodInfoCollection()
			: base( System.StringComparer.InvariantCultureIgnoreCase )
		{
		}

		public WmiMethodInfoCollection( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
		}

		public virtual void Add( string methodName, object metadata )
		{
			if( methodName == null )
				throw new ArgumentNullException( "methodName" );

			InvalidateCachedMetadata();

			// BaseAdd does not replace an existing entry. Adding a name twice keeps both entries,
			// and lookups by that name return the first.
			base.BaseAdd( methodName, metadata );
		}

		public void Clear()
		{
			InvalidateCachedMetadata();
			base.BaseClear();
		}

		public virtual bool Contains( string methodName )
		{
			// An entry stored with a null value counts as absent.
			return base.BaseGet( methodName ) != null;
		}

		public void CopyTo( Array array, int index )
		{
			if( all == null )
			{
				// The snapshot is built once and reused by later calls until a change clears it.
				// The target must have room for Count items from index onward.
				all = new object[this.Count];

				for( int i = 0; i < all.Length; i++ )
					all[i] = BaseGet( i );
			}

			if( all != null )
			{
				all.CopyTo( array, index );
			}
		}

		protected virtual object Get( int index )
		{
			return base.BaseGet( index );
		}

		public virtual object Get( string methodName )
		{
			return base.BaseGet( methodName );
		}

		public virtual string GetKey( int index )
		{
			return base.BaseGetKey( index );
		}

		protected void InvalidateCachedMetadata()
		{
			all = null;
			allKeys = null;
		}

		public virtual void Remove( string methodName )
		{
			InvalidateCachedMetadata();
			base.BaseRemove( methodName );
		}

		public virtual void Set( string methodName, object metadata )
		{
			InvalidateCachedMetadata();
			base.BaseSet( methodName, metadata );
		}

		public virtual string[] AllMethodNames
		{
			get
			{
				if( allKeys == null )
					allKeys = base.BaseGetAllKeys();

				return allKeys;
			}
		}

		public object this[string methodName]
		{
			get
			{
				return Get( methodName );
			}

			set
			{
				Set( methodName, value );
			}
		}

		public object this[int index]
		{
			get
			{
				return Get( index );
			}
		}

		object[] all;
		string[] allKeys;
	}
}
