/*
 * Presents a WMI query result as a collection of typed wrapper objects. Enumeration walks the
 * wrapped ManagementObjectCollection and passes each ManagementObject to the virtual
 * CreateInstance, which a derived class overrides to build its own type. Count, IsSynchronized and
 * SyncRoot read straight from the wrapped collection. CopyTo fills the target by enumerating, so
 * it also yields converted objects.
 */
using System;
using System.Collections;
using System.Management;

namespace ScvmmBasics.Scvmm.Microsoft.Hosting.Management.WmiManagement
{
   public abstract class ManagementObjectCollectionBase : ICollection
   {
      #region Constructors

      /// <summary>
      /// Leaves the wrapped collection unset, so Count, enumeration and the other members that read
      /// it need the constructor that takes a collection.
      /// </summary>
      protected ManagementObjectCollectionBase()
      {
      }

      protected ManagementObjectCollectionBase( ManagementObjectCollection collection )
      {
         if( collection == null )
            throw new ArgumentNullException( "collection" );

         m_collection = collection;
      }

      #endregion

      #region Abstract & virtual methods

      /// <summary>
      /// The base version throws, so a derived class must override it before the collection is
      /// enumerated.
      /// </summary>
      protected virtual Object CreateInstance( ManagementObject mgmtObject )
      {
         throw new HostingManagementException( "Method not implemented" );
      }

      #endregion

      #region From ICollection

      public void CopyTo( Array array, int index )
      {
         if( array == null )
            throw new ArgumentNullException( "array" );

         if( index < array.GetLowerBound( 0 ) || index > array.GetUpperBound( 0 ) )
            throw new ArgumentOutOfRangeException( "index" );

         // asize is the room left after index. With an array of length 5 and index 3 it is 2, and
         // the third item enumerated throws before anything is copied.
         int asize = array.Length - index;

         int count = 0;

         ArrayList a = new ArrayList();

         foreach( object o in this )
         {
            a.Add( o );

            // Check for overflow
            if( ++count > asize )
               throw new ArgumentException( "index" );
         }

         a.CopyTo( array, index );
      }

      public virtual IEnumerator GetEnumerator()
      {
         return new ManagementObjectEnumerator( this );
      }

      internal ManagementObjectCollection BaseCollection
      {
         get
         {
            return m_collection;
         }
      }


      public int Count
      {
         get
         {
            return m_collection.Count;
         }
      }

      public bool IsSynchronized
      {
         get
         {
            return m_collection.IsSynchronized;
         }
      }

      public object SyncRoot
      {
         get
         {
            return m_collection.SyncRoot;
         }
      }

      #endregion

      #region Class members

      ManagementObjectCollection m_collection;
      static readonly object m_syncRoot = new Object();

      #endregion

      #region ManagementObjectEnumerator
      public class ManagementObjectEnumerator : IEnumerator
      {
         IEnumerator m_enumerator;
         ManagementObjectCollectionBase m_owner;

         private ManagementObjectEnumerator()
         {
            // not visible
         }

         /// <summary>
         /// BaseCollection is read in the chained call before m_owner is assigned, so owner must
         /// already hold a collection.
         /// </summary>
         public ManagementObjectEnumerator( ManagementObjectCollectionBase owner )
             : this( owner.BaseCollection.GetEnumerator() )
         {
            m_owner = owner;
         }

         protected ManagementObjectEnumerator( IEnumerator enumerator )
         {
            m_enumerator = enumerator;
         }

         public bool MoveNext()
         {
            return m_enumerator.MoveNext();
         }

         public void Reset()
         {
            m_enumerator.Reset();
         }

         public virtual object Current
         {
            get
            {
               // Each read of Current calls CreateInstance again, so reading it twice at one
               // position builds two wrapper objects.
               return m_owner.CreateInstance( (ManagementObject)m_enumerator.Current );
            }
         }
      }
      #endregion
   }
}
