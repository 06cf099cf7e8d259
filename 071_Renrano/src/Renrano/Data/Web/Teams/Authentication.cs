/*
 * Manages the signed-in user's session: it authenticates through the guest account, a license
 * object, a fixed admin check or a server login, and then publishes the resulting account and
 * profile into the shared ApplicationPath user fields. Each entry point fills some of Rest's
 * account, profile, token and license state. SignedAfterInitialize_Step1 must run after one of
 * them, because it reads Rest.Account and Rest.Profile to fill the user fields, may rewrite the
 * parts URI, migrates a community cache and opens the per-user settings store. Two gates,
 * TryAuthorized and TryUnAuthorized, guard login and logout. UnAuthorized closes both while it
 * tears the session down, then calls Clear to reset the shared fields.
 */
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Const;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Interface;
using Renrano.Data.Extension;
using Renrano.Data.IO;
using Renrano.Data.Serialize.Config;
using System;
using System.IO;
using System.Linq;
using System.Windows;
using Microsoft.VisualBasic.FileIO;

namespace Renrano.Data.Web.Teams
{
    public static partial class Authentication
    {
        /// <summary>
        /// Both gates start open, so login and logout are allowed until UnAuthorized switches them
        /// off for its teardown.
        /// </summary>
        static Authentication()
        {
            TryAuthorized = new StateCondition<bool>(true, null);
            TryUnAuthorized = new StateCondition<bool>(true, null);
        }
        /// <summary>
        /// Gate read by Auth and Authorized; when its State is false, both return false without
        /// doing anything.
        /// </summary>
        public static StateCondition<bool> TryAuthorized { get; private set; }
        /// <summary>
        /// Gate read by UnAuthorized; it is switched off during teardown, so a nested call returns
        /// false instead of tearing down twice.
        /// </summary>
        public static StateCondition<bool> TryUnAuthorized { get; private set; }
        public static Func<bool> OnAuthorized { get; set; }
        public static Func<bool> OnUnAuthorized { get; set; }
        /// <summary>
        /// Value of PARTS_URI_BASE captured before the first storage-subdomain rewrite. It is null
        /// until then and never reset, so every later rewrite and every Clear start from this first
        /// value.
        /// </summary>
        static string parts_uri_base_original;

        /// <summary>
        /// Resets the user fields published by SignedAfterInitialize_Step1 and restores
        /// PARTS_URI_BASE if it was ever rewritten; Rest state is not touched here.
        /// </summary>
        public static void Clear()
        {
            Utility.Const.ApplicationPath.CurrentUserID = null;
            Utility.Const.ApplicationPath.CurrentUserSignature = null;
            Utility.Const.ApplicationPath.CurrentUserToken = null;
            Utility.Const.ApplicationPath.CurrentUserAdmin = false;
            Utility.Const.ApplicationPath.CurrentUseShare = false;
            Utility.Const.ApplicationPath.CurrentShareUrl = null;
            Utility.Const.ApplicationPath.CurrentTeamEdition = null;
            if (parts_uri_base_original != null)
            {
                Utility.Const.ApplicationPath.PARTS_URI_BASE = parts_uri_base_original;
            }
        }

        /// <summary>
        /// Installs the shared Account.Guest with a dummy token and the guest profile, with no
        /// server call, and always returns true. SignedAfterInitialize_Step1 later recognises this
        /// account and assigns it a persistent guest signature.
        /// </summary>
        public static bool AuthGuest()
        {
            var account = Account.Guest;
            {
                Rest.Token = Token.Dummy;
                Rest.Profile = Profile.Guest;
            }
            {
                Rest.Account = account;
            }
            return true;
        }

