using System;
using System.IO;

namespace ScvmmBasics.Scvmm.Microsoft.Hosting.Management.Utility
{
    /// <summary>
    ///     Represents a series of extension methods for System.IO.Path namespace,which are happened to be used in VMM Codes.
    /// </summary>
    public static class UrlPath
    {
        /// <summary>
        /// On Windows this holds '\\' and '/', so both separators split path parts.
        /// </summary>
        private static readonly char[] PathSeparators = new[]
                                                        {
                                                            Path.DirectorySeparatorChar,
                                                            Path.AltDirectorySeparatorChar
                                                        };

        /// <summary>
        ///     Determines whether a path string ended with the specified character.
        /// </summary>
        /// <param name="path">The specified path string.</param>
        /// <param name="c">The character to compare with the last character.</param>
        /// <returns>
        ///     'true' if the path string is not null and ended with the character,otherwise 'false'.
        /// </returns>
        public static bool EndsWith(string path, char c)
        {
            if (string.IsNullOrEmpty(path))
            {
                return false;
            }
            // Empty or null yields false instead of throwing.
            return path[path.Length - 1] == c;
        }

        /// <summary>
        ///     Retrieves the first path part of the specified path.
        /// </summary>
        /// <param name="path">The specified path.</param>
        /// <returns>The first path abstract of the path.</returns>
        public static string GetFirstPathPart(string path)
        {
            // A null path throws; for example "a/b\\c" yields "a".
            var firstSeparatorIndex = path.IndexOfAny(PathSeparators);
            if (firstSeparatorIndex != -1)
            {
                return path.Substring(0, firstSeparatorIndex);
            }
            return path;
        }

        /// <summary>
        ///     Determines whether a virtual path string has a certain leading character.
        /// </summary>
        /// <param name="virtualPath">The specified path.</param>
        /// <returns>
        ///     'true' if the path is not null nor empty and the first character is '/'.
        /// </returns>
        public static bool HasLeadingSlash(string virtualPath)
        {
            return !(string.IsNullOrEmpty(virtualPath)) && virtualPath[0] == '/';
        }

        /// <summary>
        ///     Determines whether a specified string ended with an '/' character.
        /// </summary>
        /// <param name="virtualPath">The specified string.</param>
        /// <returns>
        ///     'true' if the specified string ended with an '/' character,otherwise 'false'.
        /// </returns>
        public static bool HasTrailingSlash(string virtualPath)
        {
            // Unlike EndsWith, an empty or null string throws here; callers must pass non-empty
            // text.
            return virtualPath[virtualPath.Length - 1] == '/';
        }

        /// <summary>
        ///     Appends an '/' to the specified path if its last character is not '/'.
        /// </summary>
        /// <param name="path">The specified path.</param>
        /// <returns>
        ///     The path with an '/' if the path is not null.
        /// </returns>
        public static string AppendSlashIfNeeded(string path)
        {
            if (path == null)
            {
                return null;
            }
            var length = path.Length;
            if (length == 0)
            {
                // An empty path becomes "/" rather than staying empty.
                return "/";
            }
            if (path[length - 1] != '/')
            {
                path += '/';
            }
            return path;
        }

        /// <summary>
        ///     Ensures a leading '/' on the specified path if it's needed.
        /// </summary>
        /// <param name="path">The specified path with or without a leading '/'.</param>
        /// <returns>The path with a leading '/'.</returns>
        public static string InsertLeadingSlashIfNeeded(string path)
        {
            if (path == null)
            {
                return null;
            }
            if (path.Length == 0)
            {
                return "/";
            }
            if (path[0] != '/')
            {
                return "/" + path;
            }
            return path;
        }

        /// <summary>
        ///     Removes a leading '/' on the specified path.
        /// </summary>
        /// <param name="path">The specified path with or without a leading '/'.</param>
        /// <returns>The path without a leading '/'.</returns>
        public static string RemoveLeadingSlash(string path)
        {
            if (path == null)
            {
                return null;
            }
            if ((path.Length > 0) && (path[0] == '/'))
            {
                return path.Substring(1);
            }
            return path;
        }

        /// <summary>
        ///     Removes a trailing '/' on the specified path if needed.
        /// </summary>
        /// <param name="path">The specified path with or without a trailing '/'.</param>
        /// <returns>The path without a trailing '/'.</returns>
        public static string RemoveTrailingSlashIfNeeded(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                // Empty input returns null, not an empty string.
                return null;
            }
            var length = path.Length;
            // A path that is just "/" is kept, so the root is never reduced to empty.
            if ((length > 1) && (path[length - 1] == '/'))
            {
                return path.Substring(0, length - 1);
            }
            return path;
        }

