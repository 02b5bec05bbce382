/*
 * Creates an object from a type name given as a string, using the type's parameterless
 * constructor, so the provider class can be chosen at runtime. Any failure reaches the caller as a
 * HostingManagementException.
 */
using System;

namespace ScvmmBasics.Scvmm.Microsoft.Hosting.Management
{
   public sealed class CommonProvider
   {
      public static object CreateInstance( string providerType )
      {
         try
         {
            // Type.GetType returns null instead of throwing when it cannot find the name. Outside
            // the calling assembly and mscorlib, it finds a type only when the name is
            // assembly-qualified.
            Type type = Type.GetType( providerType );

            Object o = null;

            if( type != null )
            {
               o = Activator.CreateInstance( type, null );
            }

            if( o == null )
            {
               throw new HostingManagementException( "Failed to load provider: " + providerType );
            }

            return o;
         }
         catch( HostingManagementException ex )
         {
            throw ex;
         }
         catch( Exception ex )
         {
            throw new HostingManagementException( ex.Message, ex );
         }
      }

      private CommonProvider()
      {
      }
   }
}
