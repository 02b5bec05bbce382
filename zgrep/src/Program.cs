using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.IO;
using System.IO.Compression;

namespace zgrep
{
    class Program
    {
        static void Main(string[] args)
        {
            List<string> patterns = new List<string>();
            string seachArg = null;
            bool invert = false;
            bool regExp = false;
            bool debugPrints = true;
            bool caseSensitive = true;

            // parse the command line parameters
            foreach (string arg in args) {
                if (arg.Equals("-v")) {
                    invert = true; //invert the search
                    continue;
                }
                if (arg.Equals("-E")) {
                    regExp = true; // regular expression search
                    continue;
                }
                if (arg.Equals("-p")) { // suppress status prints
                    // This toggles rather than sets, so giving -p twice turns the status line back
                    // on.
                    debugPrints = !debugPrints;
                    continue;
                }
                if (arg.Equals("-i")) { // ignor case
                    caseSensitive = false;
                    continue;
                }
                if (arg.StartsWith("-")) {
                    Console.WriteLine("unrecognized parameter " + arg);
                    Console.WriteLine("usage: zgrep [-v] [-E] [-i] [-p] <expression> [<file>][<file>...]");
                    Console.WriteLine(" -v  : invert");
                    Console.WriteLine(" -E  : treat 'expression' as a regular expression");
                    Console.WriteLine(" -i  : ignore case (default is case sensitive)");
                    Console.WriteLine(" -p  : no debug prints");
                    Console.WriteLine("<file> can include '*'s and can be either a normal text file or a 'gz' file");
                    Console.WriteLine("       if no file is specified, will use STDIN");
                    return;
                }
                // The first argument not starting with "-" is the search term; all later ones are
                // file patterns.
                if (seachArg == null) {
                    seachArg = arg;
                } else {
                    patterns.Add(arg);
                }
            }
            // figure out what the aguments that we have to search for are
            string fileString = patterns.Aggregate("", (current, pattern) => current + "\"" + pattern + "\"");
            // An empty string here means no file arguments were given, so the status line names
            // standard input instead.
            if (fileString.Length == 0) {
                fileString = "STDIN";
            }
            // and what the search string is
            string searchString = "\"" + seachArg + "\"";
            if (invert) {
                searchString = "*not* " + searchString;
            }
            if (regExp) {
                searchString += " (regexp)";
            }
            if (caseSensitive) {
                searchString += " (case sensitive)";
            } else {
                searchString += " (case not significant)";
            }
            // we have been give a file patern, so find all the files that match
            // itimately, we are going to create a stream for every fille, and then
            // search all the streams
            List<string> resolvedfiles = new List<string>();
            foreach (string pattern in patterns) {
                // A leading backslash anchors the pattern at the root of the current drive rather
                // than the working folder; the backslash is stripped so GetFileList sees only the
                // remaining path segments.
                if (pattern.StartsWith("\\")) {
                    resolvedfiles.AddRange(GetFileList(Path.GetPathRoot(Directory.GetCurrentDirectory()), pattern.Substring(1)));
                } else {
                    resolvedfiles.AddRange(GetFileList(".", pattern));
                }
            }

            // eliminate the duplicates
            resolvedfiles = resolvedfiles.Distinct().ToList<string>();
            // tell the user what we are going to look for and where (STDIN or in a file)
            if (resolvedfiles.Count > 0) {
                fileString += " (" + resolvedfiles.Count + " files)";
            }

            if (debugPrints) {
                Console.Error.WriteLine("Looking for {0} in {1}", searchString, fileString);
            }

            // now search all the resolved (found) files
            if (patterns.Count == 0) {
                // Standard input is used only when no file arguments exist; if patterns were given
                // but matched nothing, nothing is read.
                LookForPatternInStream(Console.OpenStandardInput(), "", seachArg, invert, regExp, caseSensitive);
                return;
            }

            if (resolvedfiles.Count == 0) {
                Console.WriteLine("no files mathing the file pattern were found");
            }

            foreach (string fileName in resolvedfiles) {
                // create an input stream for the file (either normal or a gz file)
                Stream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                // Only a ".gz" suffix selects decompression, and the check is case sensitive, so
                // "log.GZ" is read as plain text.
                if (fileName.EndsWith(".gz")) {
                    fileStream = new GZipStream(fileStream, CompressionMode.Decompress);
                }
                // search the input stream
                LookForPatternInStream(fileStream, (resolvedfiles.Count > 1) ? fileName + ":" : "", seachArg, invert, regExp, caseSensitive);
                fileStream.Close();
            }
        }
        static void LookForPatternInStream(
            Stream stream, string streamName,
            string seachArg, bool invert, bool regExp, bool caseSensitive) {
            Regex re = null; // if it is a regular expression search, create a regular expression
            if (regExp) {
                RegexOptions ro = RegexOptions.None;
                if (!caseSensitive) {

                    ro |= RegexOptions.IgnoreCase;
                }
                re = new Regex(seachArg, ro);
            }
            // now read each line of the input stream and search
            var sr = new StreamReader(stream);
            // Checking EndOfStream before ReadLine means ReadLine never returns null here, so
            // IsMatch and IndexOf always get a string.
            while (!sr.EndOfStream) {
                string line = sr.ReadLine();
                bool found;
                if (re != null) {
                    found = re.IsMatch(line);
                } else {
                    // Ordinal comparison matches the raw characters without culture rules; with -i
                    // only the case of letters is ignored.
                    found = line.IndexOf(seachArg, caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase) >= 0;
                }
                // Inverting after the match test means -v prints exactly the lines the same search
                // would not print.
                if (invert) {
                    found = !found;
                }
                if (found) {
                    Console.WriteLine(streamName + line);
                }
            }
        }

        // get a list of all the files in 'dir' that matches 'pattern'
        // pattern can have '\' to indicate subdirectories
        static List<string> GetFileList(string dir, string pattern) {
            // The pattern is split at its first backslash: the part before it matches folder
            // names, the rest is matched recursively inside each folder, e.g. "src\*\*.cs" looks
            // for "*.cs" one level below each folder under "src".
            int index = pattern.IndexOf('\\');
            if (index == -1) {
                // With no backslash left, the remaining text is a file-name pattern; the returned
                // paths keep the "dir" prefix, so results from "." start with ".\".
                return Directory.GetFiles(dir, pattern).ToList();
            }
            string subDir = pattern.Substring(0, index);
            string newPattern = pattern.Substring(index + 1);

            var dirs = Directory.GetDirectories(dir, subDir);
            List<string> ret = new List<string>();
            foreach (var subDir1 in dirs) {
                var list = GetFileList(subDir1, newPattern);
                ret.AddRange(list);
            }
            return ret;
        }
    }
}