        /// <summary>
        ///     Concats the base path and the relative path as a new path.
        /// </summary>
        /// <param name="basepath">The basic path.</param>
        /// <param name="relative">The relative path to be joined.</param>
        /// <returns>The combination of the base path and the relative path.</returns>
        public static string SimpleCombine(string basepath, string relative)
        {
            if (string.IsNullOrEmpty(basepath))
            {
                // An empty base becomes "/", which also keeps HasTrailingSlash from throwing on
                // empty input.
                basepath = "/";
            }
            if (string.IsNullOrEmpty(relative))
            {
                // If the relative path is null or empty, nothing is appended to the basepath
                relative = String.Empty;
            }
            else
            {
                // Only one leading slash is removed; "//x" keeps one, for example
                // SimpleCombine("/a", "//x") gives "/a//x".
                relative = RemoveLeadingSlash(relative);
            }

            // For example SimpleCombine("/a", "b") gives "/a/b" and SimpleCombine("/a/", "/b")
            // gives "/a/b".
            return HasTrailingSlash(basepath) ? basepath + relative : basepath + "/" + relative;
        }

        /// <summary>
        ///     Trims the last path part on the specified path.
        /// </summary>
        /// <param name="path">A specified path.</param>
        /// <returns>The new path without the last path part.</returns>
        public static string TrimLastPathPart(string path)
        {
            string unused;
            return TrimLastPathPart(path, out unused);
        }

        /// <summary>
        ///     Trims the last path part on the specified path and outputs the trimmed part.
        /// </summary>
        /// <param name="path">The specified path.</param>
        /// <param name="trimmedPart">The trimmed part.</param>
        /// <returns>The new path without the last path part.</returns>
        public static string TrimLastPathPart(string path, out string trimmedPart)
        {
            // Both separators count; for example "a/b\\c" returns "a/b" with "c" trimmed, and a
            // null path throws.
            var lastSeparatorIndex = path.LastIndexOfAny(PathSeparators);
            if (lastSeparatorIndex != -1)
            {
                trimmedPart = path.Substring(lastSeparatorIndex + 1);
                return path.Substring(0, lastSeparatorIndex);
            }
            trimmedPart = path;
            // With no separator the whole path is the trimmed part and the remainder is empty.
            return String.Empty;
        }

        /// <summary>
        ///     Concetrates the base path and relative path.
        /// </summary>
        /// <param name="basePath">The base path.</param>
        /// <param name="relativePath">The relative path which will be inserted a '/' character in s.</param>
        /// <returns>Concetrated string that comes from the parameters.</returns>
        public static string CombineWithLeadingSlash(string basePath, string relativePath)
        {
            relativePath = RemoveLeadingSlash(relativePath);
            basePath = InsertLeadingSlashIfNeeded(basePath);
            // Null only when basePath was null; an empty base has already become "/".
            if (basePath == null)
            {
                return InsertLeadingSlashIfNeeded(relativePath);
            }
            if (string.IsNullOrEmpty(relativePath))
            {
                // For example ("/a/", "") gives "/a", while ("", "") gives "/" because the root is
                // kept.
                return RemoveTrailingSlashIfNeeded(basePath);
            }
            // basePath is non-empty here, so HasTrailingSlash cannot throw.
            if (HasTrailingSlash(basePath))
            {
                return basePath + relativePath;
            }
            // For example ("a", "/b") gives "/a/b".
            return basePath + '/' + relativePath;
        }

        /// <summary>
        ///     Concetrates the base path and relative path.
        /// </summary>
        /// <param name="basePath">The base path.</param>
        /// <param name="relativePath">The relative path which will be inserted a '/' character in s.</param>
        /// <returns>Concetrated string that comes from the parameters.</returns>
        public static string CombineWithoutLeadingSlash(string basePath, string relativePath)
        {
            relativePath = RemoveLeadingSlash(relativePath);
            basePath = RemoveLeadingSlash(basePath);
            if (string.IsNullOrEmpty(basePath))
            {
                // Can return null when both arguments are empty or null.
                return RemoveTrailingSlashIfNeeded(relativePath);
            }
            if (string.IsNullOrEmpty(relativePath))
            {
                return RemoveTrailingSlashIfNeeded(basePath);
            }
            if (HasTrailingSlash(basePath))
            {
                return basePath + relativePath;
            }
            // For example ("/a", "/b") gives "a/b" with no leading slash.
            return basePath + '/' + relativePath;
        }
    }
}
