/*
 * Hosts SilkCutViewModel for a PCB data core in a modal window and exposes its object options,
 * clearances, removal flag and target layers as read-only properties. The view model sends "OK" or
 * "CANCEL" string targets on a private Messenger, and the listener ends the dialog. The caller
 * then reads the properties, which must happen before Dispose, since Dispose sets viewModel to
 * null and every getter would then throw.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Linq.Expressions;
using Renrano.Utility.Extension;
using Renrano.UserControlLibrary;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Wpf;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
  public partial class SilkCutDialog : RenranoWindow, IDisposable, ISilkCutDialog
  {
    private SilkCutViewModel viewModel;
    private Messenger messenger;

    public SilkCutDialog(IPCBDataCore core)
    {
      this.InitializeComponent();

      messenger = new Messenger();
      messenger.Register<MessageBase>(this, true, _messenger_listerner);

      viewModel = new SilkCutViewModel(core, messenger);
      this.DataContext = viewModel;
    }

    void IDisposable.Dispose()
    {
      viewModel.SafeDispose();
      viewModel = null;
      DataContext = null;
      messenger.Unregister(this);
      messenger.SafeDispose();
      messenger = null;
      this.DeepDispose();
    }

    /// <summary>
    /// DoOk returns false and does not set DialogResult; this window sets DialogResult to true only
    /// through the "OK" message.
    /// </summary>
    public override bool DoOk()
    {
      return false;
    }

    public override bool DoCancel()
    {
      return base.DoCancel();
    }

    private void _messenger_listerner(MessageBase msg)
    {
      if (this.DataContext != msg.Sender) { return; }

      // Matching is exact and upper case, so the lower-case "ok" or "cancel" used elsewhere would
      // do nothing here.
      switch (msg.Target.ToStringOrEmpty())
      {
        case "OK":
          this.DialogResult = true;
          return;
        case "CANCEL":
          this.Close();
          return;
      }
    }

    public bool IsObjectLine
    {
      get { return viewModel.IsObjectLine; }
    }

    public bool IsObjectBoth
    {
      get { return viewModel.IsObjectBoth; }
    }

    public bool IsObjectBothTextCopy
    {
      get { return viewModel.IsObjectBothTextCopy; }
    }

    public bool CheckDrill
    {
      get { return viewModel.CheckDrill; }
    }

    public bool CheckResist
    {
      get { return viewModel.CheckResist; }
    }

    public long ClearanceDrill
    {
      get { return viewModel.ClearanceDrill; }
    }

    public long ClearanceResist
    {
      get { return viewModel.ClearanceResist; }
    }

    public bool IsRemoveObjects
    {
      get { return viewModel.IsRemoveObjects; }
    }

    /// <summary>
    /// Each read calls GetTargetLayers again. Each tuple gives one layer's enabled flag, ID, name
    /// and side text.
    /// </summary>
    public IEnumerable<(bool isLayerEnabled, int layerID, string layerName, string layerSideInfo)> TargetLayers
    {
      get { return viewModel.GetTargetLayers(); }
    }

    bool? IDialog.DialogResult
    {
      get { return base.DialogResult; }
      set { base.DialogResult = value; }
    }
  }
}
