/*
 * Stores the PCB editor's persisted selection-filter settings and decides whether an object may be
 * picked in a given command mode. The settings are per-mode BigInteger bitmasks of selectable
 * object kinds, a list of named custom filter masks, and a current-layer-only flag. CanSelect is
 * the entry point. Unless the static ignore section is active, it calls DefaultCanSelect, which
 * maps the object's item-type bit to a PCBFilterType bit, tests that bit against the mask from
 * CanSelectObjectTypeOfCurrentMode, and then applies extra exclusions for particular modes.
 * AfterDeserialize seeds default custom filters whenever the list is empty, and Reset relies on
 * that to restore them.
 */
using System.Numerics;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using static Renrano.Data.Web.Environment;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;

namespace Renrano.Data.Serialize.Config
{
    using AbstractData = Renrano.Data.PCB.AbstractData;
    /// <summary>
    /// Exposes the custom filters through ICustomFilterCollection as CustomFilter wrappers built on
    /// the fly. The stored data stays as plain name/mask pairs, so serialization only ever sees
    /// those pairs.
    /// </summary>
    public class PCBSelectFilterConfig : ConfigSupport, IDefaultFilterItemCollection, ICustomFilterCollection, IEnvironmentableObject
    {
        /// <summary>
        /// Property names passed to OnPropertyChanged, so listeners can compare against these
        /// constants instead of literal strings.
        /// </summary>
        public const string CanSelectObjectTypeProperty = "CanSelectObjectType";

        /// <summary>
        /// Each pair holds a mode name (Type1, produced by PCBDetailCmdExecuteType.ToString()) and
        /// that mode's selectable-kind mask (Type2). Lookups scan in order and stop at the first
        /// match, so if a mode name appears twice only the earlier entry is read or updated.
        /// </summary>
        private List<PairS<string, BigInteger>> _can_select_object_type;
        /// <summary>
        /// Each pair holds a filter display name (Type1) and its filter mask (Type2). The list
        /// order is the index order used by At, Remove(int) and ToIndexPair.
        /// </summary>
        private ObservableCollection<PairS<string, BigInteger>> _custom_filters;

        public const string IsCurrentLayerOnlyProperty = "IsCurrentLayerOnly";

        private bool _is_current_layer_only;


        /// <summary>
        /// Yields one item per value in PCBFilterType.Dictionary, pairing the type's description
        /// text with its single filter bit. The items are produced lazily on each enumeration.
        /// </summary>
        public IEnumerable<IFilterItem> GetDefaultFilterItems()
        {
            foreach (var pcb_type in PCBFilterType.Dictionary.Values)
                yield return new FilterItem(pcb_type.ToDescription(), pcb_type.ToBit());
        }

        /// <summary>
        /// Builds a fresh CustomFilter from each stored pair every time it is enumerated. The
        /// enumeration runs lazily over the live ObservableCollection, so changing CustomFilters
        /// mid-loop falls under that collection's enumeration rules.
        /// </summary>
        public IEnumerator<ICustomFilter> GetEnumerator()
            => CustomFilters.Select(a => new CustomFilter(a.Type1, a.Type2)).GetEnumerator();

        #region IFilterCollection

        /// <summary>
        /// Forwards the non-generic enumeration to the typed enumerator above, so both paths yield
        /// the same CustomFilter wrappers.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            => this.GetEnumerator();

        /// <summary>
        /// Appends at the end of the list, using the filter's name and its AllFilterValue mask. No
        /// duplicate-name check is made.
        /// </summary>
        void ICustomFilterCollection.Add(ICustomFilter filter)
            => CustomFilters.Add(new PairS<string, BigInteger>(filter.CustomFIlterName, filter.AllFilterValue));

        /// <summary>
        /// Returns null, rather than a wrapper, when the stored pair at that position has an empty
        /// name.
        /// </summary>
        ICustomFilter ICustomFilterCollection.At(int index)
        {
            var a = CustomFilters.At(index);
            if (a.Type1.IsEmpty())
                return null;
            return new CustomFilter(a.Type1, a.Type2);
        }

        /// <summary>
        /// Removing by filter object is not available and always throws, so callers must remove by
        /// index instead.
        /// </summary>
        void ICustomFilterCollection.Remove(ICustomFilter filter)
            => throw new NotSupportedException();

        /// <summary>
        /// Removes by position through ObservableCollection.RemoveAt, which throws
        /// ArgumentOutOfRangeException when the index is outside the list.
        /// </summary>
        void ICustomFilterCollection.Remove(int index)
            => CustomFilters.RemoveAt(index);
        #endregion

