/*
 * Holds the process-wide project IO backend: a ProjectCpmIO that talks to the CPM service, or the
 * do-nothing ProjectEmptyIO it starts with. InitializeCpmIO_v7_start_renrano at startup and
 * InitializeCpmIO_v7_switch later both return false when the global UseCPM flag is off or the role
 * is community. Otherwise they go through InitializeCpmIO_v7_update_cpm_io, which swaps the
 * backend only through SetCpmIO, so UseCpmIO stays in step with CpmIO. Startup failures show a
 * warning chosen by exception type and send an error report; switch failures are only logged.
 */
using System;
using LM = System.Renrano_;
using System.IO;
using System.Runtime.CompilerServices;
using Renrano.Utility.Const;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Data.Interface;
using Renrano.Data.Web;

using CPM = Renrano.Soap.CPM;
using static Renrano.Utility.Extension.String_;
using static Renrano.Utility.Extension.IDictionary_;

namespace Renrano.Data.IO
{
    public class Project
    {
        public const bool USE_CPM_SERVICE = true;
        /// <summary>
        /// Written only by SetCpmIO, and true exactly when CpmIO is not a ProjectEmptyIO. It starts
        /// false to match the empty IO in _cpm_io.
        /// </summary>
        public static bool UseCpmIO { get; private set; } = false;

        /// <summary>
        /// Each set wraps the value in a new StateCondition, and reads return its State.
        /// </summary>
        public static IProjectIO CpmIO { get => _cpm_io.State; private set => _cpm_io = new StateCondition<IProjectIO>(value); }

        /// <summary>
        /// 引数 <paramref name="io"/> が null の場合の初期化を行います。
        /// <paramref name="io"/> は <see cref="Project.CpmIO"/>
        /// に代入されます。但し、 <paramref name="io"/> が <see cref="ProjectEmptyIO"/> 
        /// だった場合には <see cref="Project.UseCpmIO"/> を false として以降の
        /// <see cref="Project.CpmIO"/> の挙動は保障しません。
        /// </summary>
        public static void SetCpmIO(IProjectIO io)
        {
            io = io ?? new ProjectEmptyIO();
            CpmIO = io;
            UseCpmIO = !(io is ProjectEmptyIO);
        }
        /// <summary>
        /// Returns true when CPM is enabled, the role is not community and setup did not throw. An
        /// exception shows a dialog, sends a report and returns false.
        /// </summary>
        public static bool InitializeCpmIO_v7_start_renrano()
        {
            Logger.Default.TraceFunctionEntry();
            try
            {
                if (!GlobalFlag.Instance.UseCPM)
                {
                    Logger.Default.TraceFunctionExit();
                    return false;
                }
                if (ApplicationRole.IsCommunity())
                {
                    Logger.Default.TraceFunctionExit();
                    return false;
                }
                // Enables the CPM IO for real rather than as a dry run.
                var r = InitializeCpmIO_v7_update_cpm_io(true, false, true);
                Logger.Default.TraceFunctionExit();
                return r;
            }
            catch (Exception ex)
            {
                InitializeCpmIO_v7_catch_exceptions(ex);
            }
            Logger.Default.TraceFunctionExit();
            return false;
        }
        /// <summary>
        /// With dryrun true, the update returns true without touching CpmIO, so the result only
        /// says whether the flag and role checks pass. Without a dry run the backend is enabled or
        /// disabled. Exceptions are logged, not shown.
        /// </summary>
        public static bool InitializeCpmIO_v7_switch(bool enable, bool dryrun)
        {
            if (!GlobalFlag.Instance.UseCPM)
            {
                return false;
            }
            if (ApplicationRole.IsCommunity())
            {
                return false;
            }
            try
            {
                return dryrun ? InitializeCpmIO_v7_update_cpm_io(enable, true, true) : InitializeCpmIO_v7_update_cpm_io(enable, false, false);
            }
            catch (Exception ex)
            {
                Logger.Default.Out(ex.ToString());
            }
            return false;
        }
        static bool InitializeCpmIO_v7_update_cpm_io(bool enable, bool dryrun, bool persistent)
        {
            // A dry run returns before any IO object is created or replaced.
            if (dryrun)
            {
                return true;
            }
            else if (enable)
            {
                // Enabling while a ProjectCpmIO is already active keeps it, so API setup is not
                // run again.
                if (!(CpmIO is ProjectCpmIO))
                {
                    // Setup calls the CPM API setup before the object is stored. If it throws,
                    // CpmIO and UseCpmIO keep their previous values.
                    SetCpmIO(new ProjectCpmIO().Setup());
                }
            }
            else
            {
                // Disabling always installs a fresh empty IO, which sets UseCpmIO to false.
                SetCpmIO(new ProjectEmptyIO());
            }
            return true;
        }
        static void InitializeCpmIO_v7_catch_exceptions(Exception ex)
        {
            // Only the dialog text depends on the exception type: I/O errors, access-permission
            // errors, and everything else. Each passes the exception message as the format
            // argument and shows it as a warning.
            switch (ex)
            {

                case System.IO.IOException io_ex:
                    {
                        MessageDialog.Show(
                                            Renrano_.Message(
                                                LM.In_v5_91.Q8B0B42F349CE82A298538FDB4FABED7B_CPM_というIOが正しく動作しませんでした_IOオブジェクトにはServiceを使用します_ex__0,
                                                io_ex.Message
                                                ),
                                            Renrano.Utility.Dialog.MessageDialog.CaptionType.WARNING);
                        
                        break;
                    }
                case System.UnauthorizedAccessException exception:
                    {
                        MessageDialog.Show(
                                            Renrano_.Message(
                                                LM.In_v5_91.QB6CC596B342910E90E7ECBAF9F869F93_アクセス権限が不正です_管理者に確認してください,
                                                exception.Message
                                                ),
                                            Renrano.Utility.Dialog.MessageDialog.CaptionType.WARNING);
                        
                        break;
                    }
                default:
                    {
                        MessageDialog.Show(
                                            Renrano_.Message(
                                                LM.In_v5_91.Q9EB0D9DFE4C1285523ABBDE3AC8999B1_CPM_によりRenranoを起動することに失敗しました_貴社の設定を確認してください_ex__0,
                                                ex.Message
                                                ),
                                            Renrano.Utility.Dialog.MessageDialog.CaptionType.WARNING);
                        break;
                    }
            }
            // Runs for every exception type after its dialog.
            Web.Rest.Helper.SendErrorReport(ex);
            return;
        }
        /// <summary>
        /// Starting with the empty IO means CpmIO is never null, even before any initialization
        /// call.
        /// </summary>
        private static StateCondition<IProjectIO> _cpm_io = new StateCondition<IProjectIO>(new ProjectEmptyIO());
    }
}