        /// <summary>
        /// Applies a license object. When no user signature is published yet, the account ID and
        /// profile fields come from the first value of each license attribute. Flags that are
        /// absent fall back to false, except UseShare, which falls back to true.
        /// </summary>
        public static bool AuthSign(IQLicBase qlic)
        {
            if (Utility.Extension.String_.IsEmpty(Utility.Const.ApplicationPath.CurrentUserSignature))
            {
                Rest.Account = new Account()
                {
                    ID = qlic.GetAttributes("ID").FirstOrDefault(),
                };
                Rest.Profile = new Profile()
                {
                    Signature = qlic.GetAttributes("Profile.Signature").FirstOrDefault(),
                    TeamCommercial = qlic.GetAttributes("Profile.TeamCommercial").FirstOrDefault().OrDefault(false),
                    StorageCommercial = qlic.GetAttributes("Profile.StorageCommercial").FirstOrDefault().OrDefault(false),
                    UseCloudStorage = qlic.GetAttributes("Profile.UseCloudStorage").FirstOrDefault().OrDefault(false),
                    VIP = qlic.GetAttributes("Profile.VIP").FirstOrDefault().OrDefault(false),
                    UseShare = qlic.GetAttributes("Profile.UseShare").FirstOrDefault().OrDefault(true),
                    UseBDConverter = qlic.GetAttributes("Profile.UseBDConverter").FirstOrDefault().OrDefault(false),
                    TeamTag = qlic.GetAttributes("Profile.TeamTag").FirstOrDefault(),
                    UserTag = qlic.GetAttributes("Profile.UserTag").FirstOrDefault(),
                };
            }
            else
            {
                // With a signature already published, the profile is left as it is. A different
                // license signature only produces a warning dialog, and the license is still
                // handed to Parts.TouchQLic.
                var signature = qlic.GetAttributes("Profile.Signature").FirstOrDefault();
                if (signature != Utility.Const.ApplicationPath.CurrentUserSignature)
                {
                    MessageDialog.Show(Message.mismatch_profile());
                }
                Parts.TouchQLic(qlic);
            }
            // Stored in both branches, and the method always returns true.
            Rest.QLic = qlic;
            return true;
        }

        /// <summary>
        /// Wraps Auth. With fail2clear set, a failed attempt also resets the published user fields
        /// through Clear; a success leaves them for SignedAfterInitialize_Step1 to overwrite.
        /// </summary>
        public static bool Auth(string id, string password, bool fail2clear)
        {
            var result = Auth(id, password);
            if (result == false)
            {
                if (fail2clear)
                {
                    Clear();
                }
            }
            return result;
        }