        /// <summary>
        /// Pairs each custom filter with its zero-based list position through the indexed Select
        /// overload. For example, a list of All, Net and Route yields (0, All), (1, Net) and (2,
        /// Route). The index comes first in each tuple.
        /// </summary>
        public IEnumerable<(int, ICustomFilter)> ToIndexPair()
            => CustomFilters.Select((a, b) => (b, (ICustomFilter)new CustomFilter(a.Type1, a.Type2)));
        #region IEnvironmentableObject

        /// <summary>
        /// Runs once the environment data has been read. It parses the stored model string and lets
        /// EnvironmentConverter adjust this instance for that model.
        /// </summary>
        void IEnvironmentableObject.AfterReadEnvironment(string model, object root)
            => EnvironmentConverter.Convert(Models.Parse(model), this);
        #endregion

        private static class EnvironmentConverter
        {
            public static void Convert(Model fromVer, PCBSelectFilterConfig target)
            {
                // When IsConvertModel reports that the file's model needs conversion for
                // Model.Variant2, the stored custom filters are dropped. The drop replaces the
                // collection instance, so any holder of the old collection keeps the old one, and
                // the setter raises no change notification.
                if (Models.IsConvertModel(Model.Variant2, fromVer))
                    target.CustomFilters = new ObservableCollection< PairS < string, BigInteger >> ();
            }
        }
        /// <summary>
        /// Passes "PCBSelectFilter" to ConfigSupport as this config's name.
        /// </summary>
        public PCBSelectFilterConfig() : base("PCBSelectFilter")
        {
        }

        /// <summary>
        /// Clears the custom filters and then calls AfterDeserialize, which sees an empty list and
        /// re-adds the six default filters. The per-mode masks and IsCurrentLayerOnly are left
        /// untouched.
        /// </summary>
        public void Reset()
        {
            CustomFilters.Clear();
            AfterDeserialize();
        }
        #region CanSelectObjectType

        /// <summary>
        /// 各モードで考慮するオブジェクトタイプ(選択、密度分析等)
        /// </summary>
        public List<PairS<string, BigInteger>> CanSelectObjectType
        {
            // Creates the list on first read, so callers never get null back from this property.
            get
            {
                if (_can_select_object_type == null)
                    _can_select_object_type = new List<PairS<string, BigInteger>>();
                return _can_select_object_type;
            }
            set
            {
                // Assigning the same list instance returns early without raising a notification.
                // Changes made inside the list, such as those from SetCanSelectObjectType, also
                // raise none.
                if (ReferenceEquals(value, _can_select_object_type))
                    return;
                _can_select_object_type = value;
                OnPropertyChanged(CanSelectObjectTypeProperty);
            }
        }

        /// <summary>
        /// Returns the mask of the first pair whose name equals the mode's ToString() text. When no
        /// pair matches, it returns BigInteger.MaxValue as the mode's mask, so a mode the user
        /// never configured is tested against that value.
        /// </summary>
        public BigInteger CanSelectObjectTypeOfCurrentMode(PCBDetailCmdExecuteType mode)
        {
            var mode_string = mode.ToString();
            foreach (var pair in CanSelectObjectType)
            {
                if (pair.Type1 == mode_string)
                    return pair.Type2;
            }
            return BigInteger.MaxValue;
        }

        /// <summary>
        /// Changes one object bit in a mode's mask, creating the mode's entry when it is absent. A
        /// new entry starts from BigInteger.MaxValue and is then edited and appended. This method
        /// does not raise any property-change notification.
        /// </summary>
        public void SetCanSelectObjectType(PCBDetailCmdExecuteType mode, ulong object_bit, bool enable)
        {
            var mode_string = mode.ToString();

            PairS<string, BigInteger> target_pair;
            var index = -1;
            {
                for (int i = 0; i < CanSelectObjectType.Count; i++)
                {
                    var pair = CanSelectObjectType[i];
                    if (pair.Type1 == mode_string)
                    {
                        index = i;
                        break;
                    }
                }
                // Takes the existing pair when one was found. Otherwise it builds a new pair for
                // this mode, starting at BigInteger.MaxValue.
                target_pair = index >= 0 ? CanSelectObjectType[index]
                    : new PairS<string, BigInteger>(mode_string, BigInteger.MaxValue);
            }

            if (enable)
                target_pair.Type2 |= object_bit;
            else
            {
                // The ulong is widened to BigInteger before the complement is taken. This makes ~
                // produce a negative BigInteger that clears only the target bit. For example, with
                // object_bit 4, the complement is -5, whose two's-complement form has every bit
                // set except bit 2, so bits above 64 in the mask survive the AND.
                target_pair.Type2 &= ~(BigInteger)object_bit;
            }

            // Writes the edited pair back through the indexer so the list holds the new mask. A
            // new mode's pair is appended instead.
            if (index >= 0)
                CanSelectObjectType[index] = target_pair;
            else
                CanSelectObjectType.Add(target_pair);
        }
        #endregion

