/*
 * Windows Installer custom actions that create and delete a desktop internet shortcut pointing at
 * an HTTPS address. The add action reads the install folder, IP address and port from
 * CustomActionData, builds the URL and writes the shortcut file. The remove and rollback actions
 * delete the same file, because both sides take its path from GetShortcutUrlFile.
 */
using Microsoft.Deployment.WindowsInstaller;
using System;
using System.IO;
using Ixdavan.CustomAction.Infra;

namespace ZalrolinLinkCA
{
    public class CustomActions
    {
        #region ctor

        static CustomActions()
        {
            // As a static constructor, this runs once before the first custom action in the class
            // executes.
            TweaksLoader.Execute();
        }

        private const string c_installFolder = "INSTALLFOLDER";
        private const string c_httpsPort = "HTTPSPORT";
        private const string c_ipAddress = "IPADDRESS";

        #endregion

        #region actions

        [CustomAction]
        public static ActionResult AddZalrolinDesktopLinkCA(Session session)
        {
            // Each key read below must appear in the CustomActionData the installer passes to this
            // action.
            var cad = session.CustomActionData;

            string installPath = cad[c_installFolder];
            string ipAddress = cad[c_ipAddress];
            string httpsPort = cad[c_httpsPort];

            string zalrolinUrl = $"https://{ipAddress}:{httpsPort}/zalrolin";

            try
            {
                AddUrlShortcutToDesktop(installPath, zalrolinUrl);
                return ActionResult.Success;
            }
            catch (Exception ex)
            {
                session.TraceException(ex);
                session.SendMessage(ex.Message);
            }

            // Reached only after an exception, which has already been logged and shown to the
            // user.
            return ActionResult.Failure;
        }

        private static void AddUrlShortcutToDesktop(string installPath, string zalrolinUrl)
        {
            string iconfile = Path.Combine(installPath, @"gui\favicon.ico");

            // INI-style .url content whose icon is gui\favicon.ico under the install folder.
            string url = $"[InternetShortcut] \r\n URL={zalrolinUrl} \r\n IconIndex=0 \r\n IconFile={iconfile}";

            string shortcutUrlFile = GetShortcutUrlFile();
            // StreamWriter overwrites any existing shortcut with this path.
            using (StreamWriter writer = new StreamWriter(shortcutUrlFile))
            {
                writer.Write(url);
                writer.Flush();
            }
        }

        private static string GetShortcutUrlFile()
        {
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            return Path.Combine(desktop, "Ixdavan Virtual Replication.url");
        }

        [CustomAction]
        public static ActionResult RemoveZalrolinDesktopLinkCA(Session session)
        {
            try
            {
                session.Trace("Remove ZALROLIN Desktop link");

                string shortcutUrlFile = GetShortcutUrlFile();

                session.Trace($"Remove ZALROLIN Desktop link : {shortcutUrlFile}");
                // File.Delete does not throw when the file is absent, so a repeated removal is
                // harmless.
                File.Delete(shortcutUrlFile);
            }
            catch (Exception ex)
            {
                session.TraceException(ex);
                session.SendMessage(ex.Message);
            }

            // Success is returned even after an error, so a failed delete never fails the
            // installer.
            return ActionResult.Success;
        }

        [CustomAction]
        public static ActionResult AddZalrolinDesktopLinkRallbackCA(Session session)
        {
            // Rollback of the add action undoes it by deleting the same shortcut path.
            return RemoveZalrolinDesktopLinkCA(session);
        }


        #endregion
    }
}
