/*
 * Code-behind for a dialog that edits a list of attribute names. It hands the names and a
 * Messenger to its view model, uses the view model as DataContext, and sets DialogResult or closes
 * when the view model sends messages. Attributes reads the edited list back from the view model.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog;
/// <summary>
/// EditVariationAttributeDialog.xaml の相互作用ロジック
/// </summary>
public partial class EditVariationAttributeDialog : RenranoWindow, IDisposable, IEditVariationAttributeDialog
{
    EditVariationAttributeDialogViewModel _vm;

    Messenger _messenger;

    /// <summary>
    /// EditVariationAttributeDialog クラスのオブジェクトを初期化します。
    /// </summary>
    public EditVariationAttributeDialog(IEnumerable<string> attributes)
    {
        InitializeComponent();

        _messenger = new Messenger();
        _messenger.Register<MessageBase>(this, true, _messenger_listener);
        _vm = new EditVariationAttributeDialogViewModel(_messenger, attributes);
        this.DataContext = _vm;
    }

    void IDisposable.Dispose()
    {
        _vm = null;
        DataContext = null;
    }

    /// <inheritdoc />
    public override bool DoOk()
    {
        return false;
    }

    /// <inheritdoc />
    protected override void OnClosed(EventArgs e)
    {
        base.OnClosed(e);
    }

    /// <inheritdoc />
    public override bool DoCancel()
    {
        return base.DoCancel();
    }

    private void _messenger_listener(MessageBase msg)
    {
        // Only messages sent by the current view model are handled. After Dispose clears
        // DataContext, no sender matches and all messages are ignored.
        if (DataContext != msg.Sender)
             return;

        switch (msg.Target.ToStringOrEmpty())
        {
            case "AttributeOk":
                // Setting DialogResult to true closes a window opened with ShowDialog and makes
                // that call return true. Cancel closes without setting it.
                DialogResult = true;
                return;

            case "AttributeCancel":
                Close();
                return;
        }
    }

    public IEnumerable<string> Attributes => _vm.GetAttributes();
}