        public ObservableCollection<PairS<string, BigInteger>> CustomFilters
        {
            get
            {
                // Creates the list on first read. Because of this, reads through the getter never
                // return null, even after null has been assigned through the setter.
                if (_custom_filters == null)
                    _custom_filters = new ObservableCollection<PairS<string, BigInteger>>();
                return _custom_filters;
            }
            // The setter raises no change notification and accepts any value, including null.
            set { _custom_filters = value; }
        }

        /// <summary>
        /// Calls the base hook first, then seeds the defaults only when the list is empty. A saved
        /// list with at least one filter is kept exactly as stored. A user who deletes every filter
        /// gets all six defaults back on the next load or Reset.
        /// </summary>
        public override void AfterDeserialize()
        {
            base.AfterDeserialize();

            if (CustomFilters == null)
                CustomFilters = new ObservableCollection<PairS<string, BigInteger>>();
            if (CustomFilters.Count == 0)
            {
                // Names come from the localized message table when seeding runs. The stored text
                // is therefore whatever language was active at that moment. The All filter uses
                // BigInteger.MaxValue as its mask.
                CustomFilters.Add(new PairS<string, BigInteger>(Renrano_.Message(System.LM.String.Str_Filter_All), BigInteger.MaxValue));
                // Each remaining default is the OR of single PCBFilterType bits. For example, the
                // mounted-parts filter combines the fixed-footprint, unfixed-footprint and
                // pad-stack bits.
                CustomFilters.Add(new PairS<string, BigInteger>(Renrano_.Message(System.LM.String.Str_Filter_MountedParts),
                    PCBFilterType.FixedFootPrint.ToBit() | PCBFilterType.UnfixedFootPrint.ToBit() | PCBFilterType.PadStack.ToBit()));
                CustomFilters.Add(new PairS<string, BigInteger>(Renrano_.Message(System.LM.String.Str_Filter_Net),
                    PCBFilterType.Rat.ToBit()));
                CustomFilters.Add(new PairS<string, BigInteger>(Renrano_.Message(System.LM.String.Str_Filter_Route),
                    PCBFilterType.RouteSegment.ToBit() | PCBFilterType.ViaStack.ToBit()));
                CustomFilters.Add(new PairS<string, BigInteger>(Renrano_.Message(System.LM.String.Str_Filter_Copper),
                    PCBFilterType.CopperDynamic.ToBit() | PCBFilterType.CopperStatic.ToBit() | PCBFilterType.Cutout.ToBit()));
                CustomFilters.Add(new PairS<string, BigInteger>(Renrano_.Message(System.LM.String.Str_Filter_Draw),
                    PCBFilterType.LineSegment.ToBit() | PCBFilterType.Circle.ToBit() | PCBFilterType.Arc.ToBit() | PCBFilterType.Rectangle.ToBit()
                    | PCBFilterType.Polygon.ToBit() | PCBFilterType.Text.ToBit() | PCBFilterType.Reference.ToBit() | PCBFilterType.AttributeText.ToBit()));
            }
        }

        #region IsCurrentLayerOnly

        /// <summary>
        /// 現在のレイヤーのみ対象
        /// </summary>
        public bool IsCurrentLayerOnly
        {
            get
            {
                return _is_current_layer_only;
            }
            set
            {
                // Raises the notification only when the value really changes.
                if (value == _is_current_layer_only)
                    return;
                _is_current_layer_only = value;
                OnPropertyChanged(IsCurrentLayerOnlyProperty);
            }
        }

        #endregion

        /// <summary>
        /// Static state, so one ignore section affects every instance. It starts as false, meaning
        /// filters are applied.
        /// </summary>
        private static StateCondition<bool> _ignore_filter_section = new StateCondition<bool>(false);

