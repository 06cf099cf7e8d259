/*
 * Lets the user edit a schematic sheet's type and tags in a WPF window. The constructor wraps the
 * model in a SheetPropertyViewModel, sets it as DataContext and subscribes to its OK and Cancel
 * commands. OK writes the edited values back into the model and closes with a true result. Cancel
 * closes without writing anything. Dispose releases the view model and clears the binding.
 */
using System;
using System.Windows;
using Renrano.Data;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog;

public partial class SchPropertyDialog : RenranoWindow, IDisposable, ISchPropertyDialog, IDialog, IFactoryProduct
{
    private SheetPropertyViewModel _view_model;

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

    public SchPropertyDialog(SchematicSheetPropertyModel model)
    {
        InitializeComponent();
        _view_model = new SheetPropertyViewModel(model);
        base.DataContext = _view_model;
        _view_model.OKCommand.Subscribe(_event_ok);
        _view_model.CancelCommand.Subscribe(_event_cancel);
    }

    void IDisposable.Dispose()
    {
        SheetPropertyViewModel viewModel = _view_model;
        bool destroy = false;
        // The field is cleared before the view model is disposed, so nothing can reach the view
        // model through the field once teardown begins.
        _view_model = null;
        viewModel.SafeDispose(destroy);
        base.DataContext = null;
    }

    private void _event_ok()
    {
        // The values are written to the model before DialogResult is set, because setting
        // DialogResult on a modal WPF window closes it.
        _view_model.ApplyToModel();
        base.DialogResult = true;
    }

    private void _event_cancel()
    {
        Close();
    }

    public override bool DoOk()
    {
        return false;
    }

    public override bool DoCancel()
    {
        return base.DoCancel();
    }
}
