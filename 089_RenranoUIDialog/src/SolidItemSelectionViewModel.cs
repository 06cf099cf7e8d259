/*
 * Links the dialog's list of solid items to the scene controller's selection service in both
 * directions. The constructor picks which item types to offer from IsIdf and copies the service's
 * group lists into local collections. Selections made in the service switch SolidItemType and set
 * the single selected item. Changes to the bound selected-items collections go back to the service
 * as append, remove or clear. _reset_items_view rebuilds the filtered view and the "(shown/total)"
 * count when the type changes, and the filter command re-runs the filter. Dispose detaches the six
 * service handlers that the constructor attaches.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Data;
using Prism.Commands;
using Renrano.Interface.Manager;
using Renrano.QualenixVisualize.Pcb3DAssembler;
using Renrano.UI.Dialog;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

internal sealed class SolidItemSelectionViewModel :
    ViewModelBase, IDisposable
{
    /// <summary>
    /// These three lists are copied once, in the constructor. Of the three, only the 3D-body copy
    /// is changed later here, by the added and removed events and by the remove command.
    /// </summary>
    private readonly ObservableRangeCollection<EntityGroup> _entity_group_items_2;
    private readonly ObservableRangeCollection<EntityGroup> _entity_group_items_1;
    private readonly ObservableRangeCollection<Pcb3dBodyEntityGroup> _pcb_3d_body_group_items;
    private readonly ControllerSelectionService _selection_service;
    /// <summary>
    /// The default view of whichever collection is currently shown, replaced on every reset. The
    /// constructor sets it, so DoFilterCommand always has a view to refresh.
    /// </summary>
    private ICollectionView _item_view;
    private readonly string[] _solid_item_types;
    private readonly IPcbSolidDataCore _pcb_solid_data_core;

    public string[] SolidItemTypes => _solid_item_types;

    private SolidItemType _solid_item_type;
    /// <summary>
    /// "*" is the starting filter text, and the filter command puts it back whenever the text is
    /// empty.
    /// </summary>
    private string _filter_text = "*";
    private string _object_num;
    private ObservableRangeCollection<Pcb3dBodyEntityGroup> _pcb_3d_body_group_items_;
    private Pcb3dBodyEntityGroup _selected_pcb_3d_body_group_item;
    private ObservableRangeCollection<EntityGroup> _entity_group_items;
    private EntityGroup _selected_entity_group_item;

    public SolidItemSelectionViewModel(IPcbSolidDataCore pcb_solid_data_core)
    {
        // IDF data offers only the Reference type. Other data offers all three types and starts on
        // NetName.
        if (pcb_solid_data_core.IsIdf)
        {
	        _solid_item_type = SolidItemType.Reference;
	        _solid_item_types = new[] 
	        { SolidItemType.Reference.ToString() };
		}
        else
        {
	        _solid_item_type = SolidItemType.NetName;
			_solid_item_types = new[] 
			{ SolidItemType.Reference.ToString(), 
				SolidItemType.NetName.ToString(), 
				SolidItemType.Pcb3dBody.ToString() };
		}
        // This is a direct cast, so it throws InvalidCastException if the scene controller does
        // not implement IVisualSelectionController.
        var controller = (IVisualSelectionController)pcb_solid_data_core.SceneController;

        _entity_group_items_2 = new ObservableRangeCollection<EntityGroup>(controller.SelectionService.NetGroups);
        _entity_group_items_1 = new ObservableRangeCollection<EntityGroup>(controller.SelectionService.ComponentPartGroups);
        _pcb_3d_body_group_items = new ObservableRangeCollection<Pcb3dBodyEntityGroup>(controller.SelectionService.Pcb3dBodyEntityGroups);
        _selection_service = controller.SelectionService;
        _selection_service.ComponentPartSelected += _selection_service_componentpartselected;
        _selection_service.NetGroupSelected += _selection_service_netgroupselected;
        _selection_service.Pcb3dBodyEntityGroupSelected += _selection_service_pcb3dbodyentitygroupselected;
        _selection_service.Pcb3dBodyEntityGroupAdded += _selection_service_pcb3dbodyentitygroupadded;
        _selection_service.Pcb3dBodyEntityGroupRemoved += _selection_service_pcb3dbodyentitygroupremoved;
        _selection_service.SelectionSetCleared += _selection_service_selectionsetcleared;


        // The handlers are attached to the initial collection instances. Items are typed as
        // object, and only items of the matching group type are forwarded to the service.
        SelectedEntityGroupItems.CollectionChanged += _selected_entity_group_items_collectionchanged;
        SelectedPcb3dBodyGroupItems.CollectionChanged += _selected_pcb_3d_body_group_items_collectionchanged;
        // Builds the first view with the default "*" filter and sets ObjectNum before the dialog
        // is shown.
        _reset_items_view(SolidItemType);

        _pcb_solid_data_core = pcb_solid_data_core;
    }

    /// <summary>
    /// A cleared selection set in the service empties both single-item selections.
    /// </summary>
    private void _selection_service_selectionsetcleared()
    {
        SelectedEntityGroupItem = null;
        SelectedPcb3dBodyGroupItem = null;
    }

    private void _selection_service_pcb3dbodyentitygroupremoved(Pcb3dBodyEntityGroup obj)
    {
        // Removing an item that is not in the list only returns false, so a repeated removal does
        // no harm.
        _pcb_3d_body_group_items.Remove(obj);
    }

    private void _selection_service_pcb3dbodyentitygroupadded(Pcb3dBodyEntityGroup obj)
    {
        // The type is switched before the new group is selected. Switching the type clears both
        // selections, so the opposite order would lose the new selection.
        _pcb_3d_body_group_items.Add(obj);
        SolidItemType = SolidItemType.Pcb3dBody;

        SelectedPcb3dBodyGroupItem = obj;
    }

    private void _selected_pcb_3d_body_group_items_collectionchanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        // The selected-event handler is detached while forwarding. Any
        // Pcb3dBodyEntityGroupSelected raised by these calls therefore cannot switch the type or
        // overwrite SelectedPcb3dBodyGroupItem, and it is re-attached at the end.
        _selection_service.Pcb3dBodyEntityGroupSelected -= _selection_service_pcb3dbodyentitygroupselected;
        switch (e.Action)
        {
	        case System.Collections.Specialized.NotifyCollectionChangedAction.Reset:
		       // On Reset, for example after Clear, the service's set is cleared with
		       // SelectionSetCleared detached, so the single selected items stay as they are.
		       // Replace and Move actions are not forwarded.
		       _selection_service.SelectionSetCleared -= _selection_service_selectionsetcleared;
		       _selection_service.ClearSelectionSet();
		       _selection_service.SelectionSetCleared += _selection_service_selectionsetcleared;
				break;
	        case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
			    foreach (var item in e.NewItems)
			        if (item is Pcb3dBodyEntityGroup entity_group)
				    _selection_service.AppendSelect(entity_group);
		        break;
	        case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
				foreach (var item in e.OldItems)
			        if (item is Pcb3dBodyEntityGroup entity_group)
				        _selection_service.RemoveSelect(entity_group);
				break;
        }
        _selection_service.Pcb3dBodyEntityGroupSelected += _selection_service_pcb3dbodyentitygroupselected;
    }

    private void _selected_entity_group_items_collectionchanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
        switch (e.Action)
        {
	        // Mirrors the 3D-body forwarding, but for entity groups. Here only SelectionSetCleared
	        // is detached, and only around the clear.
	        case System.Collections.Specialized.NotifyCollectionChangedAction.Reset:
		        _selection_service.SelectionSetCleared -= _selection_service_selectionsetcleared;
		        _selection_service.ClearSelectionSet();
		        _selection_service.SelectionSetCleared += _selection_service_selectionsetcleared;
		        break;
		        case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
				foreach (var item in e.NewItems)
					if (item is EntityGroup entity_group)
						_selection_service.AppendSelect(entity_group);
		        break;
	        case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
				foreach (var item in e.OldItems)
					if (item is EntityGroup entity_group)
						_selection_service.RemoveSelect(entity_group);
		        break;
        }
    }

    private void _selection_service_pcb3dbodyentitygroupselected(Pcb3dBodyEntityGroup obj)
    {
        // Each service selection event picks the type of its list first, then selects the item in
        // that list.
        SolidItemType = SolidItemType.Pcb3dBody;
        SelectedPcb3dBodyGroupItem = obj;
    }

    private void _selection_service_netgroupselected(EntityGroup obj)
    {
        SolidItemType = SolidItemType.NetName;
        SelectedEntityGroupItem = obj;
    }

    private void _selection_service_componentpartselected(EntityGroup obj)
    {
        SolidItemType = SolidItemType.Reference;
        SelectedEntityGroupItem = obj;
    }

    private void _reset_items_view(
        SolidItemType solid_item_type, string filter_text = "*")
    {
        // 3D bodies use their own list. Every other type picks one of the two entity-group copies.
        if (solid_item_type == SolidItemType.Pcb3dBody)
        {
	        Pcb3dBodyGroupItems = _pcb_3d_body_group_items;
	        _item_view = CollectionViewSource.GetDefaultView(Pcb3dBodyGroupItems);
        }
        else
        {
			// This empty collection is used only for a type that matches neither case.
			var entity_group_items = new ObservableRangeCollection<EntityGroup>();
	        switch (solid_item_type)
	        {
		        case SolidItemType.Reference:
			        entity_group_items = _entity_group_items_2;
			        break;
		        case SolidItemType.NetName:
			        entity_group_items = _entity_group_items_1;
			        break;
	        }
	        EntityGroupItems = entity_group_items;
			_item_view = CollectionViewSource.GetDefaultView(EntityGroupItems);
        }
        
        // FilterText is set before the filter is installed. The lambda reads the property on every
        // call, so later edits take effect on the next Refresh.
        FilterText = filter_text;
        _item_view.Filter = (o =>
		{
			// A new SearchEngine is built for each tested item from the current FilterText. Entity
			// groups match on Name and 3D bodies on Pcb3dBody.Name; any other object is filtered
			// out.
			if (o is EntityGroup entity_group)
				return new SearchEngine(FilterText, false, true)
					.IsHit(entity_group.Name);
			if (o is Pcb3dBodyEntityGroup pcb_3d_body_entity_group)
				return new SearchEngine(FilterText, false, true)
					.IsHit(pcb_3d_body_entity_group.Pcb3dBody.Name);
			return false;
		});
        // The total comes from the SolidItemType property. The setter stores the new value before
        // calling this method, so the total matches the list that was just shown.
        int denom;
        if (SolidItemType == SolidItemType.Pcb3dBody)
            denom = Pcb3dBodyGroupItems.Count;
        else
            denom = EntityGroupItems.Count;
        // Enumerating the view yields only the items that pass the filter. With 40 groups and 12
        // matches, numer is 12 and denom is 40.
        var numer = Enumerable.Cast<object>(_item_view).Count();
        _set_object_count(numer, denom);
    }

    /// <summary>
    /// 検索用フィルターの指定により、表示を変更する
    /// </summary>
    public SolidItemType SolidItemType
    {
        get => _solid_item_type;
        set
        {
			// Both selections are cleared only when SetProperty reports a change.
			if (SetProperty(ref _solid_item_type, value, nameof(SolidItemType)))
			{
				SelectedPcb3dBodyGroupItem = null;
				SelectedEntityGroupItem = null;
			}
	        // The view is rebuilt on every assignment, even with the same value, and the filter
	        // text is reset to empty.
	        _reset_items_view(value, "");
        }
    }
    
    /// <summary>
    /// 検索用フィルター文字列
    /// </summary>
    public string FilterText
    {
        get => _filter_text;
        set => SetProperty(ref _filter_text, value, nameof(FilterText));
    }

    public string ObjectNum
    {
        get => _object_num;
        set => SetProperty(ref _object_num, value, nameof(ObjectNum));
    }

    public ObservableRangeCollection<Pcb3dBodyEntityGroup> Pcb3dBodyGroupItems
    {
		get => _pcb_3d_body_group_items_;
		set => SetProperty(ref _pcb_3d_body_group_items_, value, nameof(Pcb3dBodyGroupItems));
    }

    public Pcb3dBodyEntityGroup SelectedPcb3dBodyGroupItem
    {
        get => _selected_pcb_3d_body_group_item;
        set => SetProperty(ref _selected_pcb_3d_body_group_item, value, nameof(SelectedPcb3dBodyGroupItem));
    }

    public ObservableRangeCollection<EntityGroup> EntityGroupItems
    {
        get => _entity_group_items;
        set => SetProperty(ref _entity_group_items, value, nameof(EntityGroupItems));
    }


    public EntityGroup SelectedEntityGroupItem
    {
        get => _selected_entity_group_item;
        set => SetProperty(ref _selected_entity_group_item, value, nameof(SelectedEntityGroupItem));
    }

    public ObservableCollection<object> SelectedEntityGroupItems { get; set; }
        = new ObservableCollection<object>();
    public ObservableCollection<object> SelectedPcb3dBodyGroupItems { get; set; } 
        = new ObservableCollection<object>();

    private RelayCommand _do_filter_command;

    /// <summary>
    /// The command is created once, on first access, and reused after that.
    /// </summary>
    public RelayCommand DoFilterCommand =>
        _do_filter_command ?? (_do_filter_command = new RelayCommand(
							   _execute_do_filter_command));

    private void _execute_do_filter_command()
    {
        // Empty text becomes "*" before Refresh re-runs the filter. The count is then recomputed
        // the same way as in _reset_items_view.
        if (FilterText.IsEmpty()) FilterText = "*";
        _item_view.Refresh();
        int denom;
        if (SolidItemType == SolidItemType.Pcb3dBody)
	        denom = Pcb3dBodyGroupItems.Count;
        else
	        denom = EntityGroupItems.Count;
        var numer = Enumerable.Cast<object>(_item_view).Count();
        _set_object_count(numer, denom);
    }

    /// <summary>
    /// ObjectNum shows the visible and total counts, for example (12/40).
    /// </summary>
    private void _set_object_count(int numer, int denom) =>
        ObjectNum = "({0}/{1})".F(numer, denom);

    private RelayCommand<Pcb3dBodyEntityGroup>
        _remove_pcb_3d_body_by_name_command;
    public RelayCommand<Pcb3dBodyEntityGroup>
        RemovePcb3dBodyByNameCommand => _remove_pcb_3d_body_by_name_command
                                        ?? (_remove_pcb_3d_body_by_name_command = 
	                                        new RelayCommand<Pcb3dBodyEntityGroup>(
	                                        _execute_remove_pcb_3sd_body_by_name));

    private void _execute_remove_pcb_3sd_body_by_name(Pcb3dBodyEntityGroup pcb_3d_body_entity_group)
    {
        // The body is removed from the data core first, and then from the local list.
        _pcb_solid_data_core.RemovePcb3dBody(pcb_3d_body_entity_group);
        _pcb_3d_body_group_items.Remove(pcb_3d_body_entity_group);
    }

    public void Dispose()
    {
        // Only the service events are detached here. The selected-items collection handlers stay
        // on those collections.
        _selection_service.ComponentPartSelected -= _selection_service_componentpartselected;
        _selection_service.NetGroupSelected -= _selection_service_netgroupselected;
        _selection_service.Pcb3dBodyEntityGroupSelected -= _selection_service_pcb3dbodyentitygroupselected;
        _selection_service.Pcb3dBodyEntityGroupAdded -= _selection_service_pcb3dbodyentitygroupadded;
        _selection_service.Pcb3dBodyEntityGroupRemoved -= _selection_service_pcb3dbodyentitygroupremoved;
        _selection_service.SelectionSetCleared -= _selection_service_selectionsetcleared;
    }
}

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The ToString names of these values fill SolidItemTypes.
    /// </summary>
    public enum SolidItemType
    {
        Reference
        ,NetName
        ,Pcb3dBody
    };
}
