/*
 * Backs an editable bill-of-materials grid. Each row object wraps one BOMData item and builds a
 * cell object for a column only when that column is first read, either by the grid through the
 * indexer or by the sort helper through GetCell. A cell chooses its editor subclass (textbox,
 * checkbox, online combo, read-only text, mount or part type) from the column's attribute, the
 * dialog's schematic or PCB mode and the item's IsUcrOrCcm flag. Reads and writes switch on the
 * attribute key to typed BOMData properties, falling back to the model's indexer at the column
 * position. Sorting uses each cell's comparison string, not its displayed value.
 */
using Renrano.Data;
using Renrano.Data.IO;
using static Renrano.Data.Web.Rest;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.UI.Dialog
{
  /// <summary>
  /// One grid cell bound to one attribute of one BOMData item. Instances come from Create, which
  /// fills the key, index and model that _getter and _setter depend on.
  /// </summary>
  public class EditableBomDialogViewModel_Cell : ObservableObject
  {
    protected EditableBomDialogViewModel _root;
    protected BOMData _model;
    /// <summary>
    /// Position of the column in the dialog's Columns, also used as the model indexer position for
    /// attributes without a dedicated property.
    /// </summary>
    protected int _index;
    protected string _key;
    protected string _visual_key;
    /// <summary>
    /// Sort key derived from the value with ToCompareString, refreshed on every accepted edit so
    /// sorting follows the display.
    /// </summary>
    protected string _order_value;

    public const string ValuePropertyName = "Value";
    public const string IsEditablePropertyName = "IsEditable";

    public string Value
    {
      get => _value;
      set
      {
        // Edits to read-only cells and unchanged text are dropped. After writing, the value is
        // read back from the model rather than kept as typed, so keys the setter ignores
        // (Reference, Count) snap back to the stored value, and the sort key follows what the
        // model kept.
        if (!IsEditable) return;
        if (value == _value) return;
        _setter(value);
        _value = _getter();
        _order_value = _value.ToCompareString();
        RaisePropertyChanged(nameof(Value));
      }
    }
    private string _value = "";

    public bool IsEditable
    {
      get => _is_editable;
      set => Set(nameof(IsEditable), ref _is_editable, value);
    }
    private bool _is_editable = true;

    /// <summary>
    /// The row's GetCell returns this instead of Value when the grid sorts.
    /// </summary>
    public string OrderdValue => _order_value;

    public string Key => _key;

    /// <summary>
    /// The subclass is picked first and the fields set afterwards; the value and sort key are read
    /// last because _getter needs _key, _index and _model. Assigning _value directly skips the
    /// Value setter, so construction neither writes back nor raises change notification.
    /// </summary>
    public static EditableBomDialogViewModel_Cell Create(EditableBomDialogViewModel root, BOMData model, int index, string column_visual_name, string column_attribute_name)
    {
      var cell = _creater(root, model, column_attribute_name);
      cell._root = root;
      cell._index = index;
      cell._key = column_attribute_name;
      cell._visual_key = column_visual_name;
      cell._model = model;
      cell._value = cell._getter();
      cell._order_value = cell.Value.ToCompareString();
      return cell;
    }

    /// <summary>
    /// Chooses the editor in two passes. The first turns any attribute marked unused, globally or
    /// for the dialog's current schematic or PCB mode, into a plain textbox before its bit type is
    /// looked at. The second switches on the bit type, and anything unmatched reaches the final
    /// fallback.
    /// </summary>
    private static EditableBomDialogViewModel_Cell _creater(EditableBomDialogViewModel root, BOMData model, string column_attribute_name)
    {
      switch (DefinitionedAttribute.DictionaryIncludingNotUsedAttributes.At(column_attribute_name))
      {
        case var x when x is { IsNotUsed: true }: return new EditableBomDialogViewModel_Cell_textbox();
        case var x when root.IsSch && x is { IsNotUsedInSch: true }: return new EditableBomDialogViewModel_Cell_textbox();
        case var x when root.IsPcb && x is { IsNotUsedInPCB: true }: return new EditableBomDialogViewModel_Cell_textbox();
      }
      switch (column_attribute_name.ToDefinitionedAttribute()?.ToBitType())
      {
        case DefinitionedAttribute.BitType.Checked:
        case DefinitionedAttribute.BitType.NoMount:
        case DefinitionedAttribute.BitType.OutputBom:
        case DefinitionedAttribute.BitType.IsUnAnnotateReference:
        case DefinitionedAttribute.BitType.UseBottomFootprint: return new EditableBomDialogViewModel_Cell_checkbox();
        case DefinitionedAttribute.BitType.MechanismElement:
        // These two checkboxes are editable only in schematic mode.
        case DefinitionedAttribute.BitType.IsLocked: return new EditableBomDialogViewModel_Cell_checkbox { IsEditable = root.IsSch };
        // Read-only in the community application role; otherwise editable only in schematic mode.
        case DefinitionedAttribute.BitType.VariationComponent: return new EditableBomDialogViewModel_Cell_checkbox { IsEditable = Renrano.Utility.Const.ApplicationRole.IsCommunity() ? false : root.IsSch };
        // Each online part-number column gets a combo only when the profile does not deny its
        // function. A denied function skips the case and falls through to the final fallback,
        // giving a textbox or read-only text instead. Editability follows _is_editable_cel.
        case DefinitionedAttribute.BitType.Digi_Key_Part_Number when !Profile.IsDenyFunc("MPN_Digikey"): return new EditableBomDialogViewModel_Cell_online_cmb { OnlineType = "MPN_Digikey", IsEditable = _is_editable_cel(model, column_attribute_name), IsUcrOrCcm = model.IsUcrOrCcm };
        case DefinitionedAttribute.BitType.RS_Components_Part_Number when !Profile.IsDenyFunc("MPN_RSComponents"): return new EditableBomDialogViewModel_Cell_online_cmb { OnlineType = "MPN_RSComponents", IsEditable = _is_editable_cel(model, column_attribute_name), IsUcrOrCcm = model.IsUcrOrCcm };
        case DefinitionedAttribute.BitType.Mouser_Part_Number when !Profile.IsDenyFunc("MPN_Mouser"): return new EditableBomDialogViewModel_Cell_online_cmb { OnlineType = "MPN_Mouser", IsEditable = _is_editable_cel(model, column_attribute_name), IsUcrOrCcm = model.IsUcrOrCcm };
        case DefinitionedAttribute.BitType.CoreStaff_Part_Number when !Profile.IsDenyFunc("MPN_Corestaff"): return new EditableBomDialogViewModel_Cell_online_cmb { OnlineType = "MPN_Corestaff", IsEditable = _is_editable_cel(model, column_attribute_name), IsUcrOrCcm = model.IsUcrOrCcm };
        case DefinitionedAttribute.BitType.Chip1Stop_Part_Number when !Profile.IsDenyFunc("MPN_1stop"): return new EditableBomDialogViewModel_Cell_online_cmb { OnlineType = "MPN_1stop", IsEditable = _is_editable_cel(model, column_attribute_name), IsUcrOrCcm = model.IsUcrOrCcm };
        // MountType is shown read-only, while MountTypeContainer below gets its own editor.
        case DefinitionedAttribute.BitType.MountType: return new EditableBomDialogViewModel_Cell_rtext { IsEditable = false };
        case DefinitionedAttribute.BitType.Jumper: return new EditableBomDialogViewModel_Cell_textbox();
        case DefinitionedAttribute.BitType.PlacementSide:
        case DefinitionedAttribute.BitType.MaxHeightTop:
        case DefinitionedAttribute.BitType.MaxHeightBottom:
        case DefinitionedAttribute.BitType.ManufacturerPartNumber_One:
        case DefinitionedAttribute.BitType.ManufacturerPartNumber_DK:
        case DefinitionedAttribute.BitType.ManufacturerPartNumber_RS:
        case DefinitionedAttribute.BitType.ManufacturerPartNumber_Me:
        case DefinitionedAttribute.BitType.ManufacturerPartNumber_Mo:
        case DefinitionedAttribute.BitType.ManufacturerPartNumber_Co:
        case DefinitionedAttribute.BitType.PcbManufacturerPartNumber_DK:
        case DefinitionedAttribute.BitType.PcbManufacturerPartNumber_RS:
        case DefinitionedAttribute.BitType.PcbManufacturerPartNumber_Mo:
        case DefinitionedAttribute.BitType.PcbManufacturerPartNumber_Co:
        // These placement, height and manufacturer part-number columns are displayed but never
        // editable here.
        case DefinitionedAttribute.BitType.PcbManufacturerPartNumber_1Stop: return new EditableBomDialogViewModel_Cell_ltext { IsEditable = false };
        case DefinitionedAttribute.BitType.MountName: return new EditableBomDialogViewModel_Cell_ltext { IsEditable = true };
        case DefinitionedAttribute.BitType.MountTypeContainer: return new EditableBomDialogViewModel_Cell_mounttype();
        case DefinitionedAttribute.BitType.ElectricalPartTypeContainer: return new EditableBomDialogViewModel_Cell_parttype();
      }
      // Fallback for unlisted attributes: an editable textbox when _is_editable_cel allows it,
      // otherwise read-only text. For example, on an item with IsUcrOrCcm set, a column that
      // Parts.IsEditableAttribute rejects becomes read-only.
      return _is_editable_cel(model, column_attribute_name) ? new EditableBomDialogViewModel_Cell_textbox() : (EditableBomDialogViewModel_Cell)new EditableBomDialogViewModel_Cell_ltext { IsEditable = false };
    }

    /// <summary>
    /// Items without IsUcrOrCcm allow every attribute; items with it allow only those that
    /// Parts.IsEditableAttribute accepts.
    /// </summary>
    private static bool _is_editable_cel(BOMData model, string colomun_attribute_name)
    {
      return !model.IsUcrOrCcm || Parts.IsEditableAttribute(colomun_attribute_name);
    }

    /// <summary>
    /// Attributes with a dedicated BOMData property are read from it, and boolean-like ones are
    /// rendered with ToStringOrEmpty. Any other key is read through the model's indexer at this
    /// cell's column position.
    /// </summary>
    private string _getter()
    {
      switch (this._key)
      {
        case "Index": return this._model.Index.ToString();
        case "Reference": return this._model.Reference;
        case "Count": return this._model.Count.ToString();
        case "UMechanismElement": return this._model.MechanismElement.ToStringOrEmpty();
        case "NoMount": return this._model.IsNoMount.ToStringOrEmpty();
        case "IsOutputBom": return this._model.IsOutputBom.ToStringOrEmpty();
        case "IsUnAnnotateReference": return this._model.IsUnAnnotateReference.ToStringOrEmpty();
        case "IsLocked": return this._model.IsLocked.ToStringOrEmpty();
        case "VariationComponent": return this._model.VariationComponent.ToStringOrEmpty();
        case "Jumper": return this._model.Jumper;
        case "PlacementSide": return this._model.PlacementSide;
        case "MaxHeightTop": return this._model.MaxHeightTop;
        case "MaxHeightBottom": return this._model.MaxHeightBottom;
        case "ManufacturerPartNumber_1stop": return this._model.Chip1StopPartNumber;
        case "ManufacturerPartNumber_Digikey": return this._model.DigiKeyPartNumber;
        case "ManufacturerPartNumber_RSComponents": return this._model.RSComponentsPartNumber;
        case "ManufacturerPartNumber_Mouser": return this._model.MouserPartNumber;
        case "ManufacturerPartNumber_Corestaff": return this._model.CoreStaffPartNumber;
        case "MountType": return this._model.MountType;
        case "ElectricalPartType": return this._model.ElectricalPartType;
        case "UseBottomFootprint": return this._model.UseBottomFootprint.ToStringOrEmpty();
      }
      return this._model[this._index];
    }

    /// <summary>
    /// Mirrors _getter for writing. Boolean-like attributes are converted with ToBool3, and
    /// unlisted keys are written through the model's indexer at the column position.
    /// </summary>
    private void _setter(string value)
    {
      switch (this._key)
      {
        // -1 is passed to OrDefault as the fallback for text it cannot convert.
        case "Index": this._model.Index = value.OrDefault(-1); break;
        // Returning without touching the model makes the Value setter read the old value back, so
        // edits to these two cells are discarded.
        case "Reference": return;/* 参照名は書き換えない */
        case "Count": return;/* 書き換えない参照数 */
        case "UMechanismElement": this._model.MechanismElement = value.ToBool3(); break;
        case "NoMount": this._model.IsNoMount = value.ToBool3(); break;
        case "IsOutputBom": this._model.IsOutputBom = value.ToBool3(); break;
        case "IsUnAnnotateReference": this._model.IsUnAnnotateReference = value.ToBool3(); break;
        case "IsLocked": this._model.IsLocked = value.ToBool3(); break;
        case "VariationComponent": this._model.VariationComponent = value.ToBool3(); break;
        case "Jumper": this._model.Jumper = value; break;
        case "PlacementSide": this._model.PlacementSide = value; break;
        case "ManufacturerPartNumber_1stop": this._model.Chip1StopPartNumber = value; break;
        case "ManufacturerPartNumber_Digikey": this._model.DigiKeyPartNumber = value; break;
        case "ManufacturerPartNumber_RSComponents": this._model.RSComponentsPartNumber = value; break;
        case "ManufacturerPartNumber_Mouser": this._model.MouserPartNumber = value; break;
        case "ManufacturerPartNumber_Corestaff": this._model.CoreStaffPartNumber = value; break;
        case "MountType": this._model.MountType = value; break;
        case "ElectricalPartType": this._model.ElectricalPartType = value; break;
        case "UseBottomFootprint": this._model.UseBottomFootprint = value.ToBool3(); break;
        default: this._model[this._index] = value; break;
      }
    }
  }

  /// <summary>
  /// One grid row over one BOMData item. Cells are held in an array sized to the dialog's column
  /// count at construction and created lazily, so an entry stays null until its column is first
  /// read.
  /// </summary>
  public class EditableBomDialogViewModel_Row : ObservableObject, GridViewSortHelper.IRow_fasterter
  {
    EditableBomDialogViewModel _root;
    BOMData _model;
    EditableBomDialogViewModel_Cell[] _cells;

    string _debuggerDisplay => FindCell(DefinitionedAttribute.Reference.ToString()) != null ? "Cell.Count={0}, Cells={1}".F(_cells.Length, _cells) : "Cell.Count={0}, Cells={1}".F(_cells);

    /// <summary>
    /// Enumerates only the cells created so far; columns never read are left out.
    /// </summary>
    public IEnumerable<EditableBomDialogViewModel_Cell> Cells => _cells.Where(o => o != null);

    /// <summary>
    /// Returns the cached cell, or creates and caches one from the column's Name and Tag, which is
    /// passed as the attribute key. Returns null when the column entry itself is null.
    /// </summary>
    public EditableBomDialogViewModel_Cell this[int index]
    {
      get
      {
        switch (_cells[index])
        {
          case var x when x is { }: return x;
          case var x when _root.Columns[index] is { } y: return _cells[index] = EditableBomDialogViewModel_Cell.Create(_root, _model, index, y.Name, y.Tag);
        }
        return null;
      }
      // The setter does nothing; cells change only through lazy creation.
      set { }
    }

    public EditableBomDialogViewModel_Row(EditableBomDialogViewModel root, BOMData model)
    {
      _root = root;
      _model = model;
      _cells = new EditableBomDialogViewModel_Cell[root.Columns.Count];
    }

    /// <summary>
    /// Searches only cells already created, so a column that has not been read yet returns null
    /// even when the row has that attribute.
    /// </summary>
    public EditableBomDialogViewModel_Cell FindCell(string attribute_name)
    {
      for (var i = 0; i < _cells.Length; i++)
      {
        var cell = _cells[i];
        if (cell != null && cell.Key == attribute_name) return cell;
      }
      return null;
    }

    /// <summary>
    /// Sort-helper accessor. The column name is a bracketed position such as "[3]": trimming the
    /// brackets gives 3, the cell at index 3 is created if missing, and its comparison string is
    /// returned. Names that do not parse as a number return null.
    /// </summary>
    string GridViewSortHelper.IRow_fasterter.GetCell(string column_name)
    {
      if (int.TryParse(column_name.Trim('[', ']'), out int index))
      {
        if (_cells[index] is null)
        if (_root.Columns[index] is { } c0)
          _cells[index] = EditableBomDialogViewModel_Cell.Create(_root, _model, index, c0.Name, c0.Tag);
        if (_cells[index] is { } c1) return c1.OrderdValue;
      }
      return null;
    }
  }
}
