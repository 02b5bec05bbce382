/*
 * Custom actions for a Windows Installer package that copy, delete or move files between folders.
 * Each action reads its arguments as a CustomActionData string, taken from the session's deferred
 * data or, when run immediately, from a property named after the action. The Source, Target, Files
 * and UIMode keys are read through the extension methods, and the work is then handed to IOUtils.
 * IOUtils wraps each file-system step in RetryOnIOFailure (up to six attempts on IOException) and
 * then in DisplayErrorIfNeended, which turns a step that still fails into a Retry/Cancel dialog
 * or, in silent mode, an exception. Any exception reaching the copy, delete or move action is
 * traced and reported as ActionResult.Failure.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Deployment.WindowsInstaller;
using Ixdavan.CustomAction.Infra;

namespace Ixdavan.Zalrolin.Installer.CustomActions.CopyFiles
{
    public class CustomActions
    {
        /// <summary>
        /// Session property written by CreateUniqueName; nothing in this class reads it back.
        /// </summary>
        const string UniqueNameProperty = "CopyFilesUniqueName";

        [CustomAction]
        public static ActionResult CreateUniqueName(Session session)
        {
            // Uses the 12-hour hh plus the designator tt from the current culture, so a run at
            // 15:05:09 gives a time part of 03-05-09-PM; names differ only down to the second.
            string uniqueName = $"{DateTime.Now:yyyy-MM-dd_hh-mm-ss-tt}";

            session.Log("CreateUniqueName: {0} = {1}", UniqueNameProperty, uniqueName);
            session[UniqueNameProperty] = uniqueName;
            return ActionResult.Success;
        }

        [CustomAction]
        public static ActionResult CopyFiles(Session session)
        {
            session.TraceEnter();

            try
            {
                // The raw property is logged only in immediate mode, because in deferred mode the
                // arguments come from CustomActionData instead.
                if (!IsDeffered(session))
                {
                    session.Log(session["CopyFiles"]);
                }

                // Deferred runs can read only CustomActionData, so the same key=value string is
                // expected there; immediate runs parse the CopyFiles property in that format. A
                // missing Source, Target, Files or UIMode key throws and ends in Failure.
                var dataToParse = IsDeffered(session) ? session.CustomActionData : new CustomActionData(session["CopyFiles"]);
                string source = dataToParse.GetSourceFolder();
                string target = dataToParse.GetTargetFolder();
                string files = dataToParse.GetFiles();
                var uimode = dataToParse.GetUIMode();

                // Files is split on commas with no trimming, so each entry, spaces included,
                // becomes a search pattern such as *.dll.
                IOUtils.CopyFiles(session, source, target, uimode, files.Split(','));
                session.TraceExit();
                return ActionResult.Success;
            }
            catch (Exception ex)
            {
                // IO failures that outlast the retries and the dialog arrive here as exceptions,
                // so every error path is traced before Failure is returned.
                session.TraceException(ex);
            }

            session.TraceExit();
            return ActionResult.Failure;
        }

        [CustomAction]
        public static ActionResult DeleteFiles(Session session)
        {
            try
            {
                session.TraceEnter();

                // Same choice of data source as CopyFiles, keyed by the DeleteFiles property; no
                // Source key is read here.
                var dataToParse = IsDeffered(session) ? session.CustomActionData : new CustomActionData(session["DeleteFiles"]);

                string target = dataToParse.GetTargetFolder();
                string files = dataToParse.GetFiles();
                var uimode = dataToParse.GetUIMode();

                IOUtils.DeleteFiles(session, target, uimode, files.Split(','));
                session.TraceExit();
                return ActionResult.Success;
            }
            catch (Exception ex)
            {
                session.TraceException(ex);
            }

            session.TraceExit();
            return ActionResult.Failure;
        }

        private static bool IsDeffered(Session session)
        {
            // True for the commit, rollback and scheduled modes, where session properties are not
            // available; this is why callers switch to CustomActionData.
            return session.GetMode(InstallRunMode.Commit) || session.GetMode(InstallRunMode.Rollback) || session.GetMode(InstallRunMode.Scheduled);
        }

        [CustomAction]
        public static ActionResult MoveFiles(Session session)
        {
            try
            {
                session.TraceEnter();

                if (!IsDeffered(session))
                {
                    session.Log(session["MoveFiles"]);
                }

                // Only Source, Target and UIMode are read; the whole source folder is moved, so no
                // Files key is needed.
                var dataToParse = IsDeffered(session) ? session.CustomActionData : new CustomActionData(session["MoveFiles"]);

                string source = dataToParse.GetSourceFolder();
                string target = dataToParse.GetTargetFolder();
                UIMode uimode = dataToParse.GetUIMode();

                IOUtils.MoveFiles(session, source, target, uimode);
                session.TraceExit();
                return ActionResult.Success;
            }
            catch (Exception ex)
            {
                session.TraceException(ex);
            }

            session.TraceExit();
            return ActionResult.Failure;
        }
    }

    static class CustomDataExtention
    {
        const string SourceArg = "Source";
        const string TargetArg = "Target";
        const string FilesArg = "Files";
        const string UIModeArg = "UIMode";

        /// <summary>
        /// A missing key throws ArgumentNullException naming the key; an empty value is returned as
        /// is.
        /// </summary>
        public static string GetTargetFolder(this CustomActionData data)
        {
            if (!data.TryGetValue(TargetArg, out string value))
                throw new ArgumentNullException(TargetArg);

            return value;
        }
        public static string GetSourceFolder(this CustomActionData data)
        {
            if (!data.TryGetValue(SourceArg, out string value))
                throw new ArgumentNullException(SourceArg);

            return value;
        }
        public static string GetFiles(this CustomActionData data)
        {
            if (!data.TryGetValue(FilesArg, out string value))
                throw new ArgumentNullException(FilesArg);

            return value;
        }

        /// <summary>
        /// Parsing ignores case, so "yes", "Yes" and "YES" all give UIMode.Yes; a value that does
        /// not parse throws ArgumentException.
        /// </summary>
        public static UIMode GetUIMode(this CustomActionData data)
        {
            if (!data.TryGetValue(UIModeArg, out string value))
                throw new ArgumentNullException(UIModeArg);

            if (!Enum.TryParse<UIMode>(value, ignoreCase: true, out UIMode uimode))
                throw new ArgumentException("Failed to parse UIMode enum");

            return uimode;
        }
    }

    static class DisplayUtils
    {
        /// <summary>
        /// Runs ioAction until it returns a blank string, which marks success; a non-blank return
        /// is the message to show. In silent mode the first failure throws. Otherwise the user sees
        /// a Retry/Cancel box: Cancel throws and Retry runs ioAction again, with no limit on
        /// rounds. The thrown exceptions reach the custom action's catch block and become Failure.
        /// </summary>
        internal static void DisplayErrorIfNeended(Func<string> ioAction, UIMode uiMode)
        {
            string err = string.Empty;
            do
            {
                err = ioAction();
                if (!string.IsNullOrWhiteSpace(err))
                {
                    if (uiMode == UIMode.No)
                    {
                        throw new Exception("can not ask user's input, running in silent mode");
                    }

                    DialogResult result = DisplayFileInUseErrorMessage(err);
                    if (result == DialogResult.Cancel)
                    {
                        throw new Exception("user canceled IO operation");
                    }
                }
            } while (!string.IsNullOrWhiteSpace(err));
        }

        static DialogResult DisplayFileInUseErrorMessage(string errorMsg)
        {
            var options = (MessageBoxOptions)0x40000;
            var result = MessageBox.Show(errorMsg, "Files In Use", MessageBoxButtons.RetryCancel, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, options);
            return result;
        }
    }

    static class IOUtils
    {
        internal static void CopyFiles(Session session, string source, string target, UIMode uiMode, params string[] files)
        {
            DisplayUtils.DisplayErrorIfNeended(() =>
                {
                    session.Trace("copy files to target and delete source");
                    // TryCopyFiles already retries internally, so each dialog round stands for up
                    // to six failed attempts.
                    bool success = TryCopyFiles(session, source, target, files);
                    if (success)
                    {
                        return string.Empty;
                    }
                    else
                    {
                        return $"Failed to copy files from source={source} \n to target={target}";
                    }
                }
            , uiMode);
        }

        static bool TryCopyFiles(Session session, string sourcePath, string targetPath, params string[] files)
        {
            // A missing source folder counts as success, so copying from a folder that is not
            // there does nothing and reports no error.
            return RetryOnIOFailure(() =>
                                    {
                                        // Paths are normalized inside the lambda, reassigning the
                                        // captured parameters; normalizing again on a retry gives
                                        // the same result.
                                        sourcePath = NormalizePath(sourcePath);
                                        targetPath = NormalizePath(targetPath);
                                        if (!Directory.Exists(sourcePath))
                                        {
                                            return;
                                        }
                                        CopyDirectory(sourcePath, targetPath, files);
                                    }, 5, session);
        }

        private static string NormalizePath(string sourcePath)
        {
            // Resolves relative parts against the current directory and strips trailing
            // separators, so C:\Data\ becomes C:\Data.
            return Path.GetFullPath(sourcePath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        }

        /// <summary>
        /// Runs action up to amount + 1 times, because tries starts at 0 and the loop tests tries
        /// &lt;= amount: with amount 5 that is six attempts. Each IOException is followed by a
        /// pause of timeout milliseconds, including after the last attempt. Only IOException is
        /// caught; other exceptions, such as UnauthorizedAccessException, leave at once. Returns
        /// false when every attempt failed.
        /// </summary>
        private static bool RetryOnIOFailure(Action action, int amount, Session session, int timeout = 100)
        {
            bool success = false;
            int tries = 0;
            while (tries <= amount && !success)
            {
                try
                {
                    action();
                    success = true;
                }
                catch (IOException ioException)
                {
                    session.TraceException(ioException);
                    Thread.Sleep(timeout);
                }
                tries++;
            }
            return success;
        }

        private static void CopyDirectory(string sourcePath, string destPath, params string[] files)
        {
            // Each pattern is matched against this folder's files only; subfolders are reached by
            // the recursion below, so the patterns apply at every depth. Overlapping patterns
            // yield the same file twice, and the second copy overwrites the first.
            var fileList = files.SelectMany(x => Directory.EnumerateFiles(sourcePath, x, SearchOption.TopDirectoryOnly));

            //Copy all the files & Replaces any files with the same name
            foreach (var f in fileList)
            {
                string currentFileName = Path.GetFileName(f);
                if (currentFileName != null)
                {
                    // The destination folder is created only once a file matches, so source
                    // subfolders with no matching files leave no empty folder at the target.
                    CreateDirectory(destPath);
                    string destFile = Path.Combine(destPath, currentFileName);
                    File.Copy(f, destFile, true);
                }
            }

            //To Copy all the directories
            foreach (string directoryPath in Directory.GetDirectories(sourcePath))
            {
                string dirName = Path.GetFileName(directoryPath);
                string destDir = Path.Combine(destPath, dirName);
                // Recurses into every subfolder, whatever the patterns.
                CopyDirectory(directoryPath, destDir, files);
            }
        }

        private static void CreateDirectory(string dir)
        {
            if (!Directory.Exists(dir))
                Directory.CreateDirectory(dir);
        }

        internal static void DeleteFiles(Session session, string target, UIMode uiMode, string[] files)
        {
            // A target that does not exist is treated as already clean.
            string targetPath = Path.GetFullPath(target);
            if (!Directory.Exists(targetPath))
                return;

            DisplayUtils.DisplayErrorIfNeended(() =>
                {
                    session.Trace("delete files from targetPath");
                    // Both the file deletion and the empty-directory pass must succeed, otherwise
                    // the user is asked to retry.
                    bool success = TryDeleteFiles(session, targetPath, files);
                    // TryDeleteEmptyDirectories comes before the &&, so the empty-folder pass runs
                    // even when file deletion failed.
                    success = TryDeleteEmptyDirectories(session, targetPath) && success;

                    if (success)
                    {
                        return string.Empty;
                    }
                    else
                    {
                        return $"Failed to delete files from source={targetPath}";
                    }
                }
            , uiMode);
        }

        static bool TryDeleteFiles(Session session, string targetPath, params string[] searchPatterns)
        {
            return RetryOnIOFailure(() =>
            {
                // AllDirectories searches the whole tree at once. The enumeration is rebuilt on
                // each retry, so files removed by an earlier attempt are not seen again.
                var fileList = searchPatterns.SelectMany(x => Directory.EnumerateFiles(targetPath, x, SearchOption.AllDirectories));

                foreach (var file in fileList)
                {
                    File.Delete(file);
                }
            }, 5, session);
        }

        /// <summary>
        /// Removes empty folders below startLocation but never startLocation itself.
        /// </summary>
        static bool TryDeleteEmptyDirectories(Session session, string startLocation)
        {
            return RetryOnIOFailure(() =>
            {
                foreach (var directory in Directory.GetDirectories(startLocation))
                {
                    // Children are handled first, so a folder whose only contents were empty
                    // folders is itself empty by the time it is checked: for target\a\b, both
                    // empty, b is deleted and then a. The nested call's result is ignored, so only
                    // failures at this level decide the return value.
                    TryDeleteEmptyDirectories(session, directory);
                    if (Directory.GetFiles(directory).Length == 0 &&
                        Directory.GetDirectories(directory).Length == 0)
                    {
                        Directory.Delete(directory, false);
                    }
                }
            }, 5, session);
        }

        internal static void MoveFiles(Session session, string source, string target, UIMode uiMode)
        {
            // A missing source is treated as nothing to move and returns without error.
            if (!Directory.Exists(source))
            {
                session.Trace("source does not exists return success");
                return;
            }

            // Directory.Move cannot cross volumes, so only paths with equal roots are moved
            // directly; the others are copied and the source is then deleted. Roots are compared
            // as plain strings.
            if (IsSameRoot(target, source))
            {
                MoveFiles(source, target, uiMode, session);
            }
            else
            {
                CopyAllFiles(session, source, target, uiMode);
                DeleteAllFiles(session, source, target, uiMode);
            }
        }

        private static void MoveFiles(string source, string target, UIMode uiMode, Session session)
        {
            DisplayUtils.DisplayErrorIfNeended(() =>
                        {
                            session.Trace("move directory in the same volume");
                            // Directory.Move throws IOException when the target already exists, so
                            // in that case all six attempts fail and the user is offered Retry.
                            bool success = TryMoveDirectory(source, target, session);
                            if (success)
                            {
                                return string.Empty;
                            }
                            else
                            {
                                return $"Failed to move files from source={source} \n to target={target}";
                            }
                        }
                        , uiMode);
        }
        private static void CopyAllFiles(Session session, string source, string target, UIMode uiMode)
        {
            DisplayUtils.DisplayErrorIfNeended(() =>
                           {
                               session.Trace("copy files to target and delete source");
                               // *.* matches every file name, so the whole tree is copied.
                               bool success = TryCopyFiles(session, source, target, "*.*");
                               if (success)
                               {
                                   return string.Empty;
                               }
                               else
                               {
                                   return $"Failed to copy files from source={source} \n to target={target}";
                               }
                           }
                           , uiMode);
        }
        /// <summary>
        /// Copies the source again and then deletes it. The delete step starts only if the copy
        /// succeeded, because a cancelled or silent failure throws out of the first
        /// DisplayErrorIfNeended call.
        /// </summary>
        private static void DeleteAllFiles(Session session, string source, string target, UIMode uiMode)
        {
            DisplayUtils.DisplayErrorIfNeended(() =>
                {
                    session.Trace("copy files to target and delete source");
                    bool success = TryCopyFiles(session, source, target, "*.*");
                    if (success)
                    {
                        return string.Empty;
                    }
                    else
                    {
                        return $"Failed to copy files from source={source} \n to target={target}";
                    }
                }
            , uiMode);

            DisplayUtils.DisplayErrorIfNeended(() =>
                        {
                            session.Trace("delete files from source");
                            bool success = TryDeleteFiles(session, source, "*.*");
                            // Empty folders left behind after file deletion are removed too; the
                            // source folder itself stays.
                            success = TryDeleteEmptyDirectories(session, source) && success;

                            if (success)
                            {
                                return string.Empty;
                            }
                            else
                            {
                                return $"Failed to delete files from source={source}";
                            }
                        }
            , uiMode);
        }
        private static bool IsSameRoot(string target, string source)
        {
            return Path.GetPathRoot(target) == Path.GetPathRoot(source);
        }

        private static bool TryMoveDirectory(string sourcePath, string targetPath, Session session)
        {
            return RetryOnIOFailure(() =>
            {
                sourcePath = NormalizePath(sourcePath);
                targetPath = NormalizePath(targetPath);
                if (!Directory.Exists(sourcePath))
                {
                    return;
                }

                // Directory.Move needs the target's parent to exist and the target itself to be
                // absent, so only the parent is created.
                string folder = Directory.GetParent(targetPath).FullName;
                CreateDirectory(folder);
                Directory.Move(sourcePath, targetPath);
            }, 5, session);
        }
    }

    /// <summary>
    /// No means silent: a failure throws instead of showing a dialog.
    /// </summary>
    internal enum UIMode
    {
        No,
        Yes,
    }
}
