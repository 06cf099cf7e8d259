/*
 * Shows the comment list for a part. The window closes itself when its own view model sends a
 * "close" message. The messenger belongs to this window only and is registered before the view
 * model that receives it is built, so no message is missed.
 */
using System;
using System.Windows.Controls;
using Prism.Events;
using Renrano.Utility.Wpf;
using Renrano.Soap.CCM;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Data.IO;
using Renrano.UI.Dialog.PartsObjects;
using System.Windows;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
  public partial class Ccm2CommentListDialog : RenranoWindow, IDisposable, ICcm2CommentListDialog
  {
    private Ccm2CommentListDialogViewModel _view;
    private Messenger _messenger;

    public Ccm2CommentListDialog(int parts_id)
    {
      this.InitializeComponent();

      _messenger = new Messenger();
      _messenger.Register<MessageBase>(this, true, _messenger_listerner);
      this.DataContext = _view = new Ccm2CommentListDialogViewModel(_messenger, parts_id);
    }

    void IDisposable.Dispose()
    {
      this.DataContext.SafeDispose(true);
      this.DataContext = null;
      this.DeepDispose();
    }

    protected override void OnClosed(EventArgs e)
    {
      base.OnClosed(e);
      this.SafeDispose(false);
    }

    public override bool DoOk()
    {
      return false;
    }

    private void _messenger_listerner(MessageBase msg)
    {
      // Messages from any sender other than the current DataContext are ignored.
      if (this.DataContext != msg.Sender)
        return;

      // ToStringOrEmpty turns a null target into an empty string, which does not match and so does
      // not close the window.
      if (msg.Target.ToStringOrEmpty() == "close")
      {
        this.Close();
        return;
      }
    }
  }
}