        /// <summary>
        /// Opens a section that changes the shared state to true. While that state holds, CanSelect
        /// skips every filter and mode exclusion and accepts any non-null object.
        /// </summary>
        public static IDisposable CreateSectionIgnoreFilter()
        {

            return _ignore_filter_section.CreateSection_Change(true);
        }

        /// <summary>
        /// Builds the same description/bit list as GetDefaultFilterItems, but eagerly and as PairS
        /// values. Each filter type is cast to QType before ToDescription is called.
        /// </summary>
        public List<PairS<string, BigInteger>> GetFilterItems()
        {
            var list = new List<PairS<string, BigInteger>>();
            foreach (var filter_type in PCBFilterType.Dictionary.Values)
                list.Add(new PairS<string, BigInteger>(((QType)filter_type).ToDescription(), filter_type.ToBit()));
            return list;
        }

        /// <summary>
        /// 現在のモードで選択可能かどうかを返す
        /// </summary>
        public bool CanSelect(IPCBDataCoreInfo window, PCBDetailCmdExecuteType mode, AbstractData obj)
        {
            // A null object is rejected even while the ignore section is active.
            if (obj == null)
                return false;

            /* フィルターを無視するのか
             *  ※セグメント長、スルーホール長計測、フットプリント編集時はフィルターが強制適用される
             */
            if (!_ignore_filter_section.State)
            {
                // Starts from the mask-based verdict. An active custom snap marked IsIgnoreFilter
                // overrides a negative verdict, but it does not bypass the mode exclusions that
                // follow.
                var ignore_filter = DefaultCanSelect(mode, obj);    // フィルター対象判定
                {
                    // 任意スナップ機能
                    if (window.Environment.CustomSnap != null && window.Environment.CustomSnap.IsIgnoreFilter)
                        ignore_filter = true;

                    if (!ignore_filter)
                        return false;
                }

                // オブジェクト情報
                if (mode == PCBDetailCmdExecuteType.OBJECT_INSPECTOR)
                {
                    // In the object inspector, objects whose shared net is a dummy or empty net
                    // are never selectable.
                    if (obj.SharedNetName.IsDummyNetOrEmptyNet())
                        return false;
                    // With two-point route-length measuring, ratsnest lines, both copper kinds,
                    // bus segments and free-path wide lines are excluded. Route and segment
                    // measuring additionally exclude pad stacks and vias.
                    if (window.Environment.Mode.RouteLengthMode.RouteLengthType == RouteLengthType.TwoPoint)
                    {
                        switch (obj.ItemTypeBit)
                        {
                            case PCBItemType.BitType.Rat:
                            case PCBItemType.BitType.CopperStatic:
                            case PCBItemType.BitType.CopperDynamic:
                            case PCBItemType.BitType.BusSegment:
                            case PCBItemType.BitType.WideLineSegment2:
                                return false;
                        }
                    }
                    else if (window.Environment.Mode.RouteLengthMode.RouteLengthType == RouteLengthType.Route
                        || window.Environment.Mode.RouteLengthMode.RouteLengthType == RouteLengthType.Segment)
                    {
                        switch (obj.ItemTypeBit)
                        {
                            case PCBItemType.BitType.PadStack:
                            case PCBItemType.BitType.ViaStack:
                            case PCBItemType.BitType.Rat:
                            case PCBItemType.BitType.CopperStatic:
                            case PCBItemType.BitType.CopperDynamic:
                            case PCBItemType.BitType.BusSegment:
                            case PCBItemType.BitType.WideLineSegment2:
                                return false;
                        }
                    }
                }
                else if (mode == PCBDetailCmdExecuteType.SUBTRACT
                    && window.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.COPPERPOLYGON)
                {
                    // While subtracting from a copper polygon being created, text, pads, vias and
                    // connection or mount points cannot be picked.
                    switch (obj.ItemTypeBit)
                    {
                        case PCBItemType.BitType.Text:
                        case PCBItemType.BitType.AttributeText:
                        case PCBItemType.BitType.PadStack:
                        case PCBItemType.BitType.ViaStack:
                        case PCBItemType.BitType.ConnectionPoint:
                        case PCBItemType.BitType.MountPoint:
                            return false;
                    }
                }
                else if (mode.EqualsAny(PCBDetailCmdExecuteType.COPY, PCBDetailCmdExecuteType.CUT, PCBDetailCmdExecuteType.COPY_OBJECT_REPEATEDLY)
                    && obj.ParentData is FootPrint && window.Environment.IsEditableFootPrintMode)
                {
                    // Copying, cutting or repeat-copying items that sit directly in a footprint,
                    // while footprint editing is enabled, excludes pads, vias, assembly areas and
                    // every dimension kind.
                    switch (obj.ItemTypeBit)
                    {
                        case PCBItemType.BitType.PadStack:
                        case PCBItemType.BitType.ViaStack:
                        case PCBItemType.BitType.AssemblyArea:
                        case PCBItemType.BitType.Dimension:
                        case PCBItemType.BitType.CircleDimension:
                        case PCBItemType.BitType.AngleDimension:
                        case PCBItemType.BitType.CornerCDimension:
                        case PCBItemType.BitType.DistanceDimension:
                        case PCBItemType.BitType.LengthDimension:
                        case PCBItemType.BitType.PadDimension:
                        case PCBItemType.BitType.RectangleDimension:
                        case PCBItemType.BitType.CornerRDimension:
                        case PCBItemType.BitType.ArrowText:
                            return false;
                    }
                }
            }
            // Reached either when the ignore section is active or when every check above let the
            // object through.
            return true;
        }

