/*
 * Window that asks whether to update the license or to switch certification, then opens the
 * matching dialog. The constructor picks the default choice from whether Rest.QLic is set. The OK
 * handler reads the same two toggles to decide which child dialog to create through
 * RenranoModule.UISign. Each child dialog is shown modally and disposed when it closes.
 * ShowInTaskbar is set to true in the constructor and back to false in InitializeLayout.
 */
using Renrano.UserControlLibrary.Resources.CustomWindow;
            using System.Windows.Controls;
            using System.Windows;

            namespace Renrano.UI.Sign
            {
              /// <summary>
              /// モード作成ダイアログ
              /// </summary>
              public partial class SelectModeDialog : RenranoWindow, Renrano.Interface.UI.Sign.ISelectModeDialog
              {

                /// <summary>
                /// コンストラクタ
                /// </summary>
                public SelectModeDialog()
                {
                  InitializeComponent();

                  // 認証情報が登録されているかどうかで初期値を変更する（#7594）
                  if(Renrano.Data.Web.Rest.QLic != null)
                  {
                    // With stored credentials, the update option starts checked with panel A
                    // usable and panel B disabled. Otherwise the switch option is checked, and the
                    // panels keep the state they had after InitializeComponent.
                    ctlUpdate.IsChecked = true;
                    ctlPanelA.IsEnabled = true;
                    ctlPanelB.IsEnabled = false;
                  }
                  else
                  {
                    ctlSwitch.IsChecked = true;
                  }

                  // ウィンドウのアクティベート表示改善
                  // 最初に表示されるウィンドウはタスクバーに出す（正しく管理されていないウィンドウはアクティベートが外部から奪われる）
                  this.ShowInTaskbar = true;

                  // Both buttons are wired in code. Cancel delegates to DoCancel from the base
                  // window.
                  ctlOk.Click += ctlOk_Click;
                  ctlCancel.Click += ctlCancel_Click;

                }

                /// <summary>
                /// レイアウトを初期化します。
                /// </summary>
                protected override void InitializeLayout()
                {
                  base.InitializeLayout();
                  // ウィンドウのアクティベート表示改善
                  this.ShowInTaskbar = false;
                }

                /// <summary>
                /// OKボタンクリック時の処理
                /// </summary>
                /// <param name="sender">送出オブジェクト</param>
                /// <param name="e">パラメータ</param>
                private void ctlOk_Click(object sender, RoutedEventArgs e)
                {
                  // IsChecked is a bool?, so comparing it with true treats null as unchecked. If
                  // neither toggle is checked, nothing opens. This handler itself neither closes
                  // the window nor sets DialogResult.
                  if(ctlUpdate.IsChecked == true)
                  {
                    // The using block disposes the child dialog once ShowDialog returns, whatever
                    // the result, and also if showing it throws.
                    using (var licenseUpdateDlg = Renrano.Interface.RenranoModule.UISign.CreateLicenseUpdateDialog())
                    {
                      licenseUpdateDlg.ShowDialog();
                    }
                  }
                  else if(ctlSwitch.IsChecked == true)
                  {
                    using (var certSwitchDlg = Renrano.Interface.RenranoModule.UISign.CreateCertificationSwitchDialog())
                    {
                      certSwitchDlg.ShowDialog();
                    }
                  }
                }

                /// <summary>
                /// Cancelボタンクリック時の処理
                /// </summary>
                /// <param name="sender">送出オブジェクト</param>
                /// <param name="e">パラメータ</param>
                private void ctlCancel_Click(object sender, RoutedEventArgs e)
                {
                  DoCancel();
                }

                /// <summary>
                /// OKボタン押下時の処理です。
                /// </summary>
                /// <returns>ダイアログを閉じる true: 閉じる/false: 閉じない</returns>
                public override bool DoOk()
                {
                  // Returns true unconditionally, so whenever the base window consults DoOk,
                  // closing is allowed.
                  return true;
                }

                /// <summary>
                /// ウィンドウサイズを保存するかどうか
                /// </summary>
                protected override bool IsSaveWindowSize
                {
                  // Both persistence flags return true, so the base RenranoWindow is asked to keep
                  // this window's size as well as its position.
                  get
                  {
                    return true;
                  }
                }

                /// <summary>
                /// ウィンドウ位置を保存するかどうか
                /// </summary>
                protected override bool IsSaveWindowPosition
                {
                  get
                  {
                    return true;
                  }
                }

                /// <summary>
                /// ダイアログの結果
                /// </summary>
                bool? Renrano.Interface.UI.IDialog.DialogResult
                {
                  // This explicit interface member forwards to the WPF Window's DialogResult, so a
                  // caller holding ISelectModeDialog reads and writes the same value the window
                  // uses.
                  get
                  {
                    return base.DialogResult;
                  }
                  set
                  {
                    base.DialogResult = value;
                  }
                }

              }
            }