        /// <summary>
        /// Returns false when the TryAuthorized gate is closed, the id is empty, the server login
        /// does not report an OK status, or any exception is thrown, in which case the message is
        /// logged. SignedAfterInitialize_Step1 then reads the Rest state set here.
        /// </summary>
        public static bool Auth(string id, string password)
        {
            if (!TryAuthorized.State)
            {
                return false;
            }

            var account = new Account()
            {
                ID = id,
                Password = password,
            };

            // Checked after the account object is built but before any hashing or network call, so
            // ToMD5 is never reached for an empty id.
            if (id.IsEmpty())
            {
                return false;
            }

            try
            {
                // When the MD5 hashes of both id and password equal fixed values, a local admin
                // session is built with a dummy token and a VIP admin profile, and the server is
                // not contacted.
                if (id.ToMD5() == "<ADMIN_ID_MD5_PLACEHOLDER>" &&
                    password.ToMD5() == "<ADMIN_PASSWORD_MD5_PLACEHOLDER>")
                {
                    Rest.Account = account;
                    Rest.Token = Token.Dummy;
                    Rest.Profile = new Profile()
                    {
                        TeamCommercial = false,
                        StorageCommercial = false,
                        Signature = id,
                        UseShare = true,
                        Admin = true,
                        VIP = true,
                    };
                    // Edition follows the application role: community builds report "community",
                    // and all others report "professional".
                    if (Utility.Const.ApplicationRole.IsCommunity())
                    {
                        Rest.Profile.Edition = "community";
                    }
                    else
                    {
                        Rest.Profile.Edition = "professional";
                    }
                }
                else
                {
                    // Any non-OK login status becomes false; exceptions from the call fall to the
                    // catch below.
                    if (Rest.Helper.Login(account).IsStatusOk() == false)
                    {
                        return false;
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Default.Out("Authority Exception : {0}", e.Message);
                return false;
            }

            return true;
        }
        /// <summary>
        /// After asking the user, copies the community edition's default.qdb cache folder into the
        /// professional cache location. It does nothing for community builds, for the guest
        /// account, when the professional folder already exists, or when the community folder or
        /// file is missing.
        /// </summary>
        static void escalation_qdb_from_community()
        {
            if (ApplicationRole.IsCommunity())
            {
                return;
            }
            if (Account.Guest == Rest.Account)
            {
                return;
            }
            var path_of_professional = System.IO.Path.Combine(ApplicationPath.CachesNestedUserAllVersionDirectory, "default.qdb");
            try
            {
                var professional_dir_info = new FileInfo(path_of_professional);
                // An existing professional folder ends the migration, so it is offered only until
                // that folder has been created.
                if (professional_dir_info.Directory.Exists)
                {
                    return;
                }
                // The community cache is located relative to the application documents path, two
                // levels up.
                var path_of_community = ApplicationPath.GetApplicationDocumentsPath(@"..\..\SoldeLio\UserData\Caches\.community\default.qdb");
                var community_file_info = new FileInfo(path_of_community);
                if (!community_file_info.Directory.Exists)
                {
                    return;
                }
                if (!community_file_info.Exists)
                {
                    return;
                }
                if (MessageDialog.Show(Message.AcceptSmallProfessionalLicense2AutomaticGenerateProfessionalArea(), MessageDialog.CaptionType.Question, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    Logger.Default.Out("#community2professional_escalation_qdb @start");
                    try
                    {
                        ApplicationPath.CreateSafeDirectory(professional_dir_info.Directory.FullName);
                        ApplicationPath.DeleteSafeDirectory(professional_dir_info.Directory.FullName);

                        // The copy goes into a disposable temporary folder first and is published
                        // to the professional location only after CopyDirectory finishes, so a
                        // cancelled copy never reaches PublishToPath.
                        using (var tmpdir = new TemporaryDirectory(ApplicationPath.GetCachesPath(), "tmp_"))
                        {
                            if (!System.IO.Directory.Exists(tmpdir.BaseDir))
                            {
                                throw new InvalidUnknownDirectoryException("community2professional_escalation_qdb @notfound tmp directory");
                            }
                            try
                            {
                                // AllDialogs shows the Windows copy progress and error dialogs.
                                // ThrowException makes a user cancel surface as
                                // OperationCanceledException, which is handled below with an
                                // aborted message.
                                FileSystem.CopyDirectory(
                                    community_file_info.Directory.FullName, tmpdir.BaseDir,
                                    UIOption.AllDialogs, UICancelOption.ThrowException);
                                tmpdir.PublishToPath(professional_dir_info.Directory.FullName);
                                MessageDialog.Show(Message.create_automatic_generated_professional_area(), MessageDialog.CaptionType.Info, MessageBoxButton.OK);
                                Logger.Default.Out("#community2professional_escalation_qdb @completed");

                            }
                            catch (OperationCanceledException)
                            {
                                MessageDialog.Show(Message.operation_aborted(), MessageDialog.CaptionType.Info, MessageBoxButton.OK);
                                Logger.Default.Out("#community2professional_escalation_qdb @canceled");
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Any other failure inside the migration is logged with both paths and
                        // swallowed, so sign-in continues.
                        Logger.Default.Out("ERROR escalation qdb");
                        Logger.Default.Out("  community:'{0}'", community_file_info.FullName);
                        Logger.Default.Out("  pro:'{0}'", professional_dir_info.FullName);
                        Logger.Default.Out(e.ToString());
                    }
                }
            }
            catch (Exception e)
            {
                // Errors raised before or around the dialog, such as from FileInfo, are only
                // logged.
                Logger.Default.Out(e.ToString());
            }
        }
        /// <summary>
        /// Publishes Rest.Account and Rest.Profile into the ApplicationPath user fields and
        /// prepares per-user storage. Returns false only when the user declines to delete a
        /// settings file that failed to load; an empty signature throws instead.
        /// </summary>
        public static bool SignedAfterInitialize_Step1()
        {
            // Local helpers bracket the method with entry and exit traces; the early returns of
            // false do not reach the exit trace.
            void __before()
            {
                Logger.Default.TraceFunctionEntry();
            }
            bool __after()
            {
                Logger.Default.TraceFunctionExit();
                return true;
            }
            __before();
            Utility.Const.ApplicationPath.CurrentUserID = Rest.Account.ID;
            // A profile without a signature uses the account ID, so the check further down fails
            // only when both are empty.
            Utility.Const.ApplicationPath.CurrentUserSignature = Rest.Profile.Signature ?? Rest.Account.ID;
            Utility.Const.ApplicationPath.CurrentUserAdmin = Rest.Profile.Admin;
            Utility.Const.ApplicationPath.CurrentUseShare = Rest.Profile.UseShare;
            Utility.Const.ApplicationPath.CurrentShareUrl = Rest.Profile.ShareUrl;
            Utility.Const.ApplicationPath.CurrentTeamEdition = Rest.Profile.Edition;
            // The subdomain is trimmed before the replacement, so " eu " and "eu" produce the same
            // base URI.
            if (Rest.Profile.StorageSubDomain.IsEmpty() == false)
            {
                // Every occurrence of "parts" in the base URI is replaced, not only the host
                // label. The original value is kept so Clear can restore it.
                if (parts_uri_base_original == null)
                {
                    parts_uri_base_original = Utility.Const.ApplicationPath.PARTS_URI_BASE;
                }
                Utility.Const.ApplicationPath.PARTS_URI_BASE = parts_uri_base_original.Replace("parts", Rest.Profile.StorageSubDomain.Trim());
            }

            if (Rest.Token.IsNormalizeToken())
            {
                Utility.Const.ApplicationPath.CurrentUserToken = Pair.New(Rest.Token.Key, Rest.Token.Value);
            }

            // Runs after the user fields are set and before the settings store is opened.
            escalation_qdb_from_community();
            escalation_default_qdb_from_local_qdb();

            var directory = Utility.Const.ApplicationPath.CachesNestedUserCurrentVersionDirectory;
            if (String_.IsEmpty(Utility.Const.ApplicationPath.CurrentUserSignature))
            {
                throw new Utility.InvalidOperationException("invalid user id");
            }
            // Per-user settings file inside the current-version cache directory;
            // Signature.GetCurrentQconfigPath builds the same file name for a given signature.
            var setting_path = System.IO.Path.Combine(directory, "setting.qconfig");
            try
            {
                Parts.SetSettingIO(Parts.CreatePartsIO(setting_path));
            }
            catch (InvalidDBVersionException e)
            {
                // A version mismatch is handled apart from general corruption. The user may delete
                // the file, after which a fresh store is created at the same path, or cancel,
                // which returns false.
                Logger.Default.Out("load failed. '{0}'", setting_path);
                Logger.Default.Out("{0}", e.ToString());
                if (MessageDialog.Show(Message.local_db_downgrade_is_unsupported_do_you_delete_fileforce_it(setting_path), MessageDialog.CaptionType.Warn, MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    return false;
                }
                else
                {
                    if (File.Exists(setting_path))
                    {
                        File.Delete(setting_path);
                    }
                    // Creation is retried only once; an exception here propagates to the caller.
                    Parts.SetSettingIO(Parts.CreatePartsIO(setting_path));
                }
            }
            catch (Exception e)
            {
                Logger.Default.Out("load failed. '{0}'", setting_path);
                Logger.Default.Out("{0}", e.ToString());
                // Unlike the version case, unexpected load failures are also sent as an error
                // report before the user is asked.
                Rest.Helper.SendErrorReport(e);
                if (MessageDialog.Show(Message.local_db_is_broken_do_you_delete_fileforce_it(), MessageDialog.CaptionType.Warn, MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    return false;
                }
                else
                {
                    if (File.Exists(setting_path))
                    {
                        File.Delete(setting_path);
                    }
                    Parts.SetSettingIO(Parts.CreatePartsIO(setting_path));
                }
            }

            // For the guest account, a signature of the form guest.<GUID> is kept in the settings
            // store, so a guest keeps one signature across sessions.
            // Signature.GetCurrentQconfigPath maps any guest. signature to one shared guest
            // directory.
            using (var sqlite = Parts.SettingIO.CreateSQLite())
            {
                if (sqlite != null && Rest.Account == Account.Guest)
                {
                    // Generated on every call but written only when the store holds no value yet;
                    // otherwise the stored value replaces it.
                    var default_guest_signature = Utility.Extension.String_.F("guest.{0}", Guid.NewGuid());
                    var guest_signature = sqlite.GetSystemValue("profile#guest-signature");
                    if (guest_signature == null)
                    {
                        sqlite.SetSystemValue("profile#guest-signature", default_guest_signature);
                    }
                    else
                    {
                        default_guest_signature = guest_signature;
                    }
                    Utility.Const.ApplicationPath.CurrentUserSignature = default_guest_signature;
                }
            }
            return __after();
        }

        /// <summary>
        /// Succeeds only when the gate is open and the running WPF application implements
        /// IRenranoApplication; otherwise it returns false.
        /// </summary>
        public static bool Authorized()
        {
            // Delegates to the running application's OnAuthorized hook.
            // Throw_UnAuthorizedException uses this as a fallback when Rest is not authenticated.
            if (TryAuthorized.State)
            {
                if (Application.Current is IRenranoApplication app)
                {
                    return app.OnAuthorized();
                }
            }
            return false;
        }
        /// <summary>
        /// Tears down the session: disposes license state and Parts IO, logs out of the server if
        /// authenticated, lets the application veto through OnUnAuthorized, and only then clears
        /// the user fields. Returns false when the gate is closed or the application refuses; on
        /// refusal the IOs are already disposed and Clear is not called.
        /// </summary>
        public static bool UnAuthorized()
        {
            if (TryUnAuthorized.State)
            {
                // Both gates are switched to false for the teardown, so Auth, Authorized and a
                // nested UnAuthorized return false while it runs.
                using (TryAuthorized.CreateSection_Change(false))
                using (TryUnAuthorized.CreateSection_Change(false))
                {
                    LicenceStateManager.Instance.SafeDispose();
                    try
                    {
                        Parts.DisposeIOs();
                    }
                    catch
                    {
                        throw;
                    }
                    if (Rest.IsAuthenticated)
                    {
                        Rest.Helper.Logout();
                    }

                    if (Application.Current is IRenranoApplication app)
                    {
                        if (!app.OnUnAuthorized())
                        {
                            return false;
                        }
                    }

                    Clear();
                    return true;
                }
            }
            return false;
        }

        public static void Throw_UnAuthorizedException()
        {
            // Throws only when both checks fail; the Authorized check may run the application's
            // OnAuthorized hook.
            if (!Rest.IsAuthenticated && !Authorized())
            {
                throw new WebUnAuthorizedException();
            }
        }
        public static void UpdateCurrentInfo()
        {
        }
        private static void escalation_default_qdb_from_local_qdb()
        {
        }
    }
}
