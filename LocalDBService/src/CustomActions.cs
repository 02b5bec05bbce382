/*
 * Windows Installer custom actions that remove and link a LocalDB service and database. Each call
 * reads the service names and install directory from session properties instead of holding them in
 * state. The rollback action first removes the database, then hands off to DeleteLocalDbInstance.
 * That action deletes the instance only when its service exists and is running.
 * AddZalrolinServiceDependency makes the Zalrolin service depend on the LocalDB service, then
 * checks the result through IsDependencyAdded before reporting success.
 */
using Microsoft.Deployment.WindowsInstaller;
using Ixdavan.CustomAction.Infra;
using Ixdavan.Infra.LocalDbInstanceManagerCommon;
using ZalrolinCA;

namespace LocalDBService
{
    public class CustomActions
    {
        /// <summary>
        /// Names of the session properties that hold the two service names and the install
        /// directory, not the values themselves.
        /// </summary>
        private const string c_zalrolinServiceName = "ZalrolinServiceName";
        private const string c_localDbServicename = "LocalDbServiceName";
        private const string InstallDir = "InstallDir";

        [CustomAction]
        public static ActionResult CleanLocalDbRollback(Session session)
        {
            session.Log("CleanLocalDbRollback - Start");
            // A failed database removal is only logged, so the instance deletion below still runs.
            try
            {
                session.Log("CleanLocalDbRollback - Remove Database - Start");
                var installDir = session.GetStrValue(InstallDir);
                DatabaseCustomActions.RemoveDatabase(session, installDir);
            }
            catch (System.Exception e)
            {
                session.Log("CleanLocalDbRollback - Remove Database failed - Message = " + e.Message + ", StartTrace = " + e.StackTrace);
            }
            session.Log("CleanLocalDbRollback - Try Delete localDb Instance");
            return DeleteLocalDbInstance(session);
        }

        [CustomAction]
        public static ActionResult DeleteLocalDbInstance(Session session)
        {
            session.Log("DeleteLocalDbInstance - Start");
            var serviceName = session.GetStrValue(c_localDbServicename);
            session.Log("DeleteLocalDbInstance - service Name: " + serviceName);
            var localDbService = new IxdavanServiceController(serviceName);
            try
            {
                // Blocking on Result keeps this synchronous, as the custom action entry point must
                // be. A failure there comes out as an AggregateException and lands in the catch
                // below.
                if (localDbService.IsServiceExists().Result)
                {
                    session.Log("DeleteLocalDbInstance - Embedded Service Exists.");
                    // A stopped service leaves the instance in place; the case is logged, not
                    // treated as an error.
                    if (localDbService.IsServiceRunning().Result)
                    {
                        session.Log("DeleteLocalDbInstance - Embedded Service is running - deleting the instance.");
                        localDbService.DeleteInstanceAsync().Wait();
                        session.Log("DeleteLocalDbInstance - Succeeded");
                    }
                    else
                    {
                        session.Log("DeleteLocalDbInstance - Embedded Service NOT RUNNING - cannot delete instance.");
                    }
                }
                else
                {
                    session.Log("DeleteLocalDbInstance - Embedded Service NOT EXISTS - cannot delete instance.");
                }
            }
            catch (System.Exception ex)
            {
                session.Log("DeleteLocalDbInstance - Error - " + ex.Message + " || StackTrace: " + ex.StackTrace + ".");
            }
            // Success is returned in every branch, including errors, so a failed cleanup never
            // fails the install or its rollback.
            return ActionResult.Success;
        }

        [CustomAction]
        public static ActionResult AddZalrolinServiceDependency(Session session)
        {
            session.Log("AddZalrolinServiceDependency - Begin");
            var zalrolinServicename = session.GetStrValue(c_zalrolinServiceName);
            var localDbServicename = session.GetStrValue(c_localDbServicename);
            session.Log("AddZalrolinServiceDependency - zalrolinServicename = " + zalrolinServicename + ", localDbServicename = " + localDbServicename);
            var zalrolinService = new IxdavanServiceController(zalrolinServicename);
            // The ActionResult returned by whichever callback runs becomes the task's result. The
            // success callback still re-queries the dependencies instead of trusting the output
            // message alone.
            var addDependencyResult = zalrolinService.SetServiceDependencies(new System.Collections.Generic.List<string>() { localDbServicename }, outputMessage =>
            {
                if (IsDependencyAdded(session))
                {
                    session.Log($"AddZalrolinServiceDependency - Complete - Dependency added - {outputMessage}");
                    return ActionResult.Success;
                }
                session.Log($"AddZalrolinServiceDependency - Failed without error - Dependency NOT added - {outputMessage}");
                return ActionResult.Failure;
            }, errorMessage =>
            {
                session.Log($"AddZalrolinServiceDependency - Failed with error - Dependency NOT added - {errorMessage}");
                return ActionResult.Failure;
            });
            // Blocks until one of the callbacks has produced the result.
            return addDependencyResult.Result;
        }

        private static bool IsDependencyAdded(Session session)
        {
            // Builds a fresh controller from the session properties, independent of the one used
            // to set the dependency.
            var localDbServicename = session.GetStrValue(c_localDbServicename);
            var zalrolinServicename = session.GetStrValue(c_zalrolinServiceName);
            var zalrolinService = new IxdavanServiceController(zalrolinServicename);
            return zalrolinService.MatchExpectedDependencies(new[] { localDbServicename }).Result;
        }
    }
}
