/*
 * Backs an attribute list editor: it holds an ordered, observable list of attribute items with a
 * current selection and exposes commands to add, delete and move them. Each item is built from a
 * name and a shared set of names present in the sheet, and that set decides whether the item is
 * enabled. Necessary attributes cannot be deleted. Items compare by name, so the lookups, removals
 * and set operations in the commands all match by name. Any change to the list raises a
 * PropertyChanged named ListChanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using Renrano.Data.PCB;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Reactive.Bindings;
using System.Reactive.Disposables;
using Reactive.Bindings.Extensions;

internal sealed class AttributeEditorViewModel2 : INotifyPropertyChanged, IDisposable
{
    public ReactiveCollection<AttributeItem2> Attributes { get; set; }

    public ReactiveProperty<AttributeItem2> SelectedAttribute { get; set; }

    public ReactiveCommand AddCommand { get; }

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Deletion is all-or-nothing: the first undeletable item in the argument shows a warning
    /// naming it and stops the command before anything is removed.
    /// </summary>
    public RelayCommand<IList> DeleteCommand => _delete_command ??= new RelayCommand<IList>(
        arg =>
        {
            if (arg == null) return;

            foreach (AttributeItem2 attribute in arg.OfType<AttributeItem2>())
            {
                if (!attribute.IsDeletable)
                {
                    var attribute_name = DefinitionedAttribute.ToViewName(attribute.Name);
                    MessageDialog.Show($"{LM.Message.Attribute_CanNotDeleteIt.Message()}\n{attribute_name}", MessageDialog_CaptionType.Warning);
                    return;
                }
            }

            // Tracks the smallest index seen while removing. Removals only shift later items down,
            // so this equals the original position of the earliest deleted item.
            var index = int.MaxValue;
            // ToArray takes a copy so the loop does not walk a list that the removals may change.
            foreach (var attribute in arg.OfType<AttributeItem2>().ToArray())
            {
                if (Attributes.IndexOf(attribute) < index) index = Attributes.IndexOf(attribute);
                Attributes.Remove(attribute);
            }

            // Selects the item just above the earliest deleted one. Example: deleting B and C from
            // A,B,C,D leaves A,D; index 1 becomes 0 and A is selected. Deleting A gives -1, and
            // when ValidateRange rejects the index the selection is cleared.
            if ((--index).ValidateRange(0, Attributes.Count))
                SelectedAttribute.Value = Attributes[index];
            else
                SelectedAttribute.Value = null;
        },
        arg =>
        {
            if (SelectedAttribute.Value == null) return false;
            foreach (AttributeItem2 attribute in arg.OfType<AttributeItem2>())
            {
                if (!attribute.IsDeletable) return false;
            }

            return true;
        }
    );

    /// <summary>
    /// Moves each selected item up one place, working from the top so adjacent selected items move
    /// as a block. From A,B,C with B and C selected, B moves first to give B,A,C, then C moves to
    /// give B,C,A.
    /// </summary>
    public RelayCommand<IList> MoveUpCommand => _up_command ??= new RelayCommand<IList>(
        arg =>
        {
            var temp_attributes = Attributes.ToList();
            // Intersect keeps only selected items that are still in the list, in list order, and
            // the set gives fast membership checks.
            var selected_attribute = new HashSet<AttributeItem2>(temp_attributes.Intersect(arg.OfType<AttributeItem2>().ToList()));

            foreach (var attribute in temp_attributes.Where(selected_attribute.Contains).ToList())
            {
                var selected_index = Attributes.IndexOf(attribute);
                if (selected_index == -1) continue;
                Attributes.Move(selected_index, selected_index - 1);
            }
        },
        arg => (Attributes.FirstOrDefault() is { } first) && !arg.Tap().OfType<AttributeItem2>().Contains(first));

    /// <summary>
    /// Mirror of MoveUpCommand: items are taken from the bottom so the lowest selected item moves
    /// first, and the command is disabled when the last item is selected.
    /// </summary>
    public RelayCommand<IList> MoveDownCommand => _down_command ??= new RelayCommand<IList>(
        arg =>
        {
            var temp_attributes = Attributes.Reverse().ToList();
            var selected_attribute = new HashSet<AttributeItem2>(temp_attributes.Intersect(arg.OfType<AttributeItem2>().ToList()));

            foreach (var attribute in temp_attributes.Where(selected_attribute.Contains).ToList())
            {
                var selected_index = Attributes.IndexOf(attribute);
                if (selected_index == -1) continue;
                Attributes.Move(selected_index, selected_index + 1);
            }
        },
        arg => (Attributes.LastOrDefault() is { } last) && !arg.Tap().OfType<AttributeItem2>().Contains(last));

    /// <summary>
    /// Command instances are created on first access and reused afterwards.
    /// </summary>
    private RelayCommand<IList> _delete_command;
    private RelayCommand<IList> _up_command;
    private RelayCommand<IList> _down_command;

    private CompositeDisposable _cd = new CompositeDisposable();

    /// <summary>
    /// One set shared by the messenger receiver and every item; each item reads it only while it is
    /// being constructed.
    /// </summary>
    private HashSet<string> _exist_attributes_in_sheet;

    public AttributeEditorViewModel2(List<PartCoordinateSettingAttributeHeader> attribute_headers, IEnumerable<string> exist_attributes_in_sheet)
    {
        _exist_attributes_in_sheet = new HashSet<string>();
        // The set is sent before it is filled, so receivers hold the same instance and see the
        // names added next.
        Messenger.Default.Send(new GenericMessage<ICollection<string>>(this, "ExistAttributePropertyName", _exist_attributes_in_sheet));
        _exist_attributes_in_sheet.AddRange(exist_attributes_in_sheet);
        var attributes = attribute_headers
            .Select(attribute_header => new AttributeItem2(attribute_header.AttributeName, _exist_attributes_in_sheet))
            .ToList();

        Attributes = new ReactiveCollection<AttributeItem2>().AddTo(_cd);
        Attributes.AddRange(attributes);
        // First() needs at least one header; the first attribute starts selected.
        SelectedAttribute = new ReactiveProperty<AttributeItem2>(attributes.First()).AddTo(_cd);
        AddCommand = new ReactiveCommand().WithSubscribe(_add_attribute).AddTo(_cd);

        //  リスト変更イベント.
        Attributes.CollectionChangedAsObservable().Subscribe(_ => { _raise_event("ListChanged"); });
    }

    /// <summary>
    /// One row of the list; its name and flags are fixed at construction.
    /// </summary>
    public class AttributeItem2
    {
        public string Name { get; }
        public bool IsDeletable { get; }
        public bool IsEnable { get; }

        public AttributeItem2(string attribute_view_name, HashSet<string> exist_attributes_in_sheet)
        {
            Name = attribute_view_name;

            var is_necessary_attribute = PartCoordinateSettingAttributeHeader.IsNecessaryAttribute(attribute_view_name);
            IsDeletable = !is_necessary_attribute;
            // A necessary attribute is enabled even when the sheet lacks it.
            IsEnable = exist_attributes_in_sheet.Contains(attribute_view_name) || is_necessary_attribute;
        }

        //  基本型等値で運用させたいのでEquals()を継承させる際は適宜実装してください.
        public override int GetHashCode() => Name.GetHashCode();

        /// <summary>
        /// Name equality is what IndexOf, Remove, Intersect and the HashSets in the commands rely
        /// on.
        /// </summary>
        public override bool Equals(object obj) => obj is AttributeItem2 tar && Name == tar.Name;
    }

    public void Dispose()
    {
        _cd.Dispose();
    }

    /// <summary>
    /// Opens the library attribute picker and appends a new item for each attribute chosen;
    /// cancelling leaves the list unchanged.
    /// </summary>
    private void _add_attribute()
    {
        var is_enable_reference_description = true;
        var is_enable_value_description = true;
        var is_enable_footprint_description = true;
        var is_enable_user_items_description = false;
        // The picker is offered the fixed defined attributes plus every attribute present in the
        // sheet.
        var include_attribute_list = new List<string>(_get_additional_attr());
        var exclude_attribute_filter = string.Empty;
        var distinct_view_name = false;
        var include_UserItem = true;
        var only_UserItem = false;


        using var dialog = new SelectLibraryAttributeDialog(new SelectLibraryAttributeDialog.Option(
            is_enable_reference_description,
            is_enable_value_description,
            is_enable_footprint_description,
            is_enable_user_items_description,
            include_attribute_list,
            exclude_attribute_filter,
            distinct_view_name,
            include_UserItem,
            only_UserItem));

        // Names already in the list and the excluded Quantity attribute are marked as not
        // acceptable in the picker.
        foreach (var attribute in Attributes) dialog.ViewModel.CanNotOkAttributes.Add(attribute.Name);
        foreach (var attribute in _get_exclude_attributes()) dialog.ViewModel.CanNotOkAttributes.Add(attribute);

        if (dialog.ShowDialog() != true) return;
        foreach (var attribute in dialog.ViewModel.GetSelectionAttributes())
        {
            Attributes.Add(new AttributeItem2(attribute.Name, _exist_attributes_in_sheet));
        }
    }

    /// <summary>
    /// Builds a new set on each call, so adding to it does not change the shared sheet set.
    /// </summary>
    private HashSet<string> _get_additional_attr()
    {
        var exist_attributes_in_sheet = new HashSet<string>
        {
            DefinitionedAttribute.Reference.ViewName,
            DefinitionedAttribute.Value.ViewName,
            DefinitionedAttribute.ExportBom.ViewName,
            DefinitionedAttribute.OutputBom.ViewName,
            DefinitionedAttribute.Link.ViewName,
            DefinitionedAttribute.CCM.ViewName,
            DefinitionedAttribute.Workspace.ViewName,
            DefinitionedAttribute.CCMComponentLink.ViewName
        };
        exist_attributes_in_sheet.AddRange(_exist_attributes_in_sheet);
        return exist_attributes_in_sheet;
    }

    private List<string> _get_exclude_attributes()
    {
        return new List<string>
        {
            DefinitionedAttribute.Quantity.ViewName,
        };
    }

    /// <summary>
    /// Raises PropertyChanged with the given name and does nothing when no handler is attached.
    /// </summary>
    private void _raise_event(string property_name)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property_name));
    }
}
