/*
 * Entry point: sets the process role to SoldeLio, then runs the shared UI startup.
 */
using Renrano.Utility.Const;
using System;
using System.Diagnostics;
namespace bootstrap.soldelio
{
    internal class Start
    {
        [STAThread, DebuggerNonUserCode]
        public static void Main(string[] args)
        {
            ApplicationRole.SetRole(ApplicationRole.RoleType.SoldeLio);
            // The incoming args are not passed on; the UI startup gets an empty array instead.
            Renrano.UI.Start.Main(new string[0]);
        }
    }
}
