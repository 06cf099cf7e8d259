/*
 * Recursively deletes each directory given on the command line whose last name segment matches a
 * fixed pattern, ignoring failures.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Renrano.Finalizer {
    class Start {
        public static void Main(string[] args) {
            RemoveDirectory(args.ToList());
        }
        static void RemoveDirectory(List<string> directries) {
            if (directries.Any()) {
                foreach(string directory in directries) {
                    try {
                        if (ValidateDirectory(directory)) {
                            // Any exception is swallowed so later arguments are still processed.
                            Directory.Delete(directory, true);
                        }
                    }
                    catch (Exception) { }
                }
            }
        }
        static bool ValidateDirectory(string directory) {
            // A trailing separator yields an empty name, which never matches.
            if (Regex.IsMatch(Path.GetFileName(directory), ProcessShadow)) {
                return true;
            }
            return false;
        }
        /// <summary>
        /// The whole name must be "start." then digit groups of 4, 2 and 2 joined by hyphens, a
        /// space, four digits, a dot and four digits.
        /// </summary>
        private static string ProcessShadow = "^start\\.\\d{4}-\\d{2}-\\d{2} \\d{4}\\.\\d{4}$";
    }
}
