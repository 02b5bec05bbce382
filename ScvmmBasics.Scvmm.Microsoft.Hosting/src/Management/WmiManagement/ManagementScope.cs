/*
 * Extends the WMI management scope so that it serializes as its connection options plus its path
 * string and can be rebuilt from them. Only the constructors that take options record them in
 * m_options. Otherwise null is serialized, and the rebuilding constructor keeps the default
 * options.
 */
using System;
using System.Management;
using System.Runtime.Serialization;

namespace ScvmmBasics.Scvmm.Microsoft.Hosting.Management.WmiManagement
{
   [Serializable]
   public sealed class ManagementScope : System.Management.ManagementScope, ISerializable
   {
      ConnectionOptions m_options;

      void ISerializable.GetObjectData( SerializationInfo info, StreamingContext context )
      {
         info.AddValue( "ConnectionOptions", m_options, typeof( ConnectionOptions ) );
         info.AddValue( "Path", Path.Path );
      }

      public ManagementScope()
      {
      }

      public ManagementScope( ManagementPath path )
          : base( path )
      {
      }

      public ManagementScope( string path )
          : base( path )
      {
      }

      public ManagementScope( ManagementPath path, ConnectionOptions options )
          : base( path, options )
      {
         m_options = options;
      }

      public ManagementScope( SerializationInfo info, StreamingContext context )
      {
         m_options = (ConnectionOptions)info.GetValue( "ConnectionOptions", typeof( ConnectionOptions ) );
         // The path is rebuilt from the stored string. Options is assigned only when options were
         // stored, so a null entry leaves the base defaults in place.
         Path = new ManagementPath( info.GetString( "Path" ) );
         if( m_options != null )
            Options = m_options;
      }

      public ManagementScope( string path, ConnectionOptions options )
          : base( path, options )
      {
         m_options = options;
      }
   }
}
