/*
 * Yes/No dialog that shows a localized message. Its check box starts from the constructor argument
 * and is read back through IsNotConfirm after closing. Window size and position are not saved.
 */
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using System.Windows;

namespace Renrano.UI.Dialog
{
  /// <summary>
  /// CheckConvertDialog.xaml の相互作用ロジック
  /// </summary>
  public partial class CheckConvertDialog : RenranoWindow, ICheckConvertDialog
  {
    public string NewVersion;

    public CheckConvertDialog( bool _NotConfirm )
    {
      InitializeComponent();
      ctlNotConfirm.IsChecked = _NotConfirm;
      // The message is set in the constructor, before the window loads.
      ctlText.Text = global::System.Renrano_.Message((LM.Message)1306);
      InitializeEvent();
      DataContext = this;
    }

    private void InitializeEvent()
    {
      // Yes maps to DoOk and No to DoCancel.
      ctlYes.Click += ( sender, e ) => DoOk();
      ctlNo.Click += ( sender, e ) => DoCancel();
    }

    public bool IsNotConfirm => ((bool?)ctlNotConfirm.IsChecked).Value;

    protected override bool IsSaveWindowSize => false;

    protected override bool IsSaveWindowPosition => false;
  }
}