        /// <summary>
        /// Checks run in a fixed order. First come the external exclusions, then footprint children
        /// are redirected to their footprint, then the type switch tests the mode mask, and finally
        /// an unresolved object falls back to its parent footprint. The recursion ends because each
        /// step moves to ParentData.
        /// </summary>
        private bool DefaultCanSelect(PCBDetailCmdExecuteType mode, AbstractData obj)
        {

            //外部条件
            if (ig_result(obj))
                return false;
            if (ig_result0(obj))
                return false;

            // Outside footprint editing, and in every mode except MEASURE, an object inside a
            // footprint is judged by that footprint. If the object is nested deeper than a direct
            // child, it is rejected outright. If it is a direct child whose type is not in the
            // list below, the footprint is judged instead. For example, a line segment drawn in a
            // footprint is selectable only when the footprint is.
            if (obj.BelongDataCore != null)
            {
                if (!obj.BelongDataCore.Environment.IsEditableFootPrintMode && mode != PCBDetailCmdExecuteType.MEASURE)
                {
                    var footPrint = obj.ParentData?.GetParentFootPrint();
                    if (footPrint != null)
                    {
                        if (!ReferenceEquals(obj.ParentData, footPrint))
                        {
                            return false;
                        }
                        else
                        {
                            if (!obj.ItemType.EqualsAny(PCBItemType.PadStack
                                   , PCBItemType.AttributeText
                                   , PCBItemType.Text
                                   , PCBItemType.DesignRuleArea
                                   , PCBItemType.RouteRestrictedArea
                                   , PCBItemType.ComponentRestrictedArea
                                   , PCBItemType.DrillRestrictedArea
                                   , PCBItemType.HeightLimitArea
                                   , PCBItemType.AssemblyArea

                                   , PCBItemType.AngleDimension
                                   , PCBItemType.ArrowText
                                   , PCBItemType.CircleDimension
                                   , PCBItemType.DistanceDimension
                                   , PCBItemType.LengthDimension
                                   , PCBItemType.PadDimension
                                   , PCBItemType.RectangleDimension
                                   , PCBItemType.CornerCDimension
                                   , PCBItemType.CornerRDimension
                                   ))
                                return DefaultCanSelect(mode, obj.ParentData);
                        }
                    }
                }
            }

            //以下標準条件
            var default_select = false;
            // The mode's mask is read once and shared by every case below.
            var typeNum_ = CanSelectObjectTypeOfCurrentMode(mode);
            // Most cases return true only when the matching filter bit is set in the mask and that
            // filter type allows the mode. Some cases set default_select and break, so the object
            // can still fall back to a parent footprint after the switch.
            switch (obj.ItemTypeBit)
            {
                case PCBItemType.BitType.Dimension:
                case PCBItemType.BitType.CircleDimension:
                case PCBItemType.BitType.AngleDimension:
                case PCBItemType.BitType.CornerCDimension:
                case PCBItemType.BitType.DistanceDimension:
                case PCBItemType.BitType.LengthDimension:
                case PCBItemType.BitType.PadDimension:
                case PCBItemType.BitType.RectangleDimension:
                case PCBItemType.BitType.CornerRDimension:
                case PCBItemType.BitType.ArrowText:
                    {
                        // Every dimension kind, and arrow text, shares the single Dimension filter
                        // bit.
                        return (typeNum_ & PCBFilterType.Dimension.ToBit()) != 0
                            && PCBFilterType.Dimension.IsEnableMode(mode);
                    }
                case PCBItemType.BitType.LineSegment:
                    {
                        return (typeNum_ & PCBFilterType.LineSegment.ToBit()) != 0
                            && PCBFilterType.LineSegment.IsEnableMode(mode);
                    }
                case PCBItemType.BitType.Rectangle:
                    {
                        return (typeNum_ & PCBFilterType.Rectangle.ToBit()) != 0
                            && PCBFilterType.Rectangle.IsEnableMode(mode);
                    }
                case PCBItemType.BitType.Circle:
                    {
                        return (typeNum_ & PCBFilterType.Circle.ToBit()) != 0
                            && PCBFilterType.Circle.IsEnableMode(mode);
                    }
                case PCBItemType.BitType.Arc:
                    {
                        return (typeNum_ & PCBFilterType.Arc.ToBit()) != 0
                            && PCBFilterType.Arc.IsEnableMode(mode);
                    }
                case PCBItemType.BitType.Image:
                    {
                        if ((typeNum_ & PCBFilterType.Image.ToBit()) != 0
                            && PCBFilterType.Image.IsEnableMode(mode))
                            return true;
                        // An image that fails its own bit is not rejected here. It breaks out so
                        // that a parent footprint can decide instead.
                        default_select = true;
                        break;

                    }

                case PCBItemType.BitType.RouteSegment://配線
                case PCBItemType.BitType.PolyRouteSegment://連続配線
                case PCBItemType.BitType.StPolyRouteSegment://スマート配線
                case PCBItemType.BitType.BusSegment://バス(束線線)
                    {
                        // Plain, poly, smart and bus route segments all share the RouteSegment
                        // filter bit.
                        var ret = (typeNum_ & PCBFilterType.RouteSegment.ToBit()) != 0;
                        if (ret)
                            ret = PCBFilterType.RouteSegment.IsEnableMode(mode);
                        return ret;
                    }
                case PCBItemType.BitType.CopperStatic://銅箔
                case PCBItemType.BitType.CopperDynamic://ベタパターン
                case PCBItemType.BitType.WideLineSegment://線路
                case PCBItemType.BitType.WideLineSegment2://線路(自由経路)
                    {
                        // The object's static flag, not its item type, chooses between the
                        // CopperStatic and CopperDynamic filter bits.
                        if (obj.SharedIsStatic)
                            return (typeNum_ & PCBFilterType.CopperStatic.ToBit()) != 0
                                && PCBFilterType.CopperStatic.IsEnableMode(mode);
                        return (typeNum_ & PCBFilterType.CopperDynamic.ToBit()) != 0
                            && PCBFilterType.CopperDynamic.IsEnableMode(mode);
                    }

                case PCBItemType.BitType.Cutout://外形線
                    {
                        return (typeNum_ & PCBFilterType.Cutout.ToBit()) != 0
                            && PCBFilterType.Cutout.IsEnableMode(mode);
                    }
                case PCBItemType.BitType.FootPrint:
                    {
                        // Footprint filter types receive the editing state as an extra argument to
                        // IsEnableMode. The lock flag chooses the Fixed or Unfixed bit.
                        var editable = obj.BelongDataCore != null
                        && obj.BelongDataCore.Environment.IsEditableFootPrintMode;

                        if (obj.SharedIsLocked)
                            return (typeNum_ & PCBFilterType.FixedFootPrint.ToBit()) != 0
                                && PCBFilterType.FixedFootPrint.IsEnableMode(mode, editable);
                        return (typeNum_ & PCBFilterType.UnfixedFootPrint.ToBit()) != 0
                            && PCBFilterType.UnfixedFootPrint.IsEnableMode(mode, editable);
                    }
                case PCBItemType.BitType.APPin:
                case PCBItemType.BitType.TestPin:
                case PCBItemType.BitType.ClampPin:
                case PCBItemType.BitType.FingerPin:
                case PCBItemType.BitType.CleanPin:
                case PCBItemType.BitType.LaserRefPin:
                case PCBItemType.BitType.FiducialMark:
                case PCBItemType.BitType.AngleRefPin:
                case PCBItemType.BitType.JigHole:
                case PCBItemType.BitType.FittedHole:
                case PCBItemType.BitType.ToolHole:
                case PCBItemType.BitType.BadMark:
                    {
                        // These pin, mark and hole kinds are never selectable, whatever the mask
                        // says.
                        return false;//不使用
                    }
                case PCBItemType.BitType.PadStack://パッドスタック
                    {
                        return (typeNum_ & PCBFilterType.PadStack.ToBit()) != 0
                            && PCBFilterType.PadStack.IsEnableMode(mode);
                    }

                case PCBItemType.BitType.ViaStack:
                    {
                        return (typeNum_ & PCBFilterType.ViaStack.ToBit()) != 0
                            && PCBFilterType.ViaStack.IsEnableMode(mode);
                    }
                case PCBItemType.BitType.Text://テキスト
                    {
                        // Unlocked text, or any text while the data core is in footprint edit
                        // type, is judged by the Text bit. Locked text outside footprint editing
                        // breaks out to the parent-footprint fallback.
                        if (!obj.SharedIsLocked
                            || obj.BelongDataCore != null && obj.BelongDataCore.EditType == EditType.FootPrint)
                        {
                            //通常モードはテキストをロックフラグなしでかけないため
                            return (typeNum_ & PCBFilterType.Text.ToBit()) != 0
                                && PCBFilterType.Text.IsEnableMode(mode);
                            //通常モードはテキストをロックフラグありでかける。
                            //フットプリント編集においてREFがロックフラグなしアトリビュートテキストで作られるため
                        }
                        default_select = true;
                        break;
                    }
                case PCBItemType.BitType.AttributeText:
                    {
                        // Attribute text whose attribute is exactly "Reference" uses the Reference
                        // bit. Every other attribute text uses the AttributeText bit.
                        if (obj.SharedAttribute == "Reference")
                            return (typeNum_ & PCBFilterType.Reference.ToBit()) != 0
                                && PCBFilterType.Reference.IsEnableMode(mode);
                        // 部品端子番号はPCBFilterType_AttributeTextと一致するので下の処理でよい
                        return (typeNum_ & PCBFilterType.AttributeText.ToBit()) != 0
                            && PCBFilterType.AttributeText.IsEnableMode(mode);
                    }
                case PCBItemType.BitType.Rat:
                    {
                        return (typeNum_ & PCBFilterType.Rat.ToBit()) != 0
                            && PCBFilterType.Rat.IsEnableMode(mode);
                    }
                case PCBItemType.BitType.ConnectionPoint:
                    {
                        return (typeNum_ & PCBFilterType.ConnectionPoint.ToBit()) != 0
                            && PCBFilterType.ConnectionPoint.IsEnableMode(mode);

                    }
                case PCBItemType.BitType.MountPoint:
                    {
                        return (typeNum_ & PCBFilterType.MountPoint.ToBit()) != 0
                            && PCBFilterType.MountPoint.IsEnableMode(mode);
                    }
                case PCBItemType.BitType.RouteRestrictedArea:
                    {
                        // Route, drill and component restricted areas share the RestrictedArea
                        // bit. Each one falls back to its parent footprint when that bit does not
                        // allow it.
                        if ((typeNum_ & PCBFilterType.RestrictedArea.ToBit()) != 0
                    && PCBFilterType.RestrictedArea.IsEnableMode(mode))
                            return true;
                        default_select = true;
                        break;
                    }

                case PCBItemType.BitType.DrillRestrictedArea:
                    {
                        if ((typeNum_ & PCBFilterType.RestrictedArea.ToBit()) != 0
                            && PCBFilterType.RestrictedArea.IsEnableMode(mode))
                            return true;
                        default_select = true;
                        break;
                    }

                case PCBItemType.BitType.ComponentRestrictedArea:
                    {
                        if ((typeNum_ & PCBFilterType.RestrictedArea.ToBit()) != 0
                            && PCBFilterType.RestrictedArea.IsEnableMode(mode))
                            return true;
                        default_select = true;
                        break;
                    }
                case PCBItemType.BitType.HeightLimitArea:
                    {
                        if ((typeNum_ & PCBFilterType.HeightLimitArea.ToBit()) != 0
                            && PCBFilterType.HeightLimitArea.IsEnableMode(mode))
                            return true;
                        default_select = true;
                        break;
                    }
                case PCBItemType.BitType.DesignRuleArea:
                    {
                        if ((typeNum_ & PCBFilterType.DesignRuleArea.ToBit()) != 0
                            && PCBFilterType.DesignRuleArea.IsEnableMode(mode))
                            return true;
                        default_select = true;
                        break;
                    }
                case PCBItemType.BitType.AssemblyArea:
                    {
                        if ((typeNum_ & PCBFilterType.AssemblyArea.ToBit()) != 0
                            && PCBFilterType.AssemblyArea.IsEnableMode(mode))
                            return true;
                        default_select = true;
                        break;
                    }

                case PCBItemType.BitType.Polygon:
                    {
                        if ((typeNum_ & PCBFilterType.Polygon.ToBit()) != 0
                            && PCBFilterType.Polygon.IsEnableMode(mode))
                            return true;
                        default_select = true;
                        break;
                    }

                case PCBItemType.BitType.Panel:
                    {
                        return (typeNum_ & PCBFilterType.Panel.ToBit()) != 0
                            && PCBFilterType.Panel.IsEnableMode(mode);
                    }
                case PCBItemType.BitType.Form_Panel://ローカルパネル
                    {
                        // Local panels are never selectable.
                        return false;
                    }
                case PCBItemType.BitType.ErrorMark:
                    {
                        return (typeNum_ & PCBFilterType.ErrorMark.ToBit()) != 0
                            && PCBFilterType.ErrorMark.IsEnableMode(mode);
                    }
            }
            // Reached after a case broke out of the switch, or for a type the switch does not
            // list. If the direct parent is a footprint, the footprint's own verdict is returned.
            if (obj.ParentData != null)
                if (obj.ParentData.ItemType == PCBItemType.FootPrint)
                {
                    return DefaultCanSelect(mode, obj.ParentData);
                }
            // Types the switch does not handle, and that have no footprint parent, pause an
            // attached debugger. They are then rejected, whether or not a debugger is present.
            if (!default_select)
                if (Debugger.IsAttached)//デバッガー時のみ表示
                    Debugger.Break();
            return false;
        }

