/*
 * Holds the application's current IAccountIO in static state and switches it between the
 * API-backed AccountIO and the do-nothing AccountEmptyIO. All changes go through SetAccountIO,
 * which keeps UseAccountIO true only while a non-empty IO is set. Both public initializers return
 * false for the community role and otherwise go through _v7_onoff. The start-up one shows errors
 * in a dialog and sends a report; the switch one only logs them.
 */
using Const = Renrano.Utility.Const;
using static Renrano.Data.Web.Rest;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using System;
using System.IO;


using static System.Renrano_;

namespace Renrano.Data.IO {
    using Helper = Renrano.Data.Web.Rest.Helper;
    /// <summary>
    /// アカウント関連の処理をするIOクラス
    /// 空>(入れ替え)>7IO と それに付随した処理が入っている
    /// </summary>
    public class Accounts {

        /// <summary>
        /// login認証に「API」を使うか
        /// </summary>
        public static bool UseAccountIO { get; private set; } = false;

        /// <summary>
        /// API利用クラス
        /// API利用を前提としたアカウント処理のためのクラス
        /// </summary>
        public static Interface.IAccountIO AccountIO {
            // Returns the State of the held StateCondition; the setter wraps each new value in a
            // new StateCondition.
            get => _accountIO.State;
            private set => _accountIO = new StateCondition<Interface.IAccountIO>(value);
        }

        public static void SetAccountIO(Interface.IAccountIO io) {
            // A null argument becomes an empty IO, so AccountIO does not return null after this
            // call and UseAccountIO is false.
            io = io ?? new AccountEmptyIO();
            AccountIO = io;
            UseAccountIO = !(io is AccountEmptyIO);
        }


        #region プログラム起動時
        /// <summary>
        /// Quadcept起動時もろもろ
        /// Getターゲットとかをv7ベースのアカウントに
        /// </summary>
        public static bool InitializeAccountIO_v7_start_renrano() {
            try {
                if(Const.ApplicationRole.IsCommunity())
                    return false;

                return _v7_onoff(true,false,true);

            } catch(Exception ex) {
                _handle_error_v7_onoff(ex);
            }
            return false;
        }
        #endregion

        /// <summary>
        /// v7のAccountIOへの切り替え
        /// </summary>
        /// <param name="enable">v7モードに入れ替えるか</param>
        /// <param name="dryrun">trueのとき入れ替えを行わない</param>
        /// <returns></returns>
        public static bool InitializeAccountIO_v7_switch(bool enable, bool dryrun) {
            if(Const.ApplicationRole.IsCommunity())
                return false;

            try {
                if(dryrun)
                    return _v7_onoff(enable, true, true);
                else
                    return _v7_onoff(enable, false, false);

            } catch(Exception ex) {
                Logger.Default.Out(ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// v7Switch用の処理
        /// IO入れ替え確認
        /// </summary>
        /// <param name="enable">v7モードに入れ替えるフラグ true>入れ替え</param>
        /// <param name="dryrun">TRUE⇒dry run</param>
        /// <param name="reload">reload</param>
        /// <returns></returns>
        private static bool _v7_onoff(bool enable, bool dryrun, bool reload) {
            // A dry run returns true without touching the current IO.
            if(dryrun)
                return true;

            // Enabling keeps an AccountIO that is already set, so Setup is not called again for
            // it; disabling always sets a new empty IO.
            if(enable) {
                /// v7 AccountIOの入れ替え
                if(!(AccountIO is IO.AccountIO))
                    SetAccountIO(new IO.AccountIO().Setup());
            } else {
                /// v6 空のAccountIOに戻す
                SetAccountIO(new AccountEmptyIO());
            }
            return true;
        }

        private static void _handle_error_v7_onoff(Exception ex) {
            // IOException and any other exception show Mes_NotifyError with the exception message,
            // while UnauthorizedAccessException shows the input-error message. In every case the
            // exception is then sent as an error report.
            switch(ex) {
                case IOException e:
                    MessageDialog.Show(System.Renrano_.Message(LM.Message.Mes_NotifyError, e.Message), MessageDialog.CaptionType.Error);
                    break;
                case UnauthorizedAccessException e:
                    MessageDialog.Show(System.Renrano_.Message(LM.Message.入力エラーのため_, e.Message), MessageDialog.CaptionType.Error);
                    break;
                default:
                    MessageDialog.Show(System.Renrano_.Message(LM.Message.Mes_NotifyError, ex.Message), MessageDialog.CaptionType.Error);
                    break;
            }
            /// 例外レポート
            Helper.SendErrorReport(ex);
        }

        /// <summary>
        /// AccountIOの実装クラス
        /// </summary>
        private static StateCondition<Interface.IAccountIO> _accountIO = new StateCondition<Interface.IAccountIO>(new AccountEmptyIO());
    }
}
