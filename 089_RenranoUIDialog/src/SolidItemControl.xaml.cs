/*
 * Lists the items and 3D body groups of the active solid PCB document, and keeps the 3D viewer in
 * step with them. The constructor takes the active document from the application window. If the
 * document's data core is not a PCB core, or its scene controller is not a selection controller,
 * the control collapses and never creates a view model. Otherwise it builds a
 * SolidItemSelectionViewModel and rebuilds it each time the scene controller is updated. Dispose
 * removes that subscription. The other handlers pan to the selection, size the list columns, clear
 * the selection, and toggle body visibility.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.QualenixVisualize.Pcb3DAssembler;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Dialog;

public partial class SolidItemControl : UserControl, IDisposable
{
    private readonly IRenranoWindow _window;

    private readonly ISolidDrawingDocument _doc;

    private readonly IPcbSolidDataCore _pcb_data;

    private readonly IVisualSelectionController _visual_controller;

    private SolidItemSelectionViewModel _view_model;

    public SolidItemControl()
    {
        InitializeComponent();
        // Assumes the current application implements IRenranoWindow's host and that its active
        // document is a solid drawing; otherwise the casts throw.
        IRenranoWindow window = _window = ((IRenranoApplication)System.Windows.Application.Current).IRenranoWindow;
        _doc = (ISolidDrawingDocument)window.GetActiveDocument();
        // Both checks must pass. If either fails, the control is hidden and _view_model, _pcb_data
        // and _visual_controller stay null.
        if (!(_doc.SolidDataCore is IPcbSolidDataCore pcb_data) || !(_doc.SolidDataCore.SceneController is IVisualSelectionController visual_controller))
        {
            base.Visibility = Visibility.Collapsed;
            return;
        }
        _pcb_data = pcb_data;
        _visual_controller = visual_controller;
        // The update handler is attached only when the checks pass.
        base.DataContext = _view_model = new SolidItemSelectionViewModel(_pcb_data);
        ((ISolidDataCore)pcb_data).SceneControllerUpdated += _pcb_solid_data_core_scenecontrollerupdated;
    }

    private void _pcb_solid_data_core_scenecontrollerupdated(SceneControllerUpdateType obj)
    {
        // The old view model is disposed before it is replaced, so each scene update leaves only
        // one live view model.
        _view_model?.Dispose();
        base.DataContext = _view_model = new SolidItemSelectionViewModel(_pcb_data);
    }

    private void _ctlitemlist_mousedoubleclick(object sender, MouseButtonEventArgs e)
    {
        // Only a left double click pans the view to the highlighted items.
        if (e.ChangedButton != MouseButton.Left)
        {
            return;
        }
        ((ISolidDataCore)_pcb_data).CommandManager.Commands.PanToHighlighted.Exucecute();
    }

    private void _ctlitemlist_sizechanged(object sender, SizeChangedEventArgs e)
    {
        if (!ctlItemList.IsVisible)
        {
            return;
        }
        ListViewEx listViewEx = sender as ListViewEx;
        if (listViewEx == null)
        {
            return;
        }
        double num = 0.0;
        // When the vertical scrollbar is visible, 20 units are kept free for it. For example, a
        // list 300 wide gives the item column a width of 280.
        if (listViewEx.scroll != null && listViewEx.scroll.ComputedVerticalScrollBarVisibility == Visibility.Visible)
        {
            num = 20.0;
        }
        itemWidthColumn.Width = ctlItemList.ActualWidth - num;
    }

    public void Dispose()
    {
        // The null check covers the collapsed case, where no view model was ever created.
        _view_model?.Dispose();
        if (_doc.SolidDataCore is IPcbSolidDataCore pcb_data)
        {
            ((ISolidDataCore)pcb_data).SceneControllerUpdated -= _pcb_solid_data_core_scenecontrollerupdated;
        }
    }

    private void _ctlitemlist_pcb3dbody_sizechanged(object sender, SizeChangedEventArgs e)
    {
        if (!ctlPcb3dBodyItemList.IsVisible)
        {
            return;
        }
        ListViewEx listViewEx = sender as ListViewEx;
        if (listViewEx == null)
        {
            return;
        }
        double num = 0.0;
        if (listViewEx.scroll != null && listViewEx.scroll.ComputedVerticalScrollBarVisibility == Visibility.Visible)
        {
            num = 20.0;
        }
        // The first column takes the space left after the scrollbar and the two fixed columns. For
        // example, a width of 400 with a visible scrollbar and columns of 60 and 40 gives 400 - 20
        // - 60 - 40 = 280.
        bodyWidthColumn.Width = ctlPcb3dBodyItemList.ActualWidth - num - bodySecondColumn.Width - bodyThirdColumn.Width;
    }

    private void _list_view_keydown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Escape && sender is ListView listView)
        {
            // Pressing Escape clears the selection in whichever list view has focus.
            listView.SelectedItem = null;
        }
    }

    private void _gridviewcolumnheadereye_click(object sender, RoutedEventArgs e)
    {
        // visible is true when any group that has an EntityId is hidden. Every group, including
        // groups without an EntityId, is then set to that value. So one hidden group makes the
        // click show all groups, and otherwise the click hides them all.
        bool visible = _view_model.Pcb3dBodyGroupItems.Where((Pcb3dBodyEntityGroup x) => x.EntityId != null).Any((Pcb3dBodyEntityGroup x) => !x.Visible);
        foreach (Pcb3dBodyEntityGroup pcb3dBodyGroupItem in _view_model.Pcb3dBodyGroupItems)
        {
            pcb3dBodyGroupItem.Visible = visible;
        }
        // The view is refreshed so the list shows the new visibility, and the viewer is redrawn to
        // match it.
        CollectionViewSource.GetDefaultView(_view_model.Pcb3dBodyGroupItems)?.Refresh();
        _doc.UpdateViewer();
    }

    private void _visiblecheckbox_ischeckedchanged(object sender, RoutedPropertyChangedEventArgs<bool?> e)
    {
        _doc.UpdateViewer();
    }
}
