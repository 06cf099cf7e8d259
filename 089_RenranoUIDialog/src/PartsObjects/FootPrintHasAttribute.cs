/*
 * Models one footprint attribute as a list row that carries a name, value, input type and flags,
 * and that raises before/after change notifications. The row edits its attributes through a parent
 * EditFootPrintViewModel. Its two commands open an import dialog, then copy the chosen values into
 * the parent's attributes inside a CreateSection_Breathes scope, asking before they replace a
 * non-empty value that differs. Its notification overrides call Breath when key properties are
 * about to change. After Name or a selection flag changes, they take InputType from the
 * DefinitionedAttribute dictionary. Visibility getters hide search actions that the current
 * Profile denies.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Renrano;
using Renrano.Data.Interface;
using static Renrano.Data.Web.Rest;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// The data contract lists the serialized members. Each [DataMember] property takes part;
    /// VisibleIsEnable and the visibility getters are not serialized.
    /// </summary>
    [DataContract(Name = "FootPrintHasAttribute",
    Namespace = "http://schema.parts.example/2011")]
    public class FootPrintHasAttribute : ListViewItemModel, IDisplayableAttribute
    {

        #region ID	
        /// <summary>
        /// Set to an empty string by the default constructor, not null.
        /// </summary>
        private string _id;
        [DataMember]
        public virtual string ID
        {
            get { return _id; }
            // While the backing field is null, the equality check is skipped, so even assigning
            // null to a null field raises both notifications. Once the field holds a string, an
            // equal value returns with no notification. The order is before-hook, store,
            // after-hook, so before-handlers still read the old value.
            set { if (_id != null && _id.Equals(value)) return; else { OnBeforePropertyChanged("ID", this); _id = value; OnAfterPropertyChanged("ID", this); } }
        }
        #endregion


        #region InputType	
        /// <summary>
        /// Holds the name of an edit-control type as text. The constructors and
        /// OnAfterPropertyChanged fill it from DefinitionedAttribute.
        /// </summary>
        private string _input;
        [DataMember]
        public virtual string InputType
        {
            get { return _input; }
            // Setting this fires the Breath call in OnBeforePropertyChanged whenever the value
            // actually changes.
            set { if (_input != null && _input.Equals(value)) return; else { OnBeforePropertyChanged("InputType", this); _input = value; OnAfterPropertyChanged("InputType", this); } }
        }
        #endregion


        #region Local	
        private bool _is_local;
        [DataMember]
        public virtual bool Local
        {
            get { return _is_local; }
            // Value types never skip the comparison: setting the same bool again returns silently.
            set { if (_is_local.Equals(value)) return; else { OnBeforePropertyChanged("Local", this); _is_local = value; OnAfterPropertyChanged("Local", this); } }
        }
        #endregion


        #region Name	
        private string _name;
        [DataMember]
        public virtual string Name
        {
            get { return _name; }
            // A real change here triggers Breath before the store. After the store, it triggers
            // the InputType lookup in OnAfterPropertyChanged.
            set { if (_name != null && _name.Equals(value)) return; else { OnBeforePropertyChanged("Name", this); _name = value; OnAfterPropertyChanged("Name", this); } }
        }
        #endregion


        #region Value	
        private string _value;
        [DataMember]
        public virtual string Value
        {
            get { return _value; }
            // The value that OpenCommand passes to its dialog; its emptiness also gates that
            // command.
            set { if (_value != null && _value.Equals(value)) return; else { OnBeforePropertyChanged("Value", this); _value = value; OnAfterPropertyChanged("Value", this); } }
        }
        #endregion

        #region RowValue	
        private string _row_value;
        [DataMember]
        public virtual string RowValue
        {
            get { return _row_value; }
            set { if (_row_value != null && _row_value.Equals(value)) return; else { OnBeforePropertyChanged("RowValue", this); _row_value = value; OnAfterPropertyChanged("RowValue", this); } }
        }
        #endregion


        #region Visible	
        /// <summary>
        /// Starts at false, not null, so the setter's equality check applies from the start.
        /// </summary>
        private bool? _visible = false;
        [DataMember]
        public virtual bool? Visible
        {
            get { return _visible; }
            // If the field has been set to null, any assignment, null included, passes through and
            // notifies.
            set { if (_visible.HasValue && _visible.Equals(value)) return; else { OnBeforePropertyChanged("Visible", this); _visible = value; OnAfterPropertyChanged("Visible", this); } }
        }
        #endregion


        #region IsSelected	
        private bool _is_selected = false;
        [DataMember]
        public virtual bool IsSelected1 {
            get { return _is_selected; }
            // Notifications use the name "IsSelected", which is the name OnAfterPropertyChanged
            // matches to refresh InputType.
            set { if (_is_selected.Equals(value)) return; else { OnBeforePropertyChanged("IsSelected", this); _is_selected = value; OnAfterPropertyChanged("IsSelected", this); } }
        }
        #endregion

        #region IsSystemAttribute	
        /// <summary>
        /// The string constructor sets this to true when the attribute name is found in
        /// DefinitionedAttribute.Dictionary.
        /// </summary>
        private bool _is_system_attribute = false;
        [DataMember]
        public virtual bool IsSystemAttribute
        {
            get { return _is_system_attribute; }
            set { if (_is_system_attribute.Equals(value)) return; else { OnBeforePropertyChanged("IsSystemAttribute", this); _is_system_attribute = value; OnAfterPropertyChanged("IsSystemAttribute", this); } }
        }
        #endregion

        #region IsSecretAttribute	
        private bool _is_secret_attribute = false;
        [DataMember]
        public virtual bool IsSecretAttribute
        {
            get { return _is_secret_attribute; }
            set { if (_is_secret_attribute.Equals(value)) return; else { OnBeforePropertyChanged("IsSecretAttribute", this); _is_secret_attribute = value; OnAfterPropertyChanged("IsSecretAttribute", this); } }
        }
        #endregion

        #region IsUcrOrCcmAttribute	
        private bool _is_ucr_or_ccm_attribute = false;
        [DataMember]
        public virtual bool IsUcrOrCcmAttribute
        {
            get { return _is_ucr_or_ccm_attribute; }
            set { if (_is_ucr_or_ccm_attribute.Equals(value)) return; else { OnBeforePropertyChanged("IsUcrOrCcmAttribute", this); _is_ucr_or_ccm_attribute = value; OnAfterPropertyChanged("IsUcrOrCcmAttribute", this); } }
        }
        #endregion


        #region IsUcrOrCcmAttributeReadOnly	
        /// <summary>
        /// Both commands leave attributes with this flag set out of the name list they hand to
        /// import dialogs. Such attributes are never offered as import targets.
        /// </summary>
        private bool _is_ucr_or_ccm_attribute_read_only = false;
        [DataMember]
        public virtual bool IsUcrOrCcmAttributeReadOnly
        {
            get { return _is_ucr_or_ccm_attribute_read_only; }
            set { if (_is_ucr_or_ccm_attribute_read_only.Equals(value)) return; else { OnBeforePropertyChanged("IsUcrOrCcmAttributeReadOnly", this); _is_ucr_or_ccm_attribute_read_only = value; OnAfterPropertyChanged("IsUcrOrCcmAttributeReadOnly", this); } }
        }
        #endregion

        /// <summary>
        /// Created on first read rather than in the constructors.
        /// </summary>
        private ObservableCollection<string> _items;
        [DataMember]
        public virtual ObservableCollection<string> Items
        {
            get 
            {
                // The first read creates an empty collection and raises only the
                // after-notification, with no before-notification. Later reads return the same
                // instance.
                if (_items == null)
                {
                    _items = new ObservableCollection<string>();
                    OnAfterPropertyChanged("Items", this);
                }
                return _items; 
            }
            set
            {
                // ObservableCollection does not override Equals, so this skips only when the very
                // same instance is assigned again. A different collection with equal contents
                // still notifies.
                if (_items != null && _items.Equals(value)) return;
                else
                {
                    OnBeforePropertyChanged("Items", this); 
                    _items = value;
                    OnAfterPropertyChanged("Items", this);
                }
            }
        }

        private string _qid;
        [DataMember]
        public virtual string QID
        {
            get { return _qid; }
            set { if (_qid != null && _qid.Equals(value)) return; else { OnBeforePropertyChanged("QID", this); _qid = value; OnAfterPropertyChanged("QID", this); } }
        }

        /// <summary>
        /// Writes the backing fields directly, so no notifications or Breath calls happen during
        /// construction.
        /// </summary>
        public FootPrintHasAttribute() 
        {
            _id = "";
            _input = "";
            _visible = false;
            _qid = "";
        }

        /// <summary>
        /// Builds a row for a named attribute. Example: for a name in
        /// DefinitionedAttribute.Dictionary, setting Name already pulls the definition's control
        /// type through OnAfterPropertyChanged. The next line resets it to TextBox. The if-block
        /// then sets IsSystemAttribute and the definition's type again. For an unknown name,
        /// InputType stays TextBox.
        /// </summary>
        public FootPrintHasAttribute(string attribute)
            : this()
        {
            Name = attribute;
            InputType = DefinitionedAttribute.ControlType.TextBox.ToString();
            // The lookup is repeated here because the InputType assignment just above overwrote
            // the value the Name notification had set.
            if (DefinitionedAttribute.Dictionary.ContainsKey(attribute))
            {
                IsSystemAttribute = true;
                var def = DefinitionedAttribute.Dictionary[attribute];
                InputType = def.EditControlType.ToString();
            }
        }

        /// <summary>
        /// Collapsed when Profile.IsDenyFunc reports the given key as denied, otherwise Visible. It
        /// is computed on each read with no caching, so a view must re-read it to see a profile
        /// change.
        /// </summary>
        public Visibility SetToChipOneVisibility
        {
            get
            {
                return Profile.IsDenyFunc("DENY_FUNC_LOGIC_API") ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// Holds the property's own name, for raising notifications without a literal.
        /// </summary>
        public const string SetToChipOneVisibilityPropertyName = "SetToChipOneVisibility";

        /// <summary>
        /// Same rule as the getter above, checked against its own deny key.
        /// </summary>
        public Visibility SetToDigikeyVisibility
        {
            get
            {
                return Profile.IsDenyFunc("DENY_FUNC_DIGIKEY") ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        public Visibility SetToRSVisibility
        {
            get
            {
                return Profile.IsDenyFunc("DENY_FUNC_RS") ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        public Visibility SetToMouserVisibility
        {
            get
            {
                return Profile.IsDenyFunc("DENY_FUNC_MOUSER") ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        public Visibility SetToCoreStaffVisibility
        {
            get
            {
                return Profile.IsDenyFunc("DENY_FUNC_CUBE") ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// These constants each hold the name of the matching visibility property above.
        /// </summary>
        public const string SetToDigikeyVisibilityPropertyName = "SetToDigikeyVisibility";

        public const string SetToRSVisibilityPropertyName = "SetToRSVisibility";

        public const string SetToMouserVisibilityPropertyName = "SetToMouserVisibility";

        public const string SetToCoreStaffVisibilityPropertyName = "SetToCoreStaffVisibility";

        /// <summary>
        /// Cached so the view binds to a single command instance.
        /// </summary>
        private RelayCommand _openCommand;

        public RelayCommand OpenCommand
        {
            get
            {
                // Created on first access and reused afterwards. Its CanExecute delegate returns
                // true only when Value is not empty by the IsEmpty extension, so the command is
                // disabled for a row with no value.
                return _openCommand
                    ?? (_openCommand = new RelayCommand(
                    () =>
                    {
                        // The row only reaches its sibling attributes through its parent. Without
                        // an EditFootPrintViewModel parent, the command does nothing.
                        EditFootPrintViewModel parent = GetParent<EditFootPrintViewModel>();
                        if (parent == null) { return; }
                        // The dialog receives this row's Name and Value plus the names of every
                        // parent attribute that is not marked read-only. Those names are the
                        // targets it can import into. The using block disposes the dialog on every
                        // path.
                        using (var dialog = 
                            new ProductDetailMixedDialog(Name, Value, 
                                parent.Attributes.Where(attr => !attr.IsUcrOrCcmAttributeReadOnly).Select(o => o.Name).ToArray()))
                        {
                            // A null or false dialog result counts as cancel, and nothing is
                            // written.
                            if (dialog.ShowDialog().GetValueOrDefault())
                            {
                                // All writes from one import happen inside the scope returned by
                                // CreateSection_Breathes, which is disposed when the loop ends or
                                // throws.
                                using (parent.CreateSection_Breathes())
                                {
                                    foreach (var kvp in dialog.ImportingAttributes())
                                    {
                                        // Keys come from the dialog. A key the parent does not
                                        // resolve, or one whose attribute has no Name, is skipped
                                        // instead of failing.
                                        var attribute = parent.GetAttribute(kvp.Key);
                                        if (attribute == null || attribute.Name == null) { continue; }
                                        var bef_value = attribute.Value;
                                        var aft_val = kvp.Value;
                                        // The view name is only needed for the confirmation text.
                                        var att_name = DefinitionedAttribute.ToViewName(attribute.Name);
                                        // There are three outcomes. An empty current value is
                                        // overwritten silently. A different non-empty value asks
                                        // first. An equal value is left untouched with no prompt.
                                        if (!bef_value.IsEmpty())
                                        {
                                            if (bef_value != aft_val)
                                            {
                                                // Example: a current value "A" and an imported value
                                                // "B" show the overwrite question with the view
                                                // name, "A" and "B" filled into the message format.
                                                // Only Yes writes "B".
                                                var result = MessageDialog.Show(string.Format(Renrano_.Message(LM.Message.ConfirmOverwriteAttributeValue), att_name, bef_value, aft_val), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo);
                                                if (result == MessageBoxResult.Yes)
                                                {
                                                    attribute.Value = kvp.Value;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // An empty target gets the imported value with no
                                            // prompt.
                                            attribute.Value = kvp.Value;
                                        }
                                    }
                                }
                            }
                        }
                    },
                    () => { return !Value.IsEmpty(); }));
            }
        }

        /// <summary>
        /// Cached like OpenCommand. One instance serves every search, chosen by its string
        /// argument.
        /// </summary>
        private RelayCommand<string> _onlineSearchCommand;
        public RelayCommand<string> OnlineSearchCommand
        {
            get
            {
                // Built on first access. Its CanExecute delegate always returns true, so
                // availability is controlled only by the visibility properties above.
                return _onlineSearchCommand
                    ?? (_onlineSearchCommand = new RelayCommand<string>(
                    (arg) =>
                    {
                        // Any exception from a dialog, a lookup or an assignment is caught and
                        // shown through ExceptionTool.Trap_ShowMessage, so the command never
                        // throws to its caller.
                        try
                        {
                            var parent = GetParent<EditFootPrintViewModel>();
                            if (parent == null) { return; }
                            // Stays false when the argument matches no branch. An unrecognized
                            // string therefore opens nothing and writes nothing.
                            bool? dlg_res = false;
                            #region ChipOneSearch
                            // Each branch runs the same flow with a different dialog type. It
                            // offers the non-read-only attribute names, shows the dialog and, on a
                            // true result, applies GetImportingAttributes inside a
                            // CreateSection_Breathes scope.
                            if (arg == "ChipOneSearch")
                            {
                                // Read-only attributes are excluded from the offered targets in
                                // the same way OpenCommand excludes them.
                                using (OpenChipOneDialog dlg = new OpenChipOneDialog(parent.Attributes.Where(attr => !attr.IsUcrOrCcmAttributeReadOnly).Select(o => o.Name).ToArray()))
                                {
                                    dlg_res = dlg.ShowDialog();
                                    // GetValueOrDefault turns a null result into false, so closing
                                    // the dialog without a choice imports nothing.
                                    if (dlg_res.GetValueOrDefault())
                                    {
                                        using (parent.CreateSection_Breathes())
                                        {
                                            foreach (var kvp in dlg.GetImportingAttributes())
                                            {
                                                // Unresolved keys and nameless attributes are
                                                // skipped, as in OpenCommand.
                                                var attribute = parent.GetAttribute(kvp.Key);
                                                if (attribute == null || attribute.Name == null) { continue; }
                                                var bef_value = attribute.Value;
                                                var aft_val = kvp.Value;
                                                var att_name = DefinitionedAttribute.ToViewName(attribute.Name);
                                                // This uses the same three-way rule as OpenCommand:
                                                // empty is written silently, different asks for
                                                // confirmation, equal is skipped.
                                                if (!bef_value.IsEmpty())
                                                {
                                                    if (bef_value != aft_val)
                                                    {
                                                        // Each differing value gets its own Yes/No prompt.
                                                        // Declining one prompt does not stop the remaining
                                                        // attributes.
                                                        var result = MessageDialog.Show(string.Format(Renrano_.Message(LM.Message.ConfirmOverwriteAttributeValue), att_name, bef_value, aft_val), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo);
                                                        if (result == MessageBoxResult.Yes)
                                                        {
                                                            attribute.Value = kvp.Value;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    attribute.Value = kvp.Value;
                                                }
                                            }
                                        }
                                    }
                                }

                            }
                            #endregion
                            #region DigikeySearch
                            else if (arg == "DigikeySearch")
                            {
                                // This branch runs the same import-and-confirm flow as the first
                                // one, using its own dialog type.
                                using (OpenDigikeyDialog dlg = new OpenDigikeyDialog(parent.Attributes.Where(attr => !attr.IsUcrOrCcmAttributeReadOnly).Select(o => o.Name).ToArray()))
                                {
                                    dlg_res = dlg.ShowDialog();
                                    if (dlg_res.GetValueOrDefault())
                                    {
                                        using (parent.CreateSection_Breathes())
                                        {
                                            foreach (var kvp in dlg.GetImportingAttributes())
                                            {
                                                var attribute = parent.GetAttribute(kvp.Key);
                                                if (attribute == null || attribute.Name == null) { continue; }
                                                var bef_value = attribute.Value;
                                                var aft_val = kvp.Value;
                                                var att_name = DefinitionedAttribute.ToViewName(attribute.Name);
                                                if (!bef_value.IsEmpty())
                                                {
                                                    if (bef_value != aft_val)
                                                    {
                                                        var result = MessageDialog.Show(string.Format(Renrano_.Message(LM.Message.ConfirmOverwriteAttributeValue), att_name, bef_value, aft_val), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo);
                                                        if (result == MessageBoxResult.Yes)
                                                        {
                                                            attribute.Value = kvp.Value;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    attribute.Value = kvp.Value;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion
                            #region RsSearch
                            else if (arg == "RsSearch")
                            {
                                // This branch runs the same import-and-confirm flow, using its own
                                // dialog type.
                                using (OpenRSDialog dlg = new OpenRSDialog(parent.Attributes.Where(attr => !attr.IsUcrOrCcmAttributeReadOnly).Select(o => o.Name).ToArray()))
                                {
                                    dlg_res = dlg.ShowDialog();
                                    if (dlg_res.GetValueOrDefault())
                                    {
                                        using (parent.CreateSection_Breathes())
                                        {
                                            foreach (var kvp in dlg.GetImportingAttributes())
                                            {
                                                var attribute = parent.GetAttribute(kvp.Key);
                                                if (attribute == null || attribute.Name == null) { continue; }
                                                var bef_value = attribute.Value;
                                                var aft_val = kvp.Value;
                                                var att_name = DefinitionedAttribute.ToViewName(attribute.Name);
                                                if (!bef_value.IsEmpty())
                                                {
                                                    if (bef_value != aft_val)
                                                    {
                                                        var result = MessageDialog.Show(string.Format(Renrano_.Message(LM.Message.ConfirmOverwriteAttributeValue), att_name, bef_value, aft_val), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo);
                                                        if (result == MessageBoxResult.Yes)
                                                        {
                                                            attribute.Value = kvp.Value;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    attribute.Value = kvp.Value;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion
                            #region MouserSearch
                            else if (arg == "MouserSearch")
                            {
                                // This branch runs the same import-and-confirm flow, using its own
                                // dialog type.
                                using (OpenMouserDialog dlg = new OpenMouserDialog(parent.Attributes.Where(attr => !attr.IsUcrOrCcmAttributeReadOnly).Select(o => o.Name).ToArray()))
                                {
                                    dlg_res = dlg.ShowDialog();
                                    if (dlg_res.GetValueOrDefault())
                                    {
                                        using (parent.CreateSection_Breathes())
                                        {
                                            foreach (var kvp in dlg.GetImportingAttributes())
                                            {
                                                var attribute = parent.GetAttribute(kvp.Key);
                                                if (attribute == null || attribute.Name == null) { continue; }
                                                var bef_value = attribute.Value;
                                                var aft_val = kvp.Value;
                                                var att_name = DefinitionedAttribute.ToViewName(attribute.Name);
                                                if (!bef_value.IsEmpty())
                                                {
                                                    if (bef_value != aft_val)
                                                    {
                                                        var result = MessageDialog.Show(string.Format(Renrano_.Message(LM.Message.ConfirmOverwriteAttributeValue), att_name, bef_value, aft_val), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo);
                                                        if (result == MessageBoxResult.Yes)
                                                        {
                                                            attribute.Value = kvp.Value;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    attribute.Value = kvp.Value;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion MouserSearch
                            #region CoreStaffSearch
                            else if (arg == "CoreStaffSearch")
                            {
                                // This last branch runs the same import-and-confirm flow.
                                // Arguments other than the five handled strings fall past it.
                                using (OpenCoreStaffDialog dlg = new OpenCoreStaffDialog(parent.Attributes.Where(attr => !attr.IsUcrOrCcmAttributeReadOnly).Select(o => o.Name).ToArray()))
                                {
                                    dlg_res = dlg.ShowDialog();
                                    if (dlg_res.GetValueOrDefault())
                                    {
                                        using (parent.CreateSection_Breathes())
                                        {
                                            foreach (var kvp in dlg.GetImportingAttributes())
                                            {
                                                var attribute = parent.GetAttribute(kvp.Key);
                                                if (attribute == null || attribute.Name == null) { continue; }
                                                var bef_value = attribute.Value;
                                                var aft_val = kvp.Value;
                                                var att_name = DefinitionedAttribute.ToViewName(attribute.Name);
                                                if (!bef_value.IsEmpty())
                                                {
                                                    if (bef_value != aft_val)
                                                    {
                                                        var result = MessageDialog.Show(string.Format(Renrano_.Message(LM.Message.ConfirmOverwriteAttributeValue), att_name, bef_value, aft_val), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo);
                                                        if (result == MessageBoxResult.Yes)
                                                        {
                                                            attribute.Value = kvp.Value;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    attribute.Value = kvp.Value;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion CoreStaffSearch
                        }
                        catch (Exception ex)
                        {
                            // The exception ends the whole command. Values already assigned before
                            // the failure stay assigned.
                            ExceptionTool.Trap_ShowMessage(ex);
                        }
                    },
                    (arg) => { return true; }));
            }
        }

        /// <summary>
        /// Runs before a property's backing field changes. The base hook is called first, with this
        /// instance as sender in place of the passed sender.
        /// </summary>
        protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
        {
            base.OnBeforePropertyChanged(property_name, this);
            // Only these names lead to Breath. "SelectItem" is not raised by any setter in this
            // class, so this class's own setters reach Breath only through Name and InputType.
            switch (property_name)
            {
                case "Name":
                case "InputType":
                case "SelectItem":
                    Breath();
                    break;
                default: break;
            }
        }
        /// <summary>
        /// Runs after a property's backing field changes. The reaction here happens before the base
        /// after-hook is told about the original property.
        /// </summary>
        protected override void OnAfterPropertyChanged(string property_name, EntityBase sender)
        {
            switch (property_name)
            {
                case "Visible":
                case "IsSelected":
                case "Name":
                    // Name may still be null, so it is checked before the dictionary lookup. When
                    // Name is defined, InputType is reassigned. A real change there raises its own
                    // before/after notifications, including Breath, nested inside this one.
                    if (Name != null && DefinitionedAttribute.Dictionary.ContainsKey(Name))
                    {
                        InputType = DefinitionedAttribute.Dictionary[Name].EditControlType.ToString();
                    }
                    break;
                default: break;
            }
            // Called last, so base listeners see InputType already updated for the new Name.
            base.OnAfterPropertyChanged(property_name, this);
        }


        /// <summary>
        /// Called by the data-contract serializer after it fills the [DataMember] values. The body
        /// is empty, so no state is rebuilt here.
        /// </summary>
        [OnDeserialized]
        private void _on_deserialized(StreamingContext context)
        {
        }

        #region IDisplayableAttribute
        /// <summary>
        /// Returns Name as stored, which is null when no name has been set.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// An explicit interface member, so it is only reachable through an IDisplayableAttribute
        /// reference. It exposes the raw Name, not the view name.
        /// </summary>
        string IDisplayableAttribute.AttributeName { get { return Name; } }
        #endregion

        /// <summary>
        /// Converts the raw Name through DefinitionedAttribute.ToViewName, the same conversion the
        /// import prompts use.
        /// </summary>
        public string GetViewName()
        {
            return DefinitionedAttribute.ToViewName(Name);
        }

        #region VisibleIsEnable

        /// <summary>
        /// A plain field-backed flag. It raises no notifications and, having no [DataMember], is
        /// not serialized.
        /// </summary>
        private bool _visible_is_enable = false;
        public bool VisibleIsEnable
        {
            get
            {
                return _visible_is_enable;
            }
            set
            {
                _visible_is_enable = value;
            }
        }
        #endregion
    }
}
