/*
 * An application exception that writes an error entry to the local Application event log whenever
 * it is built with a message, so the failure is recorded even if the exception is caught later.
 * The message-only constructor logs just the message. The constructor with an inner exception also
 * logs the type, message and stack trace of that exception and of each exception nested under it.
 * The parameterless and serialization constructors write nothing.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Security;

namespace ScvmmBasics.Scvmm.Microsoft.Hosting.Management
{
   [Serializable]
   public class HostingManagementException : ApplicationException
   {
      #region Helpers

      /// <summary>
      /// A missing event source is registered first. Lacking the rights to check or register it
      /// ends logging silently, rather than replacing the exception that is being built.
      /// </summary>
      private void LogApplicationError( Exception ex, String activity )
      {
         // write to the event log
         try
         {
            if( !EventLog.SourceExists( sourceName, machineName ) )
            {
               EventLog.CreateEventSource( new EventSourceCreationData( sourceName, logName ) );
            }
         }
         catch( SecurityException )
         {
            // the source cannot be checked or registered without rights; skip logging
            return;
         }

         EventLog log = new EventLog( logName, machineName, sourceName );

         String msg = "";

         if( ex != null )
         {
            msg = String.Format( "{0}\r\n\tException: {1} - Message: {2} \r\nStack Trace: {3} ", activity, ex.GetType().ToString(), ex.Message, ex.StackTrace );

            // add information on the inner exception if present
            while( ex.InnerException != null )
            {
               msg += String.Format( "\r\n\t\tInner Exception: {0} - Message: {1} \r\nStack Trace: {2}", ex.InnerException.GetType().ToString(), ex.InnerException.Message, ex.InnerException.StackTrace );
               // Walking down the chain adds one block per level: an inner exception that itself
               // holds two levels of nested exceptions adds two Inner Exception blocks.
               ex = ex.InnerException;
            }
         }
         else
         {
            msg = String.Format( "Message: {0}", activity );
         }

         // write the error
         log.WriteEntry( msg, EventLogEntryType.Error, 1, 1 );
      }

      #endregion

      #region Private member variables...

      string logName = "Application";

      string sourceName = "Fabric Management Services";

      /// <summary>
      /// "." names the local computer in the EventLog API.
      /// </summary>
      string machineName = ".";

      #endregion

      #region Constructors...

      /// <summary>
      /// Do not use this constructor
      /// </summary>
      public HostingManagementException()
      {
      }

      public HostingManagementException( string message )
          : base( message )
      {
         LogApplicationError( null, message );
      }

      public HostingManagementException( string message, Exception inner )
          : base( message, inner )
      {
         LogApplicationError( inner, message );
      }

      protected HostingManagementException( SerializationInfo info, StreamingContext context )
          : base( info, context )
      { }

      #endregion
   }
}
