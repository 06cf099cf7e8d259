/*
 * Builds an AddSilkCutTargetViewModel from a LayerStack and binds it as the window's DataContext.
 * A private Messenger connects the view model to the window, and the view model's "ok" or "cancel"
 * message ends the modal dialog. The caller then reads the silk layer number, the silk layer type
 * and the output layer type through the internal getters, which forward to the view model.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Renrano.Data.PCB;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
  public partial class AddSilkCutTargetDialog : RenranoWindow, IDisposable, IAddSilkCutTargetDialog
  {
    private AddSilkCutTargetViewModel viewModel;
    private Messenger messenger;

    public AddSilkCutTargetDialog(LayerStack layer_setting)
    {
      this.InitializeComponent();
      this.messenger = new Messenger();
      this.messenger.Register<MessageBase>((object) this, true, new Action<MessageBase>(this._messenger_listerner));
      this.viewModel = new AddSilkCutTargetViewModel(layer_setting, this.messenger);
      this.DataContext = (object) this.viewModel;
    }

    /// <summary>
    /// These getters still work after Dispose, because Dispose clears DataContext and the messenger
    /// but keeps viewModel.
    /// </summary>
    internal int GetSilkLayerNumber() => this.viewModel.GetSilkLayerNumber();

    internal string GetSilkLayerType() => this.viewModel.GetSilkLayerType();

    internal string GetOutputLayerType() => this.viewModel.GetOutputLayerType();

    void IDisposable.Dispose()
    {
      this.DataContext = (object) null;
      this.messenger.Unregister((object) this);
      this.messenger.SafeDispose();
      this.messenger = (Messenger) null;
      this.DeepDispose();
    }

    private void _messenger_listerner(MessageBase msg)
    {
      // A message from any other sender on this messenger is ignored, so only the view model bound
      // in the constructor can end the dialog.
      if (this.DataContext != msg.Sender)
        return;
      // The view model sends plain string targets. Any value other than "ok" or "cancel" is
      // ignored.
      switch (msg.Target.ToStringOrEmpty())
      {
        case "ok":
          // On a window opened with ShowDialog, setting DialogResult closes it and makes
          // ShowDialog return true.
          this.DialogResult = new bool?(true);
          break;
        case "cancel":
          this.Close();
          break;
      }
    }

    bool? IDialog.DialogResult
    {
      get => base.DialogResult;
      set => base.DialogResult = value;
    }
  }
}
