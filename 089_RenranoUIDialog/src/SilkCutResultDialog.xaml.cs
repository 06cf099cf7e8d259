/*
 * Asks how the silk cut result should be applied: replace, add or ignore. The window creates its
 * own Messenger, listens on it, and passes it to a SilkCutResultViewModel whose OK command sends
 * through it. Callers read the three Is* properties once the window closes. Dispose saves the
 * choices, then tears down the view model and the messenger.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Windows;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog;

public partial class SilkCutResultDialog : RenranoWindow, IDisposable, ISilkCutResultDialog, IDialog, IFactoryProduct
{
    private SilkCutResultViewModel _view_model;

    private Messenger _messenger;

    bool? IDialog.DialogResult
    {
        get
        {
            return base.DialogResult;
        }
        set
        {
            base.DialogResult = value;
        }
    }

    /// <summary>
    /// These getters read the view model, which Dispose sets to null, so callers must read them
    /// before disposing the window.
    /// </summary>
    public bool IsReplace => _view_model.IsReplace;

    public bool IsAdd => _view_model.IsAdd;

    public bool IsIgnore => _view_model.IsIgnore;

    public SilkCutResultDialog(bool is_text_copy)
    {
        InitializeComponent();
        _messenger = new Messenger();
        _messenger.Register<MessageBase>(this, true, _messenger_listerner);
        _view_model = new SilkCutResultViewModel(is_text_copy, _messenger);
        base.DataContext = _view_model;
    }

    void IDisposable.Dispose()
    {
        // SaveUI runs first, while the view model still exists, so that the user's choices are
        // saved for the next time the window opens.
        _view_model.SaveUI();
        _view_model.SafeDispose(false);
        _view_model = null;
        base.DataContext = null;
        _messenger.Unregister(this);
        _messenger.SafeDispose(false);
        _messenger = null;
        this.DeepDispose();
    }

    public override bool DoOk()
    {
        return false;
    }

    private void _messenger_listerner(MessageBase msg)
    {
        // A message is handled only when it came from this window's own view model. Messages from
        // any other sender are ignored.
        if (base.DataContext != msg.Sender)
        {
            return;
        }
        // Both "OK" and "exitApp" close the window with a true result. Any other target is
        // ignored.
        switch (msg.Target.ToStringOrEmpty())
        {
            case "OK":
                base.DialogResult = true;
                break;
            case "exitApp":
                base.DialogResult = true;
                break;
        }
    }
}
