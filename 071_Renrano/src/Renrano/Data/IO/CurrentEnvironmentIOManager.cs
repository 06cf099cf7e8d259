/*
 * Holds the system and workspace environment objects read from the settings store and writes them
 * back. InitializeCurrentEnvironment first handles a signed-in, non-guest account with no QLic. It
 * sends any stored guest signature to the merge_signature API, and on an OK reply it swaps that
 * value in SQLite for a merge-completed record. It then reads both environments by their headers
 * while holding the access_qdb lock. SetSystmEnvironment pushes the loaded system environment into
 * the current config state. SaveCurrentEnvironments takes the same lock and saves the workspace
 * environment, then the system one.
 */
using System;
using System.IO;

namespace Renrano.Data.IO
{
    using Application_ = Renrano.Utility.Extension.Application_;
    using Renrano.Utility.Const;
    using Renrano.Utility.Debug;
    using Renrano.Utility.Extension;
    using Renrano.Data.Web;
    using Renrano.Data.Serialize.Config;
    using static Parts;
    using Renrano.Utility.Cache;
    using Renrano.Utility.Http;
    using Renrano.Data.Extension;

    public static class CurrentEnvironmentIOManager
    {
        //保存したいだけ
        public static Web.Environment CurrentSystemEnvironment { get;  set; }
        //保存したいだけ
        public static Web.Environment CurrentWorkspaceEnvironment { get; set; }

        /// <summary>
        /// Always returns true. Failures in the signature merge are logged and swallowed, but
        /// exceptions from the lock or the environment reads propagate to the caller.
        /// </summary>
        public static bool InitializeCurrentEnvironment()
        {
            Logger.Default.TraceFunctionEntry();
            try
            {
                using (var sqlite = SettingIO.CreateSQLite())
                {
                    // The merge is skipped when no SQLite handle could be created or the account
                    // is Guest.
                    if (sqlite != null && Rest.Account != Web.Account.Guest)
                    {
                        if (Rest.QLic is null)
                        {
                            var guest_signature = sqlite.GetSystemValue("profile#guest-signature");
                            // With no stored guest signature there is nothing to merge and no API
                            // call is made.
                            if (!guest_signature.IsEmpty())
                            {
                                using (var res = Rest.ApiCall(Rest.APIs.merge_signature, guest_signature))
                                {
                                    if (res.IsStatusOk())
                                    {
                                        // The removal and the completion record are committed
                                        // together. The record value is "<guest signature> to
                                        // <current user signature>", and once the key is gone
                                        // later starts skip the merge.
                                        using (var t = sqlite.BeginTransaction())
                                        {
                                            sqlite.RemoveSystemValue("profile#guest-signature");
                                            sqlite.SetSystemValue("profile#guest-signature.merge-completed", "{0} to {1}".F(guest_signature, ApplicationPath.CurrentUserSignature));
                                            t.Commit();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

            }

            catch (Exception ex)
            {
                Logger.Default.Out("ERROR(v2.02) {0}".F(ex.ToString()));
            }


            // Reads take the same access_qdb lock on the SQLite path as SaveCurrentEnvironments,
            // so loading and saving do not overlap.
            using (ApplicationLock.CreateSection_LockOrWait(ApplicationLock.LockTypes.access_qdb, SettingIO.GetSQLitePath()))
            {
                // Pumps pending UI work between the two store reads so the window stays
                // responsive.
                Application_.DoEvents(System.Windows.Application.Current);
                // The property is assigned only when the stored entry is a Web.Environment;
                // otherwise it keeps its earlier value, null on first run.
                if (SettingIO.At(Header_environments.GetSystemHeader()) is Web.Environment sys_env)
                {
                    CurrentSystemEnvironment = sys_env;
                }
                Application_.DoEvents(System.Windows.Application.Current);
                if (SettingIO.At(Header_environments.GetWorkspaceHeader()) is Web.Environment ws_env)
                {
                    CurrentWorkspaceEnvironment = ws_env;
                }
            }

            Logger.Default.TraceFunctionExit();
            return true;
        }

        public static void SetSystmEnvironment()
        {
            // When no system environment was loaded, only the DoEvents call runs.
            if(CurrentSystemEnvironment is { })
            {
                Environment.SetValue(Renrano.Data.Serialize.Config.AbstractConfig.Current.State, CurrentSystemEnvironment);
            }
            Application_.DoEvents(System.Windows.Application.Current);
             
        }

        /// <summary>
        /// Workspace is saved before system, and any exception inside the lock ends both saves. An
        /// exception is logged only as a tag without its details.
        /// </summary>
        public static void SaveCurrentEnvironments()
        {
            Logger.Default.Out($"Authentication#SaveCurrentEnvironments @start");
            try
            {
                using (ApplicationLock.CreateSection_LockOrWait(ApplicationLock.LockTypes.access_qdb, SettingIO.GetSQLitePath()))
                {
                    SaveCurrentWorkspaceEnvironment();
                    SaveCurrentSystemEnvironment();                
                }
            }
            catch (Exception)
            {
                Logger.Default.Out($"Authentication#SaveCurrentEnvironments @exception");
            }
            Logger.Default.Out($"Authentication#SaveCurrentEnvironments @end");
        }
 
        public static void SaveCurrentWorkspaceEnvironment()
        {
            // The `is var` pattern always matches, so ID, Type and Path are always overwritten
            // from the current workspace header before saving.
            if (CurrentWorkspaceEnvironment is { } cenv)
            {
                if (Header_environments.GetWorkspaceHeader() is var ws_header)
                {
                    cenv.ID = ws_header.ID;
                    cenv.Type = ws_header.EnvType.ToStringOrEmpty();
                    cenv.Path = ws_header.Path;
                }
                SettingIO.Save(cenv);
            }
        }
        public static void SaveCurrentSystemEnvironment()
        {
            // A fresh environment is built from the current config state. If one was loaded, it
            // takes the fresh Elements and is saved instead, keeping its own object and the header
            // fields set below.
            if (Renrano.Data.Web.Environment.CreateFrom(string.Empty, AbstractConfig.Current.State) is { } senv)
            {
                if (CurrentSystemEnvironment is { } cenv)
                {
                    CurrentSystemEnvironment.Elements = senv.Elements;
                    senv = CurrentSystemEnvironment;
                }
                if (Header_environments.GetSystemHeader() is var sys_header)
                {
                    senv.ID = sys_header.ID;
                    senv.Type = sys_header.EnvType.ToStringOrEmpty();
                    senv.Path = sys_header.Path;
                }
                SettingIO.Save(senv);
            }
        }
    }
}
