/*
 * Decides which schematic objects may be selected by testing FilterType bits against a BigInteger
 * mask, and stores named filter presets as name/mask pairs. CanSelect first rejects objects
 * blocked by the application role or the PCB image flag. It then lets everything else through
 * while the static ignore state is set, and otherwise checks the object's type bit against
 * CanSelectObjectType. The presets are exposed through the ICustomFilterCollection members, which
 * wrap each pair in a new CustomFilter. Five defaults are added after deserialization whenever the
 * list is empty. Reading an environment can clear the presets for some source models.
 */
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Numerics;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// Immutable pairing of a display name with the bit mask for one filter type, as produced by
    /// GetDefaultFilterItems.
    /// </summary>
    public class FilterItem : IFilterItem
    {
        readonly string _name;
        readonly BigInteger _filterType;
        public string FilterName => _name;
        public BigInteger FilterType => _filterType;
        public FilterItem(string name, BigInteger type)
        {
            _name = name;
            _filterType = type;
        }
    }

    public class SchematicSelectFilterConfig : ConfigSupport, IDefaultFilterItemCollection, ICustomFilterCollection, IEnvironmentableObject
    {
        public const string CanSelectObjectTypeProperty = nameof(CanSelectObjectType);
        private ObservableCollection<PairS<string, BigInteger>> _custom_filters;
        /// <summary>
        /// Mask of selectable FilterType bits. It starts at the same value the first default preset
        /// stores.
        /// </summary>
        private BigInteger _can_select_object_type = BigInteger.MaxValue;
        /// <summary>
        /// Static, so one ignore state is shared by every instance. CanSelect reads it.
        /// </summary>
        private static StateCondition<bool> _ignore_filter_section = new StateCondition<bool>(false);

        public SchematicSelectFilterConfig() : base("SchematicSelectFilter")
        {
        }

        /// <summary>
        /// While the shared state reads true, CanSelect skips the mask test, but the role and PCB
        /// image exclusions still apply.
        /// </summary>
        public static IDisposable CreateSectionIgnoreFilter()
        {
            return _ignore_filter_section.CreateSection_Change(true);
        }

        /// <summary>
        /// Lazily yields one new FilterItem per FilterType entry, pairing its description with its
        /// bit. GetFilterItems builds the same data eagerly as PairS values.
        /// </summary>
        public IEnumerable<IFilterItem> GetDefaultFilterItems()
        {
            foreach (FilterType ftype in FilterType.Dictionary.Values)
            {
                yield return new FilterItem(ftype.ToDescription(), ftype.ToBit());
            }
        }

        /// <summary>
        /// Clearing first leaves the list empty, so AfterDeserialize reseeds exactly the five
        /// default presets.
        /// </summary>
        public void Reset()
        {
            CustomFilters.Clear();
            AfterDeserialize();
        }

        /// <summary>
        /// An equal value returns before the change notification, so listeners only hear real
        /// changes.
        /// </summary>
        public BigInteger CanSelectObjectType { get => _can_select_object_type; set {
            if (value == _can_select_object_type)
            { return; }
            _can_select_object_type = value;
            OnPropertyChanged(CanSelectObjectTypeProperty);
        } }
        /// <summary>
        /// A null field is replaced with a fresh empty collection on first read, so the getter does
        /// not return null even after null was assigned.
        /// </summary>
        public ObservableCollection<PairS<string, BigInteger>> CustomFilters { get =>
            _custom_filters == null ? _custom_filters = new ObservableCollection<PairS<string, BigInteger>>() : _custom_filters;
            set => _custom_filters = value;
        }
        
        /// <summary>
        /// Builds a new CustomFilter from each stored name and mask on every enumeration.
        /// </summary>
        public IEnumerator<ICustomFilter> GetEnumerator()
        {
            return CustomFilters.Select(a => new CustomFilter(a.Type1, a.Type2)).GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        void ICustomFilterCollection.Add(ICustomFilter filter)
        {
            // Only the name and AllFilterValue are kept; the filter object itself is not stored.
            CustomFilters.Add(new PairS<string, BigInteger>(filter.CustomFIlterName, filter.AllFilterValue));
        }

        ICustomFilter ICustomFilterCollection.At(int index)
        {
            // An entry whose name counts as empty is reported as null rather than as a filter.
            var stand = CustomFilters.At(index);
            if (stand.Type1.IsEmpty())
            { return null; }
            return new CustomFilter(stand.Type1, stand.Type2);
        }

        void ICustomFilterCollection.Remove(ICustomFilter filter)
        {
            // Removal by value is not supported, so callers remove by index.
            throw new NotSupportedException();
        }

        void ICustomFilterCollection.Remove(int index)
        {
            // An index outside the list makes the collection throw ArgumentOutOfRangeException.
            CustomFilters.RemoveAt(index);
        }

        public IEnumerable<(int, ICustomFilter)> ToIndexPair()
        {
            // The index is the position in CustomFilters, matching what At and Remove(int) take.
            return CustomFilters.Select((a, index) => (index, (ICustomFilter)new CustomFilter(a.Type1, a.Type2)));
        }

        public override void AfterDeserialize()
        {
            // Base processing runs first. The presets below are added only when the list came back
            // empty, so a stored list is kept as it is.
            base.AfterDeserialize();
            if (CustomFilters == null)
            {
                CustomFilters = new ObservableCollection<PairS<string, BigInteger>>();
            }
            if (CustomFilters.Count > 0)
            { return; }
            CustomFilters.Add(new PairS<string, BigInteger>(Renrano_.Message(LM.String.Str_Filter_All), BigInteger.MaxValue));
            // Example: this mask is the Part bit OR the Symbol bit, so CanSelect with it accepts
            // symbol items with or without a parent library and rejects line items.
            CustomFilters.Add(new PairS<string, BigInteger>(Renrano_.Message(LM.String.Str_Filter_Parts), FilterType.Part.ToBit() | FilterType.Symbol.ToBit()));
            CustomFilters.Add(new PairS<string, BigInteger>(Renrano_.Message(LM.String.Str_Filter_Net), FilterType.SignalWire.ToBit() | FilterType.Label.ToBit() | FilterType.Bus.ToBit() | FilterType.Junction.ToBit()));
            CustomFilters.Add(new PairS<string, BigInteger>(Renrano_.Message(LM.String.Str_Filter_Text), FilterType.Attribute.ToBit() | FilterType.Text.ToBit() | FilterType.Reference.ToBit()));
            CustomFilters.Add(new PairS<string, BigInteger>(Renrano_.Message(LM.String.Str_Filter_Draw), FilterType.Arc.ToBit() | FilterType.Circle.ToBit() | FilterType.Rectangle.ToBit() | FilterType.Polygon.ToBit() | FilterType.Line.ToBit()));
        }

        private static class SchematicConverter
        {
            /// <summary>
            /// When IsConvertModel reports conversion is needed from the source model against
            /// Variant2, stored presets are replaced by an empty list. No defaults are added here.
            /// </summary>
            public static void Convert(Web.Environment.Model fromVer, SchematicSelectFilterConfig target)
            {
                if(Web.Environment.Models.IsConvertModel(Web.Environment.Model.Variant2, fromVer))
                {
                    target.CustomFilters = new ObservableCollection<PairS<string, BigInteger>>();
                }
            }
        }

        public List<PairS<string, BigInteger>> GetFilterItems()
        {
            var filter_items = new List<PairS<string, BigInteger>>();
            foreach (var filterType in FilterType.Dictionary.Values)
            {
                filter_items.Add(new PairS<string, BigInteger>(filterType.ToDescription(), filterType.ToBit()));
            }
            return filter_items;
        }

        public bool CanSelect(AbstractData obj)
        {
            // True only in the community role, and only for device block items, port connections
            // and attributes whose shared name equals DeviceBlockName. CanSelect rejects these.
            bool IsEnabled_()
            {
                if(!Renrano.Utility.Const.ApplicationRole.IsCommunity())
                { return false; }
                switch (obj.ObjectType.ToBitType())
                {
                    case ItemType.BitType.AttributeItem:
                        return (obj.SharedAttribute == DefinitionedAttribute.DeviceBlockName.ToString());
                    case ItemType.BitType.DeviceBlockItem:
                    case ItemType.BitType.PortConnection:
                        return true;
                }
                return false;
            }

            ;
            // True when the PCB image flag is off and the object is a PCB image, so PCB images are
            // only selectable with the flag on.
            bool IsEnabled_PcbImage()
            {
                if (Web.GlobalFlag.Instance.EnablePcbImage)
                { return false; }
                if (!obj.ObjectType.Equals(ItemType.PCBImage))
                { return false; }
                return true;
            }

            ;
            // These exclusions run before the ignore check, so the ignore state cannot make such
            // objects selectable.
            if (IsEnabled_())
            { return false; }
            if (IsEnabled_PcbImage())
            { return false; }
            if (_ignore_filter_section.State)
            {
                return true;
            }
            // Each case ANDs one FilterType bit with the mask. For example, with a mask holding
            // only the Line bit, a LineItem gives a nonzero result and is selectable, while a
            // TextItem gives zero and is not.
            switch (obj.ObjectType.ToBitType())
            {
                case ItemType.BitType.LineItem:
                    return (CanSelectObjectType & FilterType.Line.ToBit()) != 0;
                case ItemType.BitType.Rect:
                    return (CanSelectObjectType & FilterType.Rectangle.ToBit()) != 0;
                case ItemType.BitType.CircleItem:
                    return (CanSelectObjectType & FilterType.Circle.ToBit()) != 0;
                case ItemType.BitType.ArcItem:
                    return (CanSelectObjectType & FilterType.Arc.ToBit()) != 0;
                case ItemType.BitType.PolygonItem:
                    return (CanSelectObjectType & FilterType.Polygon.ToBit()) != 0;
                case ItemType.BitType.ImageItem:
                    return (CanSelectObjectType & FilterType.Image.ToBit()) != 0;
                case ItemType.BitType.TextItem:
                    return (CanSelectObjectType & FilterType.Text.ToBit()) != 0;
                case ItemType.BitType.AttributeItem:
                    // A hidden attribute is selectable only when it has no parent or its parent is
                    // a Frame, and the Attribute bit is set. A visible Reference attribute uses
                    // the Reference bit instead.
                    if (obj.SharedVisible == false)
                    { return (obj.Parent == null || obj.Parent is Frame) && (CanSelectObjectType & FilterType.Attribute.ToBit()) != 0; }
                    if (obj.SharedAttribute == nameof(DefinitionedAttribute.Reference))
                    { return (CanSelectObjectType & FilterType.Reference.ToBit()) != 0; }
                    return (CanSelectObjectType & FilterType.Attribute.ToBit()) != 0;
                case ItemType.BitType.PCBImage:
                    return (CanSelectObjectType & FilterType.PCBImage.ToBit()) != 0;
                case ItemType.BitType.CheckBox:
                    return (CanSelectObjectType & FilterType.CheckBox.ToBit()) != 0;
                case ItemType.BitType.RadioButton:
                    return (CanSelectObjectType & FilterType.RadioButton.ToBit()) != 0;
                case ItemType.BitType.ConnectionPoint:
                    // In Schematic, DeviceBlock and SingleSchematic editing, connection points are
                    // always selectable; in other edit types the PinPoint bit decides.
                    return obj.BelongDataCore.EditType == EditType.Schematic ||
                        (obj.BelongDataCore.EditType == EditType.DeviceBlock) ||
                        obj.BelongDataCore.EditType == EditType.SingleSchematic ? true : (CanSelectObjectType & FilterType.PinPoint.ToBit()) != 0;
                case ItemType.BitType.PinItem:
                    return (CanSelectObjectType & FilterType.Pin.ToBit()) != 0;
                case ItemType.BitType.PowerPinItem:
                    return (CanSelectObjectType & FilterType.PowerPin.ToBit()) != 0;
                case ItemType.BitType.PortPinItem:
                    return (CanSelectObjectType & FilterType.PortPin.ToBit()) != 0;
                case ItemType.BitType.SymbolItem://Part
                    // A symbol item that is not a Symbol instance is rejected. A symbol without a
                    // parent library uses the Symbol bit, and one with a library uses the Part
                    // bit.
                    if (!(obj is Symbol symbol))
                    {
                        return false;
                    }
                    if (symbol.ParentLibrary == null)
                    {
                        return (CanSelectObjectType & FilterType.Symbol.ToBit()) != 0;
                    }
                    return (CanSelectObjectType & FilterType.Part.ToBit()) != 0;
                case ItemType.BitType.DeviceBlockItem:
                    return (CanSelectObjectType & FilterType.DeviceBlock.ToBit()) != 0;
                // Port connections share the PortPin bit with port pins.
                case ItemType.BitType.PortConnection:
                    return (CanSelectObjectType & FilterType.PortPin.ToBit()) != 0;
                case ItemType.BitType.SignalWireItem:
                    return (CanSelectObjectType & FilterType.SignalWire.ToBit()) != 0;
                case ItemType.BitType.JunctionItem:
                    return (CanSelectObjectType & FilterType.Junction.ToBit()) != 0;
                case ItemType.BitType.LabelItem:
                    return (CanSelectObjectType & FilterType.Label.ToBit()) != 0;
                case ItemType.BitType.BusItem:
                    return (CanSelectObjectType & FilterType.Bus.ToBit()) != 0;
                // Uses the ConnectionPoint filter bit, which the ConnectionPoint bit type above
                // does not test.
                case ItemType.BitType.ConConnection:
                    return (CanSelectObjectType & FilterType.ConnectionPoint.ToBit()) != 0;
                case ItemType.BitType.NoteItem:
                    return (CanSelectObjectType & FilterType.Note.ToBit()) != 0;
                case ItemType.BitType.ArrowItem:
                    return (CanSelectObjectType & FilterType.Arrow.ToBit()) != 0;
                case ItemType.BitType.FreeLineItem:
                    return (CanSelectObjectType & FilterType.FreeLine.ToBit()) != 0;
                case ItemType.BitType.ConnectionLine:
                    return (CanSelectObjectType & FilterType.ConnectionLine.ToBit()) != 0;
            }
            // Any bit type without a case reaches here, calls Debugger.Break and is treated as not
            // selectable.
            Debugger.Break();
            return false;
        }

        void IEnvironmentableObject.AfterReadEnvironment(string model, object root)
        {
            // Parses the model name and passes it to SchematicConverter, which may clear the
            // presets.
            SchematicConverter.Convert(Web.Environment.Models.Parse(model), this);
        }
    }
}
