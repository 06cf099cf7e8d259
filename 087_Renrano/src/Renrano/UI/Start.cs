/*
 * Handles process start-up and shutdown. Main first lets through only the first instance holding a
 * named semaphore, and a later instance hands its command-line arguments over an IPC remoting
 * channel to the running one. Main then runs the pre-authentication IInitializable steps, runs the
 * application and, whatever happened, runs a chain of IAppFinalizable steps. Every initializer
 * reports a (success, exception) pair; a runner stops at the first failure, reports any exception
 * and returns true to mean "failed". The later start-up phases (before the login screen, after
 * login, and a second after-login stage) are exposed as separate InitializationRunner methods. Two
 * flags carried from start-up into AppFinalizationRunner decide whether the environment is saved,
 * old log directories are pruned and authentication is released.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.Serialization.Formatters;
using System.Security.Principal;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Windows.Media;
using Renrano.Data.IO;
using Renrano.Data.Serialize.Config;
using Renrano.Data.Web;
using Renrano.Data.Web.Teams;
using Renrano.Interface.UI;
using Renrano.QFileCreator;
using Renrano.Resources;
using Renrano.Sign;
using Renrano.Soap.Account;
using Renrano.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Checker;
using Renrano.Utility.Const;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Http;
using Renrano.Utility.IO;
using Renrano.Utility.Interface;
using Renrano.Win32;
using Process = System.Diagnostics.Process;
using Request = Renrano.Utility.Http.Request;
using InvalidOperationException = System.InvalidOperationException;
using IRenranoApplication = Renrano.Interface.UI.IRenranoApplication;
using Project = Renrano.Data.IO.Project;
using MessageDialog = Renrano.Utility.Dialog.MessageDialog;

namespace Renrano.UI
{
    /// <summary>
    /// Static entry point, with the initializer, finalizer and single-instance helpers nested
    /// inside it; every nested step reports through the shared IInitializable or IAppFinalizable
    /// contract.
    /// </summary>
    public class Start
    {
        #region 実行環境インスタンス
        /// <summary>
        /// ※ここを書き換えたさいは、InstanceUniqueID.renrano にも同じ内容を記載すること
        /// </summary>
        const string cINSTANCE_UNIQUE_ID = "08EF5B6A-3DC4-4575-BE81-DB95A7F997DC";

        /// <summary>
        /// エラー終了フラグ
        /// </summary>
        public const int FAIL_CODE_INITIALIZE_AUTH = -501;

        /// <summary>
        /// エラー終了フラグ
        /// </summary>
        public const int FAIL_CODE_INITIALIZE_AFTER_AUTH = -502;
        #endregion

        /// <summary>
        /// Assigned only in _run_renrano_application; ArgsRemoteHandler uses its Dispatcher to
        /// deliver forwarded arguments on the UI thread.
        /// </summary>
        static RenranoApplication _renrano_application;

        #region ArgsReceived
        /// <summary>
        /// Signature of the handlers that receive argument arrays forwarded from a second launch.
        /// </summary>
        public delegate void ArgsReceivedEventHandler(string[] args);
        /// <summary>
        /// Raised through the application dispatcher by ArgsRemoteHandler.Handle, so subscribers
        /// run on the UI thread; when no handler is attached, forwarded arguments are dropped.
        /// </summary>
        public static event ArgsReceivedEventHandler? ArgsReceived;
        #endregion

        #region Main
        /// <summary>
        /// WPF requires the entry thread to be single-threaded apartment before any window or
        /// dispatcher is created.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            // sessionLock is the semaphore handle, or null when another edition is already
            // running; sessionCheck is true only for the first instance.
            var (sessionCheck, sessionLock) = new SingleInstanceChecker().Check(args);

            // Keeping the semaphore open for the whole of Main keeps its name alive, so later
            // launches see created_new false; a null handle from the edition check is allowed by
            // using.
            using (sessionLock)
            {
                // A second instance has already forwarded its arguments or shown a message in
                // Check, so it just ends here without running finalizers.
                if (!sessionCheck)
                    return;

                //phase_before_auth
                {
                    // Despite the local names, Execute returns (true, true) on failure and (false,
                    // false) on success. The first element is later passed as
                    // AppFinalizationRunner's is_error, and the second element both skips the
                    // application and holds back Authentication.UnAuthorized.
                    var (is_success, is_error_to_auth) = (true, true);
                    (is_success, is_error_to_auth) = new InitializationRunner().Execute();

                    //phase_auth
                    {
                        // The application is started only when the pre-authentication steps all
                        // succeeded.
                        if (!is_error_to_auth)
                        {
                            (is_success, is_error_to_auth) = _start_renrano();
                        }
                    }

                    //phase_after_auth
                    {
                        // Runs on every path that got past the instance check, including a failed
                        // start-up, so session info is written and resources are released even
                        // when the application never ran.
                        new AppFinalizationRunner(is_success, is_error_to_auth).Execute();
                    }
                }
            }
        }

        /// <summary>
        /// Maps the application's exit code onto the (error, skip-unauthorize) pair used by the
        /// finalizers.
        /// </summary>
        static (bool, bool) _start_renrano()
        {
            int exit_code;
            try
            {
                // An exception escaping Run is logged and reported, and is treated like an
                // unexpected exit code.
                exit_code = _run_renrano_application();
            }
            catch (Exception ex)
            {
                Logger.Default.Out(ResourceStrings.GetResourceString(4174));
                Rest.Helper.SendErrorReport(ex);
                return (false, true);
            }

            switch (exit_code)
            {
                // Normal exit gives (false, false): the environment is saved, logs are pruned and
                // Authentication.UnAuthorized runs.
                case 0:
                    return (false, false);

                // Authentication failure gives (true, true): the environment save, log pruning and
                // UnAuthorized are all skipped.
                case FAIL_CODE_INITIALIZE_AUTH:
                    return (true, true);

                // Any other code, for example FAIL_CODE_INITIALIZE_AFTER_AUTH (-502), gives
                // (false, true): the environment is saved and logs are pruned, but UnAuthorized is
                // skipped.
                default:
                    return (false, true);
            }
        }

        /// <summary>
        /// Creates the application object, stores it in the static field before Run so remoting
        /// callbacks can reach its dispatcher, and blocks until Run returns its exit code.
        /// </summary>
        static int _run_renrano_application()
        {
            Logger.Default.TraceFunctionEntry();
            _renrano_application = new RenranoApplication();
            var exit_code = _renrano_application.Run();
            Logger.Default.TraceFunctionExit();
            return exit_code;
        }
        #endregion

        /// <summary>
        /// Runs the shutdown steps in a fixed order; each step catches its own exceptions, so one
        /// failing step does not stop the ones after it.
        /// </summary>
        class AppFinalizationRunner
        {
            /// <summary>
            /// True when start-up or the run ended in error; handed to the steps that save the
            /// environment and prune logs.
            /// </summary>
            bool _is_eror;
            bool _is_error_to_auth;
            internal AppFinalizationRunner(bool is_error, bool is_error_to_auth)
            {
                _is_eror = is_error;
                _is_error_to_auth = is_error_to_auth;
            }

            /// <summary>
            /// Because _get_targets is an iterator, each finalizer is constructed just before it
            /// runs.
            /// </summary>
            internal void Execute()
            {
                foreach (var v in _get_targets())
                    v.AppFinalize();

                // The final log line is guarded because the logger itself may already be unusable
                // at this point.
                try
                {
                    Logger.Default.Out("main -end-");
                }
                catch { }
            }

            /// <summary>
            /// The order matters to anyone adding a step: session info is written before
            /// environment save, message boxes are unregistered before the application is disposed,
            /// and authentication is released and logs are pruned last.
            /// </summary>
            IEnumerable<IAppFinalizable> _get_targets()
            {
                yield return new SessionInfoFinalizer();
                yield return new EnvironmentSaveFinalizer(_is_eror);

                yield return new MessageBoxUnregisterFinalizer();
                yield return new ApplicationDisposeFinalizer();

                // Receives is_error_to_auth, not is_error, so authentication is released only
                // after an exit code of 0.
                yield return new UnauthorizedFinalizer(_is_error_to_auth);
                yield return new LogTruncationFinalizer(_is_eror);
            }
        }

        /// <summary>
        /// Groups the start-up steps into phases. Every method here returns true when a step
        /// failed, which is the opposite of the IInitializable success flag.
        /// </summary>
        internal class InitializationRunner
        {
            /// <summary>
            /// Runs the pre-authentication phase; the pair matches what Main expects, (true, true)
            /// on failure and (false, false) on success.
            /// </summary>
            internal (bool, bool) Execute()
            {
                if (_initialize_to_auth())
                    return (true, true);

                return (false, false);
            }

            /// <summary>
            /// Phase run before the login screen; the font source and readiness callback are passed
            /// straight to InitializeLoadResourcesBeforeLogin.
            /// </summary>
            internal bool ExecuteBeforeAuth(IGetableApplicationFont getable_application_font, ISetableReadyForMessageDialog setable_ready)
            {
                if (_initialize_before_auth(getable_application_font, setable_ready))
                    return true;
                else
                    return false;
            }

            /// <summary>
            /// Runs the after-login phase at most once successfully. When resources are already
            /// marked ready it does nothing and returns false. On success it marks them ready and
            /// returns false. On failure it leaves the flag unset, so a later call runs the whole
            /// group again.
            /// </summary>
            internal bool ExecuteAfterAuth(ISetableReadyResource setable_ready_resource)
            {
                if (!setable_ready_resource.IsReadyResouce())
                {
                    if (_initialize_after_auth())
                        return true;
                    else
                        setable_ready_resource.SetReadyResouce();
                }

                return false;
            }

            /// <summary>
            /// Second after-login phase; the application is needed so InitializeIO can send it the
            /// setting_initialized notification.
            /// </summary>
            internal bool ExecuteAfterAuthStep2(IRenranoApplication application)
            {
                if (_initialize_after_auth_step2(application))
                    return true;
                else
                    return false;
            }

            #region Private

            /// <summary>
            /// Stops at the first failing step; because the targets come from an iterator, later
            /// initializers are never even constructed.
            /// </summary>
            private bool _initialize_to_auth()
            {
                foreach (var v in _get_initialize_targets_to_auth())
                {
                    // v1 is the exception a step caught, or null when the step stopped
                    // deliberately, such as on a held lock or a cancelled dialog.
                    var (initialize_is_success, v1) = v.Initialize();
                    if (!initialize_is_success)
                    {
                        var ex = v1;
                        _trap_error(ex);
                        // Returning true here means failure to every caller of this runner.
                        return true;
                    }
                }

                return false;
            }

            private bool _initialize_before_auth(IGetableApplicationFont getable_application_font,
                ISetableReadyForMessageDialog setable_ready)
            {
                foreach (var v in _get_initialize_targets_before_auth(getable_application_font, setable_ready))
                {
                    var (initialize_is_success, v1) = v.Initialize();
                    if (!initialize_is_success)
                    {
                        var ex = v1;
                        _trap_error(ex);
                        return true;
                    }
                }

                return false;
            }

            private bool _initialize_after_auth()
            {
                foreach (var v in _get_initialize_targets_after_auth())
                {
                    var (initialize_is_success, v1) = v.Initialize();
                    if (!initialize_is_success)
                    {
                        var ex = v1;
                        _trap_error(ex);
                        return true;
                    }
                }

                return false;
            }

            private bool _initialize_after_auth_step2(IRenranoApplication application)
            {
                foreach (var v in _get_initialize_targets_after_auth_step2(application))
                {
                    var (initialize_is_success, v1) = v.Initialize();
                    if (!initialize_is_success)
                    {
                        var ex = v1;
                        _trap_error(ex);
                        return true;
                    }
                }

                return false;
            }

            /// <summary>
            /// Logs a marker for every failure but sends an error report only when a step supplied
            /// an exception, so deliberate stops are logged without being reported.
            /// </summary>
            void _trap_error(Exception ex)
            {
                Logger.Default.Out("Exception -start-");

                if (ex != null)
                {
                    Rest.Helper.SendErrorReport(ex);
                }
            }

            /// <summary>
            /// Order of the pre-authentication steps: render mode and service hosts come first, and
            /// the TLS 1.2 flag set by AppEnvironmentInitializer is already in place before
            /// ProxyConnectionChecker makes its first API call.
            /// </summary>
            IEnumerable<IInitializable> _get_initialize_targets_to_auth()
            {
                yield return new ServiceHostInitializer();
                yield return new AppEnvironmentInitializer();
                yield return new ProxyConnectionChecker();
                yield return new ApplicationLockChecker();
                yield return new StaticResourceInitializer();
            }

            /// <summary>
            /// A single step for now, kept as an iterator so this phase is run the same way as the
            /// others.
            /// </summary>
            IEnumerable<IInitializable> _get_initialize_targets_before_auth(IGetableApplicationFont getable_application_font,
                ISetableReadyForMessageDialog setable_ready)
            {
                yield return new InitializeLoadResourcesBeforeLogin(getable_application_font, setable_ready);
            }


            IEnumerable<IInitializable> _get_initialize_targets_after_auth()
            {
                yield return new InitializeLoadResourcesAfterLogin();
                yield return new InitializeIni();
                yield return new InitializeAfterApplicationAuth();
                //必ず最後尾であること。
                yield return new InitializeForceWorkspace();
            }

            /// <summary>
            /// Order matters: the splash screen is shown first, GlobalFlag is set up by
            /// InitializeProfileSetup before the IO stores are opened, and AbstractConfig state is
            /// initialised last.
            /// </summary>
            IEnumerable<IInitializable> _get_initialize_targets_after_auth_step2(IRenranoApplication application)
            {
                yield return new InitializeShowSplashScreen();
                yield return new InitializeProfileSetup();
                yield return new InitializeSettingIOGuestMerge();
                yield return new InitializeIO(application);
                yield return new InitializeAbstractConfig();
            }
            #endregion
        }

        /// <summary>
        /// Opens the account IO only when the process is not a plain standalone run.
        /// </summary>
        public class InitializeForceWorkspace : IInitializable
        {
            public (bool, Exception) Initialize()
            {
                Logger.Default.TraceFunctionEntry();
                try
                {
                    // A standalone run counts as success without touching the account IO.
                    if (_is_normal_standalone())
                        return (true, null);

                    Accounts.InitializeAccountIO_v7_start_renrano();
                }
                catch (Exception ex)
                {
                    Logger.Default.TraceFunctionExit();
                    return (false, ex);
                }
                Logger.Default.TraceFunctionExit();
                return (true, null);
            }

            /// <summary>
            /// Standalone means a license object exists and API.UseForce() is false. For example, a
            /// null Rest.QLic returns false, and so does a license together with UseForce() true,
            /// and both cases go on to the account initialisation.
            /// </summary>
            bool _is_normal_standalone()
            {
                var whos = Rest.QLic;
                if (whos == null)
                    return false;

                if (API.UseForce())
                    return false;

                return true;
            }
        }

        #region StaticResourceInitializer
        /// <summary>
        /// Wires process-wide static hooks: thumbnail creators for library and design objects, plus
        /// the token and id callbacks that Soap.Force code calls on demand later.
        /// </summary>
        private class StaticResourceInitializer : IInitializable
        {
            public (bool, Exception) Initialize()
            {
                Logger.Default.TraceFunctionEntry();
                try
                {
                    // Each explicit Func construction selects the SetThumbnailCreator overload for
                    // one object type, five types in all.
                    PartsCcm2IO.SetThumbnailCreator(new Func<Gate, System.Drawing.Size, string, string>(CcmThumbnailCreator.LibrarySymbolToThumbnail));
                    PartsCcm2IO.SetThumbnailCreator(new Func<GateBundle, System.Drawing.Size, string, string>(CcmThumbnailCreator.LibraryGateBundleToThumbnail));
                    PartsCcm2IO.SetThumbnailCreator(new Func<Data.Interface.IAssignedFootprint, System.Drawing.Size, string, string>(CcmThumbnailCreator.LibraryFootprintToThumbnail));
                    PartsCcm2IO.SetThumbnailCreator(new Func<Data.Symbol, System.Drawing.Size, string, string>(CcmThumbnailCreator.SymbolToThumbnail));
                    PartsCcm2IO.SetThumbnailCreator(new Func<Data.PCB.IOFootPrint, System.Drawing.Size, string, string>(CcmThumbnailCreator.FootprintToThumbnail));
                    // Only delegates are stored here; the getters run later, when the Force client
                    // asks for a token or id.
                    Soap.Force.StaticResource.SigninTokenGetter = _signin_token_getter;
                    Soap.Force.StaticResource.RenranoTokenGetter = _renrano_token_getter;
                    Soap.Force.StaticResource.GUIDGetter = _guid_getter;
                    Soap.Force.StaticResource.ForceChacheObjectSerializer = new Data.Force.ForceCacheObjectSerializer();
                }
                catch (Exception ex)
                {
                    Logger.Default.TraceFunctionExit();
                    return (false, ex);
                }
                Logger.Default.TraceFunctionExit();
                return (true, null);
            }

            #region Private
            /// <summary>
            /// Fetches a sign-in token from the force_token API and returns null on any failure, on
            /// a non-OK status or when the call is skipped.
            /// </summary>
            private string _signin_token_getter(bool try_auth)
            {
                try
                {
                    HttpTemporaryResponse response = null;
                    // The call is made when already authenticated or when the caller asks to try
                    // authenticating. With '|' both operands are evaluated, which only reads a
                    // property here.
                    if (Rest.IsAuthenticated | try_auth)
                        response = Rest.ApiCall(Rest.APIs.force_token);

                    if (response != null)
                    {
                        using (response)
                        {
                            // The response body is parsed as UTF-8 JSON and one field is read; the
                            // null-conditional ToString turns a missing value into null instead of
                            // throwing.
                            if (response.StatusCode == HttpStatusCode.OK)
                                return ((object)new Utf8JsonToken(response.ResponseBinary)[ResourceStrings.GetResourceString(5336)])?.ToString();
                        }
                    }
                }
                catch { }

                return null;
            }

            /// <summary>
            /// Same pattern as the sign-in getter, but the token is taken from a response header of
            /// the renrano_token call and a fixed message is logged on success.
            /// </summary>
            private string _renrano_token_getter(bool try_auth)
            {
                try
                {
                    HttpTemporaryResponse response = null;
                    if (Rest.IsAuthenticated | try_auth)
                        response = Rest.ApiCall(Rest.APIs.renrano_token);

                    if (response != null)
                    {
                        using (response)
                        {
                            if (response.StatusCode == HttpStatusCode.OK)
                            {
                                var token = response.Headers[ResourceStrings.GetResourceString(5334)];
                                Logger.Default.Out(ResourceStrings.GetResourceString(5165));
                                return token;
                            }
                        }
                    }
                }
                catch { }

                return null;
            }

            /// <summary>
            /// Builds an id from the tail of the profile signature plus the tail of a newly
            /// generated id, and returns null if anything throws.
            /// </summary>
            private string _guid_getter()
            {
                try
                {
                    var signature = Rest.Profile?.Signature;
                    // Only the text after the last '-' is used; with no profile or no signature,
                    // last_part is null and the fallback is used.
                    var last_part = signature?.Split('-').LastOrDefault();
                    // Takes the last 12 characters: a 16-character segment gives characters 5 to
                    // 16 (Substring(4)). A segment shorter than 12 characters falls back to a
                    // resource string.
                    var head = last_part != null && last_part.Length >= 12
                        ? last_part.Substring(last_part.Length - 12)
                        : ResourceStrings.GetResourceString(5151);

                    var new_id = AbstractHeader.GenerateNewId();
                    // Takes the last 20 characters of the new id: a 32-character id gives
                    // Substring(12). Null, empty or shorter ids fall back to a resource string.
                    var tail = !string.IsNullOrEmpty(new_id) && new_id.Length >= 20
                        ? new_id.Substring(new_id.Length - 20)
                        : ResourceStrings.GetResourceString(5132);

                    // With both tails present, the result is 32 characters, 12 plus 20.
                    return head + tail;
                }
                catch { }

                return null;
            }
            #endregion
        }
        #endregion

        #region InitializeAfterApplicationAuth
        /// <summary>
        /// Finishes the authentication sign-in step after login and logs the resolved user identity
        /// and cache paths.
        /// </summary>
        public class InitializeAfterApplicationAuth : IInitializable
        {
            public (bool, Exception) Initialize()
            {
                Logger.Default.TraceFunctionEntry();
                try
                {
                    // A false result from step 1 ends the phase as a deliberate stop, with no
                    // exception to report.
                    if (!Authentication.SignedAfterInitialize_Step1())
                        return (false, null);

                    // The logging sits in its own try so a failing path property cannot fail the
                    // step.
                    try
                    {
                        Logger.Default.Out(ResourceStrings.GetResourceString(5241), ApplicationPath.CurrentUserID);
                        Logger.Default.Out(ResourceStrings.GetResourceString(5217), ApplicationPath.CurrentUserSignature);
                        Logger.Default.Out(ResourceStrings.GetResourceString(5184), ApplicationPath.CachesNestedUserCurrentVersionDirectory);
                        Logger.Default.Out(ResourceStrings.GetResourceString(5522), ApplicationPath.CachesNestedUserAllVersionDirectory);
                    }
                    catch { }

                    // A missing watch-panel update thread is logged but does not fail
                    // initialisation.
                    if (WatchPanelUpdateThreadHolder.WatchPanelUpdateThread == null)
                        Logger.Default.Out(ResourceStrings.GetResourceString(5600));
                }
                catch (Exception ex)
                {
                    Logger.Default.TraceFunctionExit();
                    return (false, ex);
                }
                Logger.Default.TraceFunctionExit();
                return (true, null);
            }
        }
        #endregion

        #region InitializeSettingIO
        /// <summary>
        /// Loads the current environment settings; a false result stops start-up without an
        /// exception report.
        /// </summary>
        public class InitializeSettingIOGuestMerge : IInitializable
        {
            public (bool, Exception) Initialize()
            {
                Logger.Default.TraceFunctionEntry();
                try
                {
                    if (!CurrentEnvironmentIOManager.InitializeCurrentEnvironment())
                        return (false, null);
                }
                catch (Exception ex)
                {
                    Logger.Default.TraceFunctionExit();
                    return (false, ex);
                }
                Logger.Default.TraceFunctionExit();
                return (true, null);
            }
        }
        #endregion

        #region InitializeProfileSetup
        /// <summary>
        /// Sets the GlobalFlag feature switches, taking them from the workspace info when connected
        /// and from fixed defaults otherwise.
        /// </summary>
        public class InitializeProfileSetup : IInitializable
        {
            public (bool, Exception) Initialize()
            {
                Logger.Default.TraceFunctionEntry();
                try
                {
                    // See _dispatch_mode for how the mode is chosen.
                    var mode = _dispatch_mode();
                    switch (mode)
                    {
                        case DispatchMode.V6Connection:
                            {
                                // Item1 is the license flag; Item2 holds per-module switches and
                                // may be null, in which case each module flag is false.
                                var v6_accounts = API.GetWorkspaceSimpleInfo();
                                var use_lic = v6_accounts.Item1;
                                var i = v6_accounts.Item2;
                                var use_ccm = i?.UseCCM ?? default;
                                var use_cbm = i?.UseCBM ?? default;
                                var use_cpm = i?.UseCPM ?? default;
                                var a = new GlobalFlag.AnalyzeTag(Rest.Profile.TeamTag, Rest.Profile.UserTag);
                                GlobalFlag.Instance.Initialize(use_lic, use_ccm, use_cbm, use_cpm, a);
                            }
                            break;

                        default:
                            {
                                // Standalone: the license flag is true and the CCM, CBM and CPM
                                // module flags are false, while the tags still come from the
                                // profile.
                                var a = new GlobalFlag.AnalyzeTag(Rest.Profile.TeamTag, Rest.Profile.UserTag);
                                GlobalFlag.Instance.Initialize(true, false, false, false, a);
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    Logger.Default.TraceFunctionExit();
                    return (false, ex);
                }
                Logger.Default.TraceFunctionExit();
                return (true, null);
            }

            /// <summary>
            /// Only these two modes exist; V6Connection needs both the Force setting and a
            /// workspaces file.
            /// </summary>
            internal enum DispatchMode
            {
                V6Connection,
                Standalone
            }
            /// <summary>
            /// UseForce() false gives Standalone. UseForce() true without a workspaces file also
            /// gives Standalone. Only both true gives V6Connection.
            /// </summary>
            DispatchMode _dispatch_mode()
            {
                var is_use_force = API.UseForce();
                if (!is_use_force)
                    return DispatchMode.Standalone;

                var is_exists_workspaces = API.ExistsWorkspacesFile();
                if (!is_exists_workspaces)
                    return DispatchMode.Standalone;

                return DispatchMode.V6Connection;
            }
        }
        #endregion

        #region InitializeIO
        /// <summary>
        /// Opens the local and shared data stores in a fixed sequence, asking the user before
        /// falling back when the default local store is missing.
        /// </summary>
        public class InitializeIO : IInitializable
        {
            IRenranoApplication _application;
            internal InitializeIO(IRenranoApplication application)
            {
                _application = application;
            }
            public (bool, Exception) Initialize()
            {
                Logger.Default.TraceFunctionEntry();
                try
                {
                    // A false result means the default local store could not be opened.
                    if (!Parts.InitializeQdbLocalIO_v7_start_renrano())
                    {
                        // The user decides whether to use the alternative location; any answer
                        // other than Yes ends start-up without an error report.
                        var message_box_result = MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Confrim_DefaultIO_NotFound), default(MessageDialog.CaptionType), System.Windows.MessageBoxButton.YesNo);
                        switch (message_box_result)
                        {
                            // Retries with a location taken from the resource table; if that also
                            // fails, start-up stops here.
                            case MessageBoxResult.Yes: if (!Parts.InitializeQdbLocalIO_v7_start_renrano(ResourceStrings.GetResourceString(5579))) {
                                    Logger.Default.TraceFunctionExit();
                                    return (false, null);
                                }

                                break;

                            default:
                                Logger.Default.TraceFunctionExit();
                                return (false, null);
                        }
                    }

                    // The project IO is given Parts.UseCcm2IO, so the CCM2 IO has to be
                    // initialised before it.
                    Parts.InitializeQdbMasterIO_v7_start_renrano();
                    Parts.InitializeCcm2IO_v7_start_renrano();
                    Parts.InitializeShareIO_v7_start_renrano();
                    Parts.InitializeProjectIO_v7_start_renrano(Parts.UseCcm2IO);
                    BOM.InitializeCbm2IO_v7_start_renrano();
                    Project.InitializeCpmIO_v7_start_renrano();
                    // Pumps pending dispatcher work so the UI, such as the splash screen, can
                    // update before the notification.
                    Application_.DoEvents(Application.Current);
                    // Tells the application the settings are ready; listeners can depend on every
                    // store above being open.
                    _application.OnNotifyEvent(NotifyEvent.Types.setting_initialized);
                    // A failure to apply the system environment is reported but does not fail this
                    // step.
                    try
                    {
                        CurrentEnvironmentIOManager.SetSystmEnvironment();
                    }
                    catch (Exception ex)
                    {
                        ExceptionTool.SendErrorReport(ex);
                    }
                }
                catch (Exception ex)
                {
                    Logger.Default.TraceFunctionExit();
                    return (false, ex);
                }
                Logger.Default.TraceFunctionExit();
                return (true, null);
            }
        }
        #endregion

        #region InitializeAbstractConfig
        /// <summary>
        /// Initialises the current AbstractConfig state; any exception becomes a failed step.
        /// </summary>
        public class InitializeAbstractConfig : IInitializable
        {
            public (bool, Exception) Initialize()
            {
                Logger.Default.TraceFunctionEntry();
                try
                {
                    AbstractConfig.Current.State.Initialize();
                }
                catch (Exception ex)
                {
                    Logger.Default.TraceFunctionExit();
                    return (false, ex);
                }
                Logger.Default.TraceFunctionExit();
                return (true, null);
            }
        }
        #endregion

        #region InitializedShowSplashScreen
        /// <summary>
        /// Shows the splash screen at the start of the second after-login phase.
        /// </summary>
        public class InitializeShowSplashScreen : IInitializable
        {
            public (bool, Exception) Initialize()
            {
                Logger.Default.TraceFunctionEntry();
                try
                {
                    SplashScreen.ShowSplash();
                }
                catch (Exception ex)
                {
                    Logger.Default.TraceFunctionExit();
                    return (false, ex);
                }
                Logger.Default.TraceFunctionExit();
                return (true, null);
            }
        }
        #endregion

        #region InitializeLoadResourcesAfterLogin

        /// <summary>
        /// Replaces the application resource dictionaries with the post-login set.
        /// </summary>
        public class InitializeLoadResourcesAfterLogin : IInitializable
        {
            public InitializeLoadResourcesAfterLogin()
            {
            }

            public (bool, Exception) Initialize()
            {
                try
                {
                Logger.Default.TraceFunctionEntry();
                {
                    _override_metadata();
                }

                // Clearing first drops the pre-login dictionaries. In WPF the dictionary merged
                // later wins on duplicate keys, so load order decides which style applies.
                Application.Current.Resources.MergedDictionaries.Clear();
                {
                    _load("StyleResource.xaml");
                    _load("UIControlStyle.xaml");
                }
                _load("ProjectResource.xaml");
                _load("MultiLangResource.xaml");
                _load(ResourceStrings.GetResourceString(5744));
                }
                catch (Exception ex)
                {
                    Logger.Default.TraceFunctionExit();
                    return (false, ex);
                }
                Logger.Default.TraceFunctionExit();
                return (true, null);
            }

            /// <summary>
            /// Sets the default Language of every FrameworkElement to the current culture's IETF
            /// tag, so culture-aware formatting in bindings follows the OS.
            /// </summary>
            void _override_metadata()
            {
                try
                {
                    // Overriding metadata a second time for the same type throws; the empty catch
                    // lets the resource load go on in that case.
                    FrameworkElement.LanguageProperty.OverrideMetadata(typeof(FrameworkElement),
                        new FrameworkPropertyMetadata(XmlLanguage.GetLanguage(CultureInfo.CurrentCulture.IetfLanguageTag)));
                }
                catch { }
            }

            /// <summary>
            /// Adds one dictionary from the given path; any exception goes up to Initialize and
            /// fails the step.
            /// </summary>
            internal static void _load(string path)
            {
                var uri = new Uri(path);
                var resource_dictionary = new ResourceDictionary() { Source = uri };
                Application.Current.Resources.MergedDictionaries.Add(resource_dictionary);
            }
        }

        #endregion

        #region InitializeAuth
        /// <summary>
        /// Applies a stored license, records the current signature, then shows the startup login
        /// dialog until it is confirmed or cancelled.
        /// </summary>
        public class InitializeAuth : IInitializable
        {
            Login.IProcessableAfterLogin _processable_after_login;
            public InitializeAuth(Login.IProcessableAfterLogin processable_after_login)
            {
                _processable_after_login = processable_after_login;
            }
            public (bool, Exception) Initialize()
            {
                Logger.Default.TraceFunctionEntry();
                try
                {
                    //--------------------------------------------------------------------------------
                    // scopy by force
                    var whos_0 = SignTool.ReadLicFile();
                    // Applied only when a license file could be read.
                    if (whos_0 is var whos_1 and not null)
                        Authentication.AuthSign(whos_1);

                    // Signature setup failures are only logged, so the login dialog is still
                    // shown.
                    try
                    {
                        var signatures = SignTool.CreateQSign();
                        signatures.spuit(false);
                        // The first "CCM-Core" attribute, or null when there is none.
                        ApplicationPath.CurrentSign = signatures.GetAttributes("CCM-Core").FirstOrDefault();
                        Logger.Default.Out("Current Sign is {0}", ApplicationPath.CurrentSign);
                    }
                    catch (Exception ex)
                    {
                        Logger.Default.Out("Occur Exception");
                        Logger.Default.Out(ex.ToString());
                    }

                    // A CancelException from the dialog restarts the loop with a new dialog, so
                    // the user stays on the startup screen.
                    while (true)
                    {
                        try
                        {
                            // The dialog returns false on cancel. A true or null result leaves the
                            // loop as a successful login.
                            var startup = Login.Create_RenranoStartup(_processable_after_login);
                            if (startup.ShowDialog() == false)
                                return (false, null);//キャンセルボタンが押された

                            break;
                        }
                        catch (CancelException) { }
                        catch (InvalidOperationException exception)
                        {
                            // These two exception types are shown to the user, then rethrown so
                            // the outer catch returns them as a failed step.
                            MessageBox.Show(exception.Message, "Error");
                            throw;
                        }
                        catch (TypeInitializationException exception2)
                        {
                            MessageBox.Show(exception2.Message, "Error");
                            throw;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Default.TraceFunctionExit();
                    return (false, ex);
                }
                Logger.Default.TraceFunctionExit();
                return (true, null);
            }
        }
        #endregion

        #region ApplicationLockChecker
        /// <summary>
        /// Refuses to start while the finalizing lock is held, a deliberate stop that is logged but
        /// not reported.
        /// </summary>
        private class ApplicationLockChecker : IInitializable
        {
            public (bool, Exception) Initialize()
            {
                Logger.Default.TraceFunctionEntry();
                try
                {
                    if (ApplicationLock.IsLock(ApplicationLock.LockTypes.finalizing))
                    {
                        Logger.Default.Out(ResourceStrings.GetResourceString(6631));
                        return (false, null);
                    }
                }
                catch (Exception ex)
                {
                    Logger.Default.TraceFunctionExit();
                    return (false, ex);
                }
                Logger.Default.TraceFunctionExit();
                return (true, null);
            }
        }
        #endregion

        #region SingleInstanceChecker
        /// <summary>
        /// Decides whether this process is the first instance and, if not, forwards its arguments
        /// to the one already running.
        /// </summary>
        class SingleInstanceChecker
        {
            /// <summary>
            /// Used as the semaphore name, the IPC port name and the base of the remoting object
            /// URI, so client and server must agree on it.
            /// </summary>
            const string EVENT_NAME = "Renrano";
            internal SingleInstanceChecker()
            {
            }
            /// <summary>
            /// Returns (pass, handle). The handle is null only when another edition is running, and
            /// is returned even on a failed check so Main disposes it.
            /// </summary>
            internal (bool, IDisposable) Check(string[] args)
            {
                if (!_validate_multiple_edition_check())
                    return (false, null);

                // The semaphore is never waited on; only created_new matters. The "Global\\"
                // prefix puts the name in the machine-wide namespace, so launches in other
                // sessions also see it.
                Semaphore semaphore = new Semaphore(1, 1, "Global\\" + EVENT_NAME, out var created_new);
                // For a later instance this wakes the running window and forwards arguments, then
                // returns false.
                if (!_validate_multiple_process_check(created_new, args))
                    return (false, semaphore);

                return (true, semaphore);
            }

            #region Private
            /// <summary>
            /// Fails when a process of the other edition is found by name; which name is checked
            /// depends on ApplicationRole.IsCommunity().
            /// </summary>
            private bool _validate_multiple_edition_check()
            {
                var process_name = ApplicationRole.IsCommunity() ? ResourceStrings.GetResourceString(7040) : ResourceStrings.GetResourceString(7061);
                if (Process.GetProcessesByName(process_name).Length != 0)
                {
                    _show_message("他のエディションが既に起動中です", "Anther edition is already started");
                    return false;
                }

                return true;
            }
            /// <summary>
            /// The first instance hosts the argument receiver; a later instance calls it through a
            /// client proxy.
            /// </summary>
            private bool _validate_multiple_process_check(bool created_new, string[] args)
            {
                if (created_new)
                {
                    // The port takes its name from EVENT_NAME, access is limited to the current
                    // Windows user's name, and exclusive use stops another process from claiming
                    // the same port.
                    var channel_properties = new Hashtable
                    {
                        ["portName"] = EVENT_NAME,
                        ["authorizedGroup"] = WindowsIdentity.GetCurrent().Name,
                        ["exclusiveAddressUse"] = true
                    };
                    // Low keeps the binary formatter to its restricted type set for incoming
                    // calls.
                    var formatter_provider = new BinaryServerFormatterSinkProvider { TypeFilterLevel = TypeFilterLevel.Low };
                    // The second argument turns on channel security.
                    ChannelServices.RegisterChannel(new IpcServerChannel(channel_properties, formatter_provider), true);
                    // Publishes one ArgsRemoteHandler at "Renrano.Remoting"; its infinite lease
                    // keeps it reachable while this process runs.
                    RemotingServices.Marshal(new ArgsRemoteHandler(), EVENT_NAME + ".Remoting", typeof(ArgsRemoteHandler));
                    return true;
                }

                // Brings the running instance's window forward whether or not there are arguments
                // to send.
                var proc = USER32.GetPreviousProcess();
                if (proc is not null)
                    USER32.WakeupWindow(proc.MainWindowHandle);

                // Arguments are forwarded only when present; a second launch with none just shows
                // a message.
                if (args.Any())
                {
                    ChannelServices.RegisterChannel(new IpcClientChannel(), true);

                    // The URI joins the port name and the object name registered by the first
                    // instance.
                    var receiver = (ArgsRemoteHandler)Activator.GetObject(typeof(ArgsRemoteHandler), $"ipc://{EVENT_NAME}/{EVENT_NAME}.Remoting");
                    receiver.Handle(args);
                }
                else
                {
                    _show_message("二重起動された状態で引数が空です", "Can not execute plural processing with empty");
                }

                // A later instance never continues start-up.
                return false;
            }

            /// <summary>
            /// English is chosen when the culture name equals any of three resource strings or
            /// differs from a fourth, so Japanese is shown only for the fourth name.
            /// </summary>
            private void _show_message(string message_ja, string message_en)
            {
                var culture_name = CultureInfo.CurrentCulture.Name;
                if (culture_name == ResourceStrings.GetResourceString(7198)
                    || culture_name == ResourceStrings.GetResourceString(7188)
                    || culture_name == ResourceStrings.GetResourceString(7186)
                    || culture_name != ResourceStrings.GetResourceString(7176))
                {
                    MessageBox.Show(message_en, "Start-up error");
                    return;
                }

                MessageBox.Show(message_ja, "Start-up error");
            }
            #endregion
        }
        #endregion

        #region InitializeIni
        /// <summary>
        /// Writes the version, session token, user id, signature and local and UTC start times into
        /// the current process info file.
        /// </summary>
        public class InitializeIni : IInitializable
        {
            public (bool, Exception) Initialize()
            {
                Logger.Default.TraceFunctionEntry();
                try
                {
                    // A new INI object is created each time, so earlier contents of that file are
                    // replaced rather than merged.
                    var ini = new INI();
                    ini.root.set(ResourceStrings.GetResourceString(6261), ApplicationPath.CurrentApplicationVersion);
                    ini.root.set(ResourceStrings.GetResourceString(6240), ApplicationPath.CurrentSessionToken);
                    ini.root.set(ResourceStrings.GetResourceString(6229), ApplicationPath.CurrentUserID);
                    ini.root.set(ResourceStrings.GetResourceString(6220), ApplicationPath.CurrentUserSignature);
                    ini.root.set(ResourceStrings.GetResourceString(6210), DateTime.Now.ToString());
                    ini.root.set(ResourceStrings.GetResourceString(6587), DateTime.UtcNow.ToString());
                    ini.Write(INI.Consts.current_process_info);
                }
                catch (Exception ex)
                {
                    Logger.Default.TraceFunctionExit();
                    return (false, ex);
                }
                Logger.Default.TraceFunctionExit();
                return (true, null);
            }
        }
        #endregion InitializeIni

        #region InitializeLoadResourcesBeforeLogin

        /// <summary>
        /// Loads the pre-login dictionaries and system font settings, then signals that message
        /// dialogs can be shown.
        /// </summary>
        public class InitializeLoadResourcesBeforeLogin : IInitializable
        {
            IGetableApplicationFont _getable_application_font;
            ISetableReadyForMessageDialog _setable_ready;
            public InitializeLoadResourcesBeforeLogin(IGetableApplicationFont getable_application_font,
                ISetableReadyForMessageDialog setable_ready)
            {
                _getable_application_font = getable_application_font;
                _setable_ready = setable_ready;
            }
            public (bool, Exception) Initialize()
            {
                try
                {
                Logger.Default.TraceFunctionEntry();
                {
                    _override_metadata();
                }
                // Clearing first means only the dictionaries below are active before login.
                Application.Current.Resources.MergedDictionaries.Clear();
                {
                    _load(ResourceStrings.GetResourceString(6072));
                    _load(ResourceStrings.GetResourceString(6109));
                    _load(ResourceStrings.GetResourceString(5888));
                    _load(ResourceStrings.GetResourceString(6323));
                }
                //必ず最後尾
                _load("ProjectResource.xaml");

                // In the community edition two brush resources are overridden. Keys set directly
                // on the application resources win over merged dictionaries.
                if (ApplicationRole.IsCommunity())
                {
                    Application.Current.Resources["CalcXFootprintEditorPinVertex"] = new SolidColorBrush(Uint_.ToColor(0xFF8B8B8Bu));
                    Application.Current.Resources["CalcXFootprintEditorPinVertexStroke"] = new SolidColorBrush(Uint_.ToColor(0xFF8B8B8Bu));
                }

                // Signals readiness only after every resource is in place; a null callback is
                // allowed.
                _setable_ready?.SetReady();
                }
                catch (Exception ex)
                {
                    Logger.Default.TraceFunctionExit();
                    return (false, ex);
                }
                Logger.Default.TraceFunctionExit();
                    return (true, null);
            }

            /// <summary>
            /// The font comes from the caller first; an INI section, when present, replaces the
            /// family and size.
            /// </summary>
            void _override_metadata()
            {
                // These values are kept if the config file or section is missing, or if reading it
                // throws.
                var (font, size) = _getable_application_font.GetApplicationFont();

                try
                {
                    INI.Section section;
                    // A loop that runs at most once, used so 'break' can leave when the section is
                    // missing; a null load skips it.
                    for (var ini = INI.Load(INI.Consts.application_zaldarel_config); ini != null; ini = null)
                    {
                        if ((section = ini.at(ResourceStrings.GetResourceString(6157)))== null)
                            break;

                        // A missing family entry gives "Consolas", and a missing or unusable size
                        // gives 11 through OrDefault.
                        font = new FontFamily(section.at(ResourceStrings.GetResourceString(6152)) ?? "Consolas");
                        size = section.at(ResourceStrings.GetResourceString(6268)).OrDefault<double>(11);
                    }
                }
                catch { }

                // These overrides live outside the try, and metadata can be overridden only once
                // per type per process, so running this a second time makes Initialize return
                // (false, ex).
                ContentControl.FocusableProperty.OverrideMetadata(typeof(ContentControl), new FrameworkPropertyMetadata(false));
                ListBoxItem.FocusableProperty.OverrideMetadata(typeof(ListBoxItem), new FrameworkPropertyMetadata(true));
                ButtonBase.FocusableProperty.OverrideMetadata(typeof(ButtonBase), new FrameworkPropertyMetadata(true));
                HeaderedContentControl.FocusableProperty.OverrideMetadata(typeof(HeaderedContentControl), new FrameworkPropertyMetadata(true));
                // Arrow-key navigation between elements is turned off for both element families.
                KeyboardNavigation.DirectionalNavigationProperty.OverrideMetadata(typeof(FrameworkElement), new FrameworkPropertyMetadata(KeyboardNavigationMode.None));
                KeyboardNavigation.DirectionalNavigationProperty.OverrideMetadata(typeof(FrameworkContentElement), new FrameworkPropertyMetadata(KeyboardNavigationMode.None));

                // Writing the SystemFonts keys into application resources makes elements that use
                // these system font keys pick up the chosen family and size.
                Application.Current.Resources[SystemFonts.CaptionFontFamilyKey] = font;
                Application.Current.Resources[SystemFonts.IconFontFamilyKey] = font;
                Application.Current.Resources[SystemFonts.MenuFontFamilyKey] = font;
                Application.Current.Resources[SystemFonts.MessageFontFamilyKey] = font;
                Application.Current.Resources[SystemFonts.SmallCaptionFontFamilyKey] = font;
                Application.Current.Resources[SystemFonts.StatusFontFamilyKey] = font;

                Application.Current.Resources[SystemFonts.CaptionFontSizeKey] = size;
                Application.Current.Resources[SystemFonts.IconFontSizeKey] = size;
                Application.Current.Resources[SystemFonts.MenuFontSizeKey] = size;
                Application.Current.Resources[SystemFonts.MessageFontSizeKey] = size;
                Application.Current.Resources[SystemFonts.SmallCaptionFontSizeKey] = size;
                Application.Current.Resources[SystemFonts.StatusFontSizeKey] = size;

                // A null FocusVisualStyle removes the default focus rectangle everywhere, and menu
                // popups open without animation.
                Application.Current.Resources[SystemParameters.FocusVisualStyleKey] = null;
                Application.Current.Resources[SystemParameters.MenuPopupAnimationKey] = PopupAnimation.None;
            }

            /// <summary>
            /// Same loader as the post-login class; exceptions go up to Initialize.
            /// </summary>
            internal static void _load(string path)
            {
                var uri = new Uri(path);
                var resource_dictionary = new ResourceDictionary() { Source = uri };
                Application.Current.Resources.MergedDictionaries.Add(resource_dictionary);
            }
        }
        #endregion

        #region IAppFinalizable
        /// <summary>
        /// Shutdown step contract; implementations here catch their own exceptions.
        /// </summary>
        public interface IAppFinalizable
        {
            void AppFinalize();
        }

        /// <summary>
        /// Source of the default font family and size used before the INI override.
        /// </summary>
        public interface IGetableApplicationFont
        {
            (FontFamily, double) GetApplicationFont();
        }

        /// <summary>
        /// Start-up step contract: (true, null) is success, (false, ex) is a reported failure, and
        /// (false, null) is a deliberate stop that is only logged.
        /// </summary>
        public interface IInitializable
        {
            (bool, Exception) Initialize();
        }

        /// <summary>
        /// Flag pair that lets ExecuteAfterAuth run its group only until it succeeds once.
        /// </summary>
        public interface ISetableReadyResource
        {
            void SetReadyResouce();
            bool IsReadyResouce();
        }

        /// <summary>
        /// Records the user's id, signature and end times in the shared root process info file, one
        /// section per signature.
        /// </summary>
        internal class SessionInfoFinalizer : IAppFinalizable
        {
            internal SessionInfoFinalizer()
            {
            }
            public void AppFinalize()
            {
                try
                {
                    Logger.Default.Out("state finalized -start-");
                    {
                        // Holds the rewrite_inifile lock, waiting if needed, so concurrent
                        // processes do not overwrite each other's sections; the using releases it
                        // even if the write throws.
                        using (ApplicationLock.CreateSection_LockOrWait(ApplicationLock.LockTypes.rewrite_inifile))
                        {
                            // Starts from the existing file, or from an empty INI when none can be
                            // loaded.
                            var ini = INI.Load(INI.Consts.root_process_info) ?? new INI();
                            var sign = ApplicationPath.CurrentUserSignature;
                            // Reuses the section for this signature, so a later run updates its
                            // own entries and keeps other users' sections.
                            var workspace = ini.at(sign) ?? INI.Section.Create(sign);
                            workspace.set(ResourceStrings.GetResourceString(4599), ApplicationPath.CurrentUserID);
                            workspace.set(ResourceStrings.GetResourceString(4590), sign);
                            // Invariant culture keeps the stored timestamp format the same
                            // whatever the user's locale.
                            workspace.set(ResourceStrings.GetResourceString(4572), DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo));
                            workspace.set(ResourceStrings.GetResourceString(4404), DateTime.UtcNow.ToString("yyyy/MM/dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo));
                            ini.set(workspace);
                            ini.Write(INI.Consts.root_process_info);
                        }
                    }
                    Logger.Default.Out("state finalized -completed-");
                }
                catch
                {
                    Logger.Default.Out("state finalization failed.");
                }
            }
        }

        /// <summary>
        /// Releases authentication on exit, but only when the run ended with exit code 0.
        /// </summary>
        internal class UnauthorizedFinalizer : IAppFinalizable
        {
            bool _is_error;
            internal UnauthorizedFinalizer(bool is_error)
            {
                _is_error = is_error;
            }
            public void AppFinalize()
            {
                try
                {
                    Logger.Default.Out("profile finalized -start-");
                    {
                        if(!_is_error)
                        Authentication.UnAuthorized();
                    }
                    Logger.Default.Out("profile finalized -completed-");
                }
                catch
                {
                    Logger.Default.Out("profile finalization failed.");
                }
            }
        }

        /// <summary>
        /// Disposes application-wide resources; failures are logged only.
        /// </summary>
        internal class ApplicationDisposeFinalizer : IAppFinalizable
        {
            public void AppFinalize()
            {
                try
                {
                    Logger.Default.Out("resource finalized -start-");
                    {
                        ApplicationFinalizer.SafeDispose();
                    }
                    Logger.Default.Out("resource finalized -completed-");
                }
                catch
                {
                    Logger.Default.Out("resource finalization failed.");
                }
            }
        }
        /// <summary>
        /// Unregisters the message-box hook; failures are logged only.
        /// </summary>
        internal class MessageBoxUnregisterFinalizer : IAppFinalizable
        {
            public void AppFinalize()
            {
                try
                {
                    Logger.Default.Out("message finalized -start-");
                    {
                        MessageBoxManager.Unregister();
                    }
                    Logger.Default.Out("message finalized -completed-");
                }
                catch
                {
                    Logger.Default.Out("message finalization failed.");
                }
            }
        }

        /// <summary>
        /// Saves the current environments unless start-up or the run ended in error.
        /// </summary>
        internal class EnvironmentSaveFinalizer : IAppFinalizable
        {
            bool _is_error;
            internal EnvironmentSaveFinalizer(bool is_error)
            {
                _is_error = is_error;
            }

            public void AppFinalize()
            {
                if (_is_error)
                    return;

                try
                {
                    Logger.Default.Out("configuration finalized -start-");
                    CurrentEnvironmentIOManager.SaveCurrentEnvironments();
                    Logger.Default.Out("configuration finalized -completed-");
                }
                catch
                {
                    Logger.Default.Out("configuration finalization failed.");
                }
            }
        }

        /// <summary>
        /// Deletes older process directories through a hidden cleanup script, skipped after an
        /// error.
        /// </summary>
        internal class LogTruncationFinalizer : IAppFinalizable
        {
            bool _is_error;
            internal LogTruncationFinalizer(bool is_error)
            {
                _is_error = is_error;
            }

            public void AppFinalize()
            {
                if (_is_error)
                    return;

                try
                {
                    Logger.Default.Out("truncate log file -start-");
                    _truncate_log_files();
                    Logger.Default.Out("truncate log file -completed-");
                }
                catch
                {
                    Logger.Default.Out("truncate log file failed.");
                }
            }

            private void _truncate_log_files()
            {
                try
                {
                    // Sorted then reversed, so names run from highest to lowest in the default
                    // string order.
                    var directories = System.IO.Directory.GetDirectories(ApplicationPath.GetProcessPath()).ToList();
                    directories.Sort();
                    directories.Reverse();

                    List<string> temporarily_directries = new();

                    // The first five entries are kept. With eight directories, the three
                    // lowest-sorting ones go to the cleanup list.
                    int index = 0;
                    foreach (var v in directories)
                    {
                        if (++index <= 5)
                            continue;

                        temporarily_directries.Add(v);
                    }
                    // Errors listing or sorting are logged, and nothing is deleted then.
                    _cleanup_temporaries(temporarily_directries);
                }
                catch (Exception ex)
                {
                    Logger.Default.Out("{0}", ex.ToString());
                }
            }

            /// <summary>
            /// Builds one command-line string of chained del commands and hands it to the cleanup
            /// script; an empty list starts no process.
            /// </summary>
            private void _cleanup_temporaries(List<string> directries)
            {
                //---------------------
                // last clean up
                if (directries.Any())
                {
                    var first = new ProcessStartInfo();
                    first.Arguments = string.Empty;
                    foreach (var v in directries)
                    {
                        // A quote would end the quoted path early and '%' starts cmd variable
                        // expansion, so such paths are left alone.
                        if (v.IndexOfAny(new[] { '"', '%' }) >= 0)
                            continue;

                        // Each entry adds the directory's files to a '&&' chain; the string ends
                        // with a trailing '&&'.
                        var temp = $"{first.Arguments} del \"{v}\" /F /Q /S && ";

                        // Stops adding once the next string would reach 32698 characters;
                        // directories left out remain for a later run.
                        if (temp.Length >= 32698)
                            break;

                        first.Arguments = temp;
                    }

                    // The script is looked up next to the executing assembly, not in the working
                    // directory.
                    var directory = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                    first.FileName = Path.Combine(directory, "wait10s_cleanup.cmd");
                    // Started directly without the shell and with no window or error dialog, so
                    // shutdown shows nothing to the user.
                    first.UseShellExecute = false;
                    first.ErrorDialog = false;
                    first.CreateNoWindow = true;
                    first.WindowStyle = ProcessWindowStyle.Hidden;
                    // Not waited on; the script keeps running after this process exits.
                    Process.Start(first);
                }
            }
        }
        #endregion finalize

        #region ArgsRemoteHandler
        /// <summary>
        /// Remoting target in the first instance that receives arguments from later launches.
        /// </summary>
        class ArgsRemoteHandler : MarshalByRefObject
        {
            /// <summary>
            /// ObjRef の有効期限処理　無制限に設定
            /// </summary>
            public override object? InitializeLifetimeService()
            {
                return null;
            }

            /// <summary>
            /// リレーされた引数を受け取る  
            /// </summary>
            /// <param name="args">リレーされた引数</param>
            public void Handle(string[] args)
            {
                // Called on a remoting thread. Dispatcher.Invoke is synchronous, so the caller's
                // Handle call returns only after the handlers finish on the UI thread.
                if (ArgsReceived != null)
                    _renrano_application.Dispatcher.Invoke(ArgsReceived, new object[] { args });
            }
        }
        #endregion

        #region ProxyConnectionChecker
        /// <summary>
        /// Chooses between a configured proxy and a direct connection; it never fails start-up over
        /// connectivity.
        /// </summary>
        private class ProxyConnectionChecker : IInitializable
        {
            public (bool, Exception) Initialize()
            {
                Logger.Default.TraceFunctionEntry();
                try
                {
                    // When a proxy can be built from the configuration, it becomes the default and
                    // no test call is made.
                    if (Request.TryCreateProxy(out var web_proxy))
                    {
                        WebRequest.DefaultWebProxy = web_proxy;
                    }
                    else
                    {
                        // Kept so it can be restored if the direct connection does not work.
                        var default_web_proxy = WebRequest.DefaultWebProxy;
                        try
                        {
                            // Tries a direct connection first by clearing the default proxy.
                            WebRequest.DefaultWebProxy = null;
                            using (var response = Rest.ApiCall(Rest.APIs.page))
                            {
                                // A null response or any 200–299 status keeps the direct
                                // connection. A status such as 407 falls through and restores the
                                // proxy.
                                if (response == null || Int_.ValidateRange((int)response.StatusCode, 200, 299))
                                {
                                    Logger.Default.TraceFunctionExit();
                                    return (true, null);
                                }
                            }
                        }
                        catch (Exception)
                        {
                            Logger.Default.Out("オフライン接続に失敗したため、プロキシ接続に再試行");
                        }

                        // Reached after a non-2xx status or an exception from the test call.
                        WebRequest.DefaultWebProxy = default_web_proxy;
                    }
                }
                catch (Exception ex)
                {
                    Logger.Default.TraceFunctionExit();
                    return (false, ex);
                }
                Logger.Default.TraceFunctionExit();
                return (true, null);
            }
        }
        #endregion

        #region AppEnvironmentInitializer
        /// <summary>
        /// Hooks assembly-load logging, enables TLS 1.2, starts font warm-up, initialises the file
        /// creator and logs environment details.
        /// </summary>
        private class AppEnvironmentInitializer : IInitializable
        {
            public (bool, Exception) Initialize()
            {
                Logger.Default.TraceFunctionEntry();
                // If the hook cannot be attached, the later steps are skipped and that exception
                // is returned.
                var (domain_init_is_success, domain_init_ex) = _initialize_assembly_load();
                if (domain_init_is_success)
                {
                    // Runs between the hook and font steps; its own failures are ignored.
                    _initialize_validate_security();
                    var (font_init_is_success, font_init_ex) = _initialize_prepare_font();
                    if (!font_init_is_success) {
                        Logger.Default.TraceFunctionExit();
                        return (font_init_is_success, font_init_ex);
                    }

                    // A failure here returns before the environment details are logged.
                    var (qfil_init_is_success, qfil_init_ex) = _initialize_qfile_creatoer();
                    if (qfil_init_is_success)
                    {
                        _out_application_log();
                    }
                    else
                    {
                        Logger.Default.TraceFunctionExit();
                        return (qfil_init_is_success, qfil_init_ex);
                    }
                }
                else
                {
                    return (domain_init_is_success, domain_init_ex);
                }

                Logger.Default.TraceFunctionExit();
                return (true, null);
            }

            #region Private
            private (bool, Exception) _initialize_assembly_load()
            {
                try
                {
                    // Only assemblies loaded after this point are logged.
                    AppDomain.CurrentDomain.AssemblyLoad += _currentdomain_assemblyload;
                }
                catch (Exception ex)
                {
                    return (false, ex);
                }
                return (true, null);
            }

            private void _out_application_log()
            {
                try
                {
                    Logger.Default.Out("Renrano version {0}", ApplicationPath.CurrentApplicationVersion);
                    Logger.Default.Out("processor architecture {0} process", ApplicationPath.CurrentProcessorArchitecture);
                    Logger.Default.Out("user admin is {0}", ApplicationPath.CurrentUserAdmin);
                    Logger.Default.Out("user agent is {0}", ApplicationPath.CurrentUserAgent);
                    Logger.Default.Out("is local admin is {0}", ApplicationPath.IsAdministrator);
                    // Version details of the executing assembly file are written in full to the
                    // log.
                    var VI = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
                    Logger.Default.Out("version info :\n{0}", VI);
                }
                catch { }
            }

            /// <summary>
            /// Warms the font list on a thread-pool task without waiting for it, so start-up is not
            /// held up; the outer catch only covers failing to start the task.
            /// </summary>
            private (bool, Exception) _initialize_prepare_font()
            {
                Logger.Default.TraceFunctionEntry();
                try
                {
                    //--------------------------------------------------------------------------------
                    // スレッド内でまとめて初期化しておく
                    System.Threading.Tasks.Task.Run(() =>
                    {
                        try
                        {
                            // Reading the property once builds the list; the value itself is
                            // unused.
                            var ourfonts = StringChecker.DotNetDrawingFonts;
                        }
                        //ネットワークが死んでいると、ここで例外が発生するので無視
                        catch (Exception) { }
                    });
                }
                catch (Exception ex)
                {
                    Logger.Default.TraceFunctionExit();
                    return (false, ex);
                }
                Logger.Default.TraceFunctionExit();
                return (true, null);
            }

            /// <summary>
            /// Initialises the file creator; a failure stops the pre-authentication phase.
            /// </summary>
            private (bool, Exception) _initialize_qfile_creatoer()
            {
                Logger.Default.TraceFunctionEntry();
                try
                {
                    //--------------------------------------------------------------------------------
                    // QFileCreator
                    QFileHelper.InitializeQFileCreator();
                }
                catch (Exception ex)
                {
                    Logger.Default.TraceFunctionExit();
                    return (false, ex);
                }
                Logger.Default.TraceFunctionExit();
                return (true, null);
            }

            /// <summary>
            /// Adds TLS 1.2 to the enabled protocols without removing any already set, then logs
            /// the resulting set.
            /// </summary>
            private void _initialize_validate_security()
            {
                try
                {
                    ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
                }
                catch { }

                Logger.Default.Out("Forcing SecurityProtocolType is Type: {0}", ServicePointManager.SecurityProtocol);
            }

            /// <summary>
            /// Logging is guarded so a logger failure cannot disturb assembly loading.
            /// </summary>
            private void _currentdomain_assemblyload(object sender, AssemblyLoadEventArgs args)
            {
                try
                {
                    Logger.Default.Out("Loaded assembly 'name:{0}'", args.LoadedAssembly);
                }
                catch { }
            }
            #endregion
        }
        #endregion

        #region ServiceHostInitializer
        /// <summary>
        /// Sets the process render mode and the base addresses of the SOAP service helpers before
        /// any of them is used.
        /// </summary>
        private class ServiceHostInitializer : IInitializable
        {
            public (bool, Exception) Initialize()
            {
                Logger.Default.TraceFunctionEntry();
                try
                {
                    // Must run before any window is rendered, because ProcessRenderMode applies to
                    // the whole process.
                    if (ApplicationPath.DisableHardwareAcceleration)
                    {
                        Logger.Default.Out(ResourceStrings.GetResourceString(6666));
                        RenderOptions.ProcessRenderMode = RenderMode.SoftwareOnly;
                        Logger.Default.Out(ResourceStrings.GetResourceString(6754));
                    }

                    // Each helper gets its base URI from ApplicationPath; CPM also gets a separate
                    // web host.
                    Soap.Account.Helper.SetHost(ApplicationPath.ACCOUNT_URI_BASE);
                    Soap.CCM.Helper.SetHost(ApplicationPath.CCM_URI_BASE);
                    Soap.CBM.Helper.SetHost(ApplicationPath.CBM_URI_BASE);
                    Soap.CPM.Helper.SetHost(ApplicationPath.CPM_URI_BASE);
                    Soap.CPM.Helper.SetWebHost(ApplicationPath.CPMWEB_URI_BASE);
                }
                catch (Exception ex)
                {
                    Logger.Default.TraceFunctionExit();
                    return (false, ex);
                }
                Logger.Default.TraceFunctionExit();
                return (true, null);
            }
        }
        #endregion
    }
}