        private bool ig_result(AbstractData obj)
        {
            // Only under the community application role is a design-rule area excluded before any
            // mask test.
            if (ApplicationRole.IsCommunity())
            {
                switch (obj.ItemType.ToBitType())
                {
                    case PCBItemType.BitType.DesignRuleArea:
                        return true;
                }
            }
            return false;
        }
        private bool ig_result0(AbstractData obj)
        {
            return false;
        }



        /// <summary>
        /// 配線可能か
        /// </summary>
        public bool IsPolyRouteSegmentSelect(PCBDetailCmdExecuteType mode)
        {
            // Poly-route segments count as selectable in every mode except repeated copy and
            // repeated move.
            if (mode.EqualsAny(PCBDetailCmdExecuteType.COPY_OBJECT_REPEATEDLY,
                PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY))
                return false;
            return true;
        }
        public bool IsSegmentOnlyFiltered(PCBDetailCmdExecuteType mode)
        {
            // Tests a single bit of the mode's mask without calling IsEnableMode. An unconfigured
            // mode is therefore tested against the BigInteger.MaxValue fallback.
            var type_num = CanSelectObjectTypeOfCurrentMode(mode);
            if ((type_num & PCBFilterType.RouteSegment.ToBit()) != 0)
                return true;
            return false;
        }
        public bool IsRouteOrSegmentFiltered(PCBDetailCmdExecuteType mode)
        {
            var type_num = CanSelectObjectTypeOfCurrentMode(mode);
            if ((type_num & PCBFilterType.RouteSegment.ToBit()) != 0)
                return true;
            return false;
        }
        public bool IsRatFiltered(PCBDetailCmdExecuteType mode)
        {
            var type_num = CanSelectObjectTypeOfCurrentMode(mode);
            if ((type_num & PCBFilterType.Rat.ToBit()) != 0)
                return true;
            return false;
        }
        public bool IsViaFiltered(PCBDetailCmdExecuteType mode)
        {
            var type_num = CanSelectObjectTypeOfCurrentMode(mode);
            if ((type_num & PCBFilterType.ViaStack.ToBit()) != 0)
                return true;
            return false;
        }
        public bool IsFootprintFiltered(PCBDetailCmdExecuteType mode)
        {
            // Returns true when either footprint bit is set. The unfixed bit is checked first, and
            // the mode's mask is looked up again for each check.
            var unfixed_foot = (CanSelectObjectTypeOfCurrentMode(mode) & PCBFilterType.UnfixedFootPrint.ToBit()) != 0;
            if (unfixed_foot)
                return true;
            var fixed_foot = (CanSelectObjectTypeOfCurrentMode(mode) & PCBFilterType.FixedFootPrint.ToBit()) != 0;
            if (fixed_foot)
                return true;
            return false;
        }
    }
}
