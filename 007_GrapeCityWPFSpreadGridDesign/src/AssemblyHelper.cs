/*
 * Three resolve handlers, each with the ResolveEventHandler signature, look for a requested
 * assembly in one directory each: the folder of the assembly that holds this class, or the
 * PublicAssemblies or PrivateAssemblies folder under the app domain's application base. They all
 * go through FindFromDir, which tries the extensions in s_possibleAssemblyExt in order and loads
 * the first file that exists. Every attempt and its outcome is recorded in a static log that
 * LoadLog exposes and that DebugHelper displays.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace GrapeCity.WPF.SpreadGrid.Design
{
    public class AssemblyHelper
    {
        /// <summary>
        /// Returns the live list rather than a copy, so readers also see entries added later.
        /// </summary>
        public static IReadOnlyList<string> LoadLog => s_loadLog;
        public static Assembly ResolveFromCurrentAssemblyLocation(object sender, ResolveEventArgs args)
        {
            string lookIn = System.IO.Path.GetDirectoryName(typeof(AssemblyHelper).Assembly.Location);
            return FindFromDir(args, lookIn);
        }

        public static Assembly ResolveFromAssemblyBasePublicAssembliesLocation(object sender, ResolveEventArgs args)
        {
            string lookIn = System.IO.Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "PublicAssemblies");
            return FindFromDir(args, lookIn);
        }

        public static Assembly ResolveFromAssemblyBasePrivateAssembliesLocation(object sender, ResolveEventArgs args)
        {
            string lookIn = System.IO.Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "PrivateAssemblies");
            return FindFromDir(args, lookIn);
        }

        private static Assembly FindFromDir(ResolveEventArgs args, string lookIn)
        {
            s_loadLog.Add("Find = " + lookIn + ", Find asm " + args.Name);
            if (System.IO.Directory.Exists(lookIn))
            {
                AssemblyName toLoad = new AssemblyName(args.Name);

                // try .dll, .exe, .winmd
                if (!string.IsNullOrEmpty(lookIn))
                {
                    string nameNoExt = toLoad.Name;
                    foreach (string ext in s_possibleAssemblyExt)
                    {
                        string tryName = nameNoExt + ext;
                        string tryPath = System.IO.Path.Combine(lookIn, tryName);
                        if (System.IO.File.Exists(tryPath))
                        {
                            s_loadLog.Add("Found " + tryPath);
                            // The first extension that matches wins; the file is loaded from that
                            // exact path.
                            return Assembly.LoadFile(tryPath);
                        }
                    }
                }
            }
            s_loadLog.Add("Not found");
            // Null tells the runtime that this handler could not resolve the name.
            return null;
        }

        /// <summary>
        /// The order of this array sets the search order.
        /// </summary>
        static readonly string[] s_possibleAssemblyExt = new string[] { ".dll", ".exe", ".winmd" };
        /// <summary>
        /// Each FindFromDir call adds exactly two entries, and nothing here ever clears the list.
        /// </summary>
        static readonly List<string> s_loadLog = new List<string>();
    }
       
}
