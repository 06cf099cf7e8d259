/*
 * Supplies the read and write functions that the detail property rows use on the current PCB
 * selection. Each getter method here reads one value from a single object, and each setter method
 * pushes a value to the whole selection through a command of the core's command manager, so no
 * setter writes to one object directly. The static delegate fields use the same getter and setter
 * shapes, so a method of this class or a lambda of that shape can be stored in one. Instance holds
 * the one shared object whose methods can fill those fields. Two setters do more than run a
 * command: the pad number setter first checks for clashing pin numbers, and the line type setter
 * groups its change in one section and then refreshes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Checker;

namespace Renrano.UI.Window.Property.Control
{
    /// <summary>
    /// Interaction logic for PCBDetailProperty.xaml
    /// </summary>
    public partial class PCBDetailProperty : PCBPropertyControl
    {
        private sealed partial class CommandBindings
        {
            /// <summary>
            /// Each getter reads a value from one object. The core is passed along but is not
            /// needed by every getter. Each setter writes a value to the current selection through
            /// the core's command manager and does not take the target object. Selector and
            /// group-check pairs group copper objects by their parent data.
            /// </summary>
            public static Func<IPCBDataCore, AbstractData, PlaneFilledType> PlaneFilledTypeGetter;
            /// <summary>
            /// Unlike most setter fields, this one takes an extra bool after the value.
            /// PlaneGridTypeSetter and PlanePatternTypeSetter have the same three-argument form.
            /// </summary>
            public static Action<IPCBDataCore, PlaneFilledType, bool> PlaneFilledTypeSetter;
            /// <summary>
            /// A getter field and the setter field for the same value type are declared next to
            /// each other. The numeric suffix counts each kind on its own, so neighbours can carry
            /// different numbers.
            /// </summary>
            public static Func<IPCBDataCore, AbstractData, bool> BoolGetter1;
            public static Action<IPCBDataCore, bool> BoolSetter1;
            /// <summary>
            /// Has the shape of GetParentData. It maps one copper object to the key by which the
            /// selection is grouped.
            /// </summary>
            public static Func<DynamicCopper, AbstractData> CopperParentSelector1;
            /// <summary>
            /// Has the shape of HasGroupKey. It is a test on a whole group, made after grouping
            /// with the selector declared just above.
            /// </summary>
            public static Func<IGrouping<AbstractData, DynamicCopper>, bool> GroupKeyCheck1;
            public static Func<IPCBDataCore, AbstractData, long> LongGetter1;
            public static Action<IPCBDataCore, long> LongSetter1;
            /// <summary>
            /// The long getter fields have the readFunc shape, and the long setter fields have the
            /// setFunc shape, that the DuTextRowInfo constructor takes.
            /// </summary>
            public static Func<IPCBDataCore, AbstractData, long> LongGetter2;
            public static Action<IPCBDataCore, long> LongSetter2;
            public static Func<IPCBDataCore, AbstractData, long> LongGetter3;
            public static Action<IPCBDataCore, long> LongSetter3;
            public static Func<IPCBDataCore, AbstractData, long> LongGetter4;
            public static Action<IPCBDataCore, long> LongSetter4;
            public static Func<IPCBDataCore, AbstractData, long> LongGetter5;
            public static Action<IPCBDataCore, long> LongSetter5;
            public static Func<IPCBDataCore, AbstractData, long> LongGetter6;
            public static Action<IPCBDataCore, long> LongSetter6;
            /// <summary>
            /// StringGetter1 and StringSetter1 have the same shapes as the readFunc and setFunc
            /// parameters of PlainTextRowInfo.
            /// </summary>
            public static Func<IPCBDataCore, AbstractData, string> StringGetter1;
            public static Action<IPCBDataCore, string> StringSetter1;
            public static Func<IPCBDataCore, AbstractData, string> StringGetter2;
            /// <summary>
            /// Takes only the object, with no core, which matches GetFootprintPinNo. Because it is
            /// declared between StringGetter2 and StringSetter2, that getter and setter are not
            /// adjacent.
            /// </summary>
            public static Func<AbstractData, string> ObjectStringGetter1;
            public static Action<IPCBDataCore, string> StringSetter2;
            public static Func<IPCBDataCore, AbstractData, int> IntGetter1;
            public static Action<IPCBDataCore, int> IntSetter1;
            public static Func<IPCBDataCore, AbstractData, double> DoubleGetter1;
            public static Action<IPCBDataCore, double> DoubleSetter1;
            /// <summary>
            /// The getter returns one combined Pair&lt;int, string&gt;, while PairSetter1 takes the
            /// int and the string as two separate arguments after the core.
            /// </summary>
            public static Func<IPCBDataCore, AbstractData, Pair<int, string>> PairGetter1;
            public static Action<IPCBDataCore, int, string> PairSetter1;
            public static Func<IPCBDataCore, AbstractData, bool> BoolGetter2;
            public static Action<IPCBDataCore, bool> BoolSetter2;
            public static Func<IPCBDataCore, AbstractData, bool> BoolGetter3;
            public static Action<IPCBDataCore, bool> BoolSetter3;
            public static Func<IPCBDataCore, AbstractData, bool> BoolGetter4;
            public static Action<IPCBDataCore, bool> BoolSetter4;
            public static Func<IPCBDataCore, AbstractData, bool> BoolGetter5;
            public static Action<IPCBDataCore, bool> BoolSetter5;
            public static Func<IPCBDataCore, AbstractData, bool> BoolGetter6;
            public static Action<IPCBDataCore, bool> BoolSetter6;
            public static Func<IPCBDataCore, AbstractData, bool> BoolGetter7;
            public static Action<IPCBDataCore, bool> BoolSetter7;
            public static Func<IPCBDataCore, AbstractData, bool> BoolGetter8;
            public static Action<IPCBDataCore, bool> BoolSetter8;
            public static Func<IPCBDataCore, AbstractData, bool> BoolGetter9;
            public static Action<IPCBDataCore, bool> BoolSetter9;
            public static Func<IPCBDataCore, AbstractData, bool> BoolGetter10;
            public static Action<IPCBDataCore, bool> BoolSetter10;
            public static Func<IPCBDataCore, AbstractData, bool> BoolGetter11;
            public static Action<IPCBDataCore, bool> BoolSetter11;
            public static Func<IPCBDataCore, AbstractData, bool> BoolGetter12;
            public static Action<IPCBDataCore, bool> BoolSetter12;
            public static Func<IPCBDataCore, AbstractData, bool> BoolGetter13;
            public static Action<IPCBDataCore, bool> BoolSetter13;
            public static Func<IPCBDataCore, AbstractData, bool> BoolGetter14;
            public static Action<IPCBDataCore, bool> BoolSetter14;
            /// <summary>
            /// A second selector and group-check pair, with the same shapes as the first pair.
            /// </summary>
            public static Func<DynamicCopper, AbstractData> CopperParentSelector2;
            public static Func<IGrouping<AbstractData, DynamicCopper>, bool> GroupKeyCheck2;
            public static Func<IPCBDataCore, AbstractData, bool> BoolGetter15;
            public static Action<IPCBDataCore, bool> BoolSetter15;
            public static Func<IPCBDataCore, AbstractData, bool> BoolGetter16;
            public static Action<IPCBDataCore, bool> BoolSetter16;
            public static Func<IPCBDataCore, AbstractData, bool> BoolGetter17;
            public static Action<IPCBDataCore, bool> BoolSetter17;
            public static Func<IPCBDataCore, AbstractData, bool> BoolGetter18;
            public static Action<IPCBDataCore, bool> BoolSetter18;
            public static Func<IPCBDataCore, AbstractData, bool> BoolGetter19;
            /// <summary>
            /// The setter declared beside BoolGetter19 takes two bools after the core, not one, so
            /// it does not fit the plain bool setter shape.
            /// </summary>
            public static Action<IPCBDataCore, bool, bool> BoolPairSetter1;
            public static Func<DynamicCopper, AbstractData> CopperParentSelector3;
            public static Func<IGrouping<AbstractData, DynamicCopper>, bool> GroupKeyCheck3;
            public static Func<IPCBDataCore, AbstractData, long> LongGetter7;
            public static Action<IPCBDataCore, long> LongSetter7;
            public static Func<IPCBDataCore, AbstractData, long> LongGetter8;
            public static Action<IPCBDataCore, long> LongSetter8;
            public static Func<IPCBDataCore, AbstractData, long> LongGetter9;
            public static Action<IPCBDataCore, long> LongSetter9;
            public static Func<IPCBDataCore, AbstractData, long> LongGetter10;
            public static Action<IPCBDataCore, long> LongSetter10;
            public static Func<IPCBDataCore, AbstractData, long> LongGetter11;
            public static Action<IPCBDataCore, long> LongSetter11;
            public static Func<IPCBDataCore, AbstractData, long> LongGetter12;
            public static Action<IPCBDataCore, long> LongSetter12;
            public static Func<IPCBDataCore, AbstractData, long> LongGetter13;
            public static Action<IPCBDataCore, long> LongSetter13;
            public static Func<IPCBDataCore, AbstractData, long> LongGetter14;
            public static Action<IPCBDataCore, long> LongSetter14;
            public static Func<IPCBDataCore, AbstractData, long> LongGetter15;
            public static Action<IPCBDataCore, long> LongSetter15;
            public static Func<IPCBDataCore, AbstractData, long> LongGetter16;
            public static Action<IPCBDataCore, long> LongSetter16;
            public static Func<IPCBDataCore, AbstractData, long> LongGetter17;
            public static Action<IPCBDataCore, long> LongSetter17;
            public static Func<IPCBDataCore, AbstractData, long> LongGetter18;
            public static Action<IPCBDataCore, long> LongSetter18;
            public static Func<IPCBDataCore, AbstractData, long> LongGetter19;
            public static Action<IPCBDataCore, long> LongSetter19;
            public static Func<IPCBDataCore, AbstractData, long> LongGetter20;
            public static Action<IPCBDataCore, long> LongSetter20;
            public static Func<IPCBDataCore, AbstractData, long> LongGetter21;
            public static Action<IPCBDataCore, long> LongSetter21;
            public static Func<IPCBDataCore, AbstractData, long> LongGetter22;
            public static Action<IPCBDataCore, long> LongSetter22;
            public static Func<IPCBDataCore, AbstractData, long> LongGetter23;
            public static Action<IPCBDataCore, long> LongSetter23;
            public static Func<IPCBDataCore, AbstractData, long> LongGetter24;
            public static Action<IPCBDataCore, long> LongSetter24;
            public static Func<IPCBDataCore, AbstractData, long> LongGetter25;
            public static Action<IPCBDataCore, long> LongSetter25;
            public static Func<IPCBDataCore, AbstractData, long> LongGetter26;
            public static Action<IPCBDataCore, long> LongSetter26;
            /// <summary>
            /// From here to GroupKeyCheck9, most long pairs are followed by their own selector and
            /// group check. The setters LongBoolSetter1 to LongBoolSetter5 carry an extra bool.
            /// </summary>
            public static Func<DynamicCopper, AbstractData> CopperParentSelector4;
            public static Func<IGrouping<AbstractData, DynamicCopper>, bool> GroupKeyCheck4;
            /// <summary>
            /// A test on a single copper object, unlike the group checks, which see a whole group.
            /// </summary>
            public static Func<DynamicCopper, bool> CopperBoolCheck1;
            /// <summary>
            /// Has the shape of the readonlyFunc parameter of DuTextRowInfo. It looks at the whole
            /// list of selected objects, and a result of true disables the input, because the row
            /// sets IsEnabled to the negated result.
            /// </summary>
            public static Func<IEnumerable<AbstractData>, bool> EnumerableBoolCheck1;
            public static Func<IPCBDataCore, AbstractData, long> LongGetter27;
            /// <summary>
            /// Has the shape of the write delegate taken by PatternDuTextRowInfo, GridDuTextRowInfo
            /// and GridPatternDuTextRowInfo. Their _fixValue passes the title check box flag as
            /// this bool.
            /// </summary>
            public static Action<IPCBDataCore, long, bool> LongBoolSetter1;
            public static Func<DynamicCopper, AbstractData> CopperParentSelector5;
            public static Func<IGrouping<AbstractData, DynamicCopper>, bool> GroupKeyCheck5;
            public static Func<IPCBDataCore, AbstractData, long> LongGetter28;
            public static Action<IPCBDataCore, long, bool> LongBoolSetter2;
            public static Func<DynamicCopper, AbstractData> CopperParentSelector6;
            public static Func<IGrouping<AbstractData, DynamicCopper>, bool> GroupKeyCheck6;
            public static Func<IPCBDataCore, AbstractData, long> LongGetter29;
            public static Action<IPCBDataCore, long, bool> LongBoolSetter3;
            public static Func<DynamicCopper, AbstractData> CopperParentSelector7;
            public static Func<IGrouping<AbstractData, DynamicCopper>, bool> GroupKeyCheck7;
            public static Func<IPCBDataCore, AbstractData, long> LongGetter30;
            public static Action<IPCBDataCore, long, bool> LongBoolSetter4;
            public static Func<DynamicCopper, AbstractData> CopperParentSelector8;
            public static Func<IGrouping<AbstractData, DynamicCopper>, bool> GroupKeyCheck8;
            public static Func<IPCBDataCore, AbstractData, long> LongGetter31;
            public static Action<IPCBDataCore, long, bool> LongBoolSetter5;
            public static Func<DynamicCopper, AbstractData> CopperParentSelector9;
            public static Func<IGrouping<AbstractData, DynamicCopper>, bool> GroupKeyCheck9;
            /// <summary>
            /// An example of the suffixes drifting apart: LongGetter32 is declared beside
            /// LongSetter27, because earlier long values used LongBoolSetter fields instead.
            /// </summary>
            public static Func<IPCBDataCore, AbstractData, long> LongGetter32;
            public static Action<IPCBDataCore, long> LongSetter27;
            /// <summary>
            /// StringGetter3 has no setter beside it. StringGetter4 is followed by StringSetter3.
            /// </summary>
            public static Func<IPCBDataCore, AbstractData, string> StringGetter3;
            public static Func<IPCBDataCore, AbstractData, string> StringGetter4;
            public static Action<IPCBDataCore, string> StringSetter3;
            public static Func<IPCBDataCore, AbstractData, string> StringGetter5;
            public static Action<IPCBDataCore, string> StringSetter4;
            public static Func<IPCBDataCore, AbstractData, string> StringGetter6;
            public static Action<IPCBDataCore, string> StringSetter5;
            public static Func<IPCBDataCore, AbstractData, string> StringGetter7;
            public static Action<IPCBDataCore, string> StringSetter6;
            public static Func<IPCBDataCore, AbstractData, string> StringGetter8;
            public static Action<IPCBDataCore, string> StringSetter7;
            public static Func<IPCBDataCore, AbstractData, string> StringGetter9;
            public static Action<IPCBDataCore, string> StringSetter8;
            public static Func<IPCBDataCore, AbstractData, string> StringGetter10;
            public static Action<IPCBDataCore, string> StringSetter9;
            public static Func<IPCBDataCore, AbstractData, string> StringGetter11;
            public static Action<IPCBDataCore, string> StringSetter10;
            public static Func<IPCBDataCore, AbstractData, string> StringGetter12;
            public static Action<IPCBDataCore, string> StringSetter11;
            /// <summary>
            /// StringGetter13 to StringGetter20 are declared with no setter fields between or after
            /// them.
            /// </summary>
            public static Func<IPCBDataCore, AbstractData, string> StringGetter13;
            public static Func<IPCBDataCore, AbstractData, string> StringGetter14;
            public static Func<IPCBDataCore, AbstractData, string> StringGetter15;
            public static Func<IPCBDataCore, AbstractData, string> StringGetter16;
            public static Func<IPCBDataCore, AbstractData, string> StringGetter17;
            public static Func<IPCBDataCore, AbstractData, string> StringGetter18;
            public static Func<IPCBDataCore, AbstractData, string> StringGetter19;
            public static Func<IPCBDataCore, AbstractData, string> StringGetter20;
            public static Func<IPCBDataCore, AbstractData, long> LongGetter33;
            public static Action<IPCBDataCore, long> LongSetter28;
            public static Func<IPCBDataCore, AbstractData, long> LongGetter34;
            public static Action<IPCBDataCore, long> LongSetter29;
            public static Func<DynamicCopper, AbstractData> CopperParentSelector10;
            public static Func<IGrouping<AbstractData, DynamicCopper>, bool> GroupKeyCheck10;
            public static Func<IEnumerable<AbstractData>, bool> EnumerableBoolCheck2;
            /// <summary>
            /// Like the pair before it, LongGetter35 and LongSetter30 are followed by the trio of a
            /// selector, a group check and a list check.
            /// </summary>
            public static Func<IPCBDataCore, AbstractData, long> LongGetter35;
            public static Action<IPCBDataCore, long> LongSetter30;
            public static Func<DynamicCopper, AbstractData> CopperParentSelector11;
            public static Func<IGrouping<AbstractData, DynamicCopper>, bool> GroupKeyCheck11;
            public static Func<IEnumerable<AbstractData>, bool> EnumerableBoolCheck3;
            /// <summary>
            /// From here on, several enum-typed pairs match the instance methods below. For
            /// example, LineTypeGetter and LineTypeSetter have the shapes of GetSharedLineType and
            /// SetSharedLineType.
            /// </summary>
            public static Func<IPCBDataCore, AbstractData, LineType> LineTypeGetter;
            public static Action<IPCBDataCore, LineType> LineTypeSetter;
            public static Func<IPCBDataCore, AbstractData, Align> AlignGetter;
            public static Action<IPCBDataCore, Align> AlignSetter;
            public static Func<IPCBDataCore, AbstractData, PCBItemType> PCBItemTypeGetter;
            public static Action<IPCBDataCore, PCBItemType> PCBItemTypeSetter;
            public static Func<IPCBDataCore, AbstractData, PadDimensionType> PadDimensionTypeGetter;
            public static Action<IPCBDataCore, PadDimensionType> PadDimensionTypeSetter;
            public static Func<IPCBDataCore, AbstractData, CircleDimensionType> CircleDimensionTypeGetter;
            public static Action<IPCBDataCore, CircleDimensionType> CircleDimensionTypeSetter;
            public static Func<IPCBDataCore, AbstractData, LengthDimensionType> LengthDimensionTypeGetter;
            public static Action<IPCBDataCore, LengthDimensionType> LengthDimensionTypeSetter;
            public static Func<IPCBDataCore, AbstractData, DimensionTextAlignType> DimensionTextAlignTypeGetter;
            public static Action<IPCBDataCore, DimensionTextAlignType> DimensionTextAlignTypeSetter;
            public static Func<IPCBDataCore, AbstractData, DimensionTextAngleType> DimensionTextAngleTypeGetter;
            public static Action<IPCBDataCore, DimensionTextAngleType> DimensionTextAngleTypeSetter;
            public static Func<IPCBDataCore, AbstractData, DimensionArrowType> DimensionArrowTypeGetter;
            public static Action<IPCBDataCore, DimensionArrowType> DimensionArrowTypeSetter;
            public static Func<IPCBDataCore, AbstractData, DimensionArrowAlignType> DimensionArrowAlignTypeGetter;
            public static Action<IPCBDataCore, DimensionArrowAlignType> DimensionArrowAlignTypeSetter;
            public static Func<IPCBDataCore, AbstractData, DimensionZeroSuppressionType> DimensionZeroSuppressionTypeGetter;
            public static Action<IPCBDataCore, DimensionZeroSuppressionType> DimensionZeroSuppressionTypeSetter;
            /// <summary>
            /// Two getter and setter pairs are declared for the same TargetPointType, so only the
            /// numeric suffix tells them apart.
            /// </summary>
            public static Func<IPCBDataCore, AbstractData, TargetPointType> TargetPointTypeGetter1;
            public static Action<IPCBDataCore, TargetPointType> TargetPointTypeSetter1;
            public static Func<IPCBDataCore, AbstractData, TargetPointType> TargetPointTypeGetter2;
            public static Action<IPCBDataCore, TargetPointType> TargetPointTypeSetter2;
            /// <summary>
            /// Two more getters that have no setter field beside them.
            /// </summary>
            public static Func<IPCBDataCore, AbstractData, string> StringGetter21;
            public static Func<IPCBDataCore, AbstractData, string> StringGetter22;
            public static Func<DynamicCopper, AbstractData> CopperParentSelector12;
            public static Func<IGrouping<AbstractData, DynamicCopper>, bool> GroupKeyCheck12;
            public static Func<IEnumerable<AbstractData>, bool> EnumerableBoolCheck4;
            /// <summary>
            /// Like PlaneFilledTypeSetter, this setter takes a trailing bool, and a selector and
            /// group-check pair of its own follows it.
            /// </summary>
            public static Func<IPCBDataCore, AbstractData, PlaneGridType> PlaneGridTypeGetter;
            public static Action<IPCBDataCore, PlaneGridType, bool> PlaneGridTypeSetter;
            public static Func<DynamicCopper, AbstractData> CopperParentSelector13;
            public static Func<IGrouping<AbstractData, DynamicCopper>, bool> GroupKeyCheck13;
            public static Func<IPCBDataCore, AbstractData, PlanePatternType> PlanePatternTypeGetter;
            public static Action<IPCBDataCore, PlanePatternType, bool> PlanePatternTypeSetter;
            public static Func<DynamicCopper, AbstractData> CopperParentSelector14;
            public static Func<IGrouping<AbstractData, DynamicCopper>, bool> GroupKeyCheck14;

            /// <summary>
            /// Single shared instance. The methods below are instance members but keep no state of
            /// their own.
            /// </summary>
            public static readonly CommandBindings Instance = new CommandBindings();

            /// <summary>
            /// Maps a copper object to its parent data, which is used as a grouping key. The cast
            /// is needed to reach ParentData. It throws if the copper object is not an
            /// AbstractData.
            /// </summary>
            internal AbstractData GetParentData(DynamicCopper copper)
            {
                // For example, two pads placed in the same footprint both return that footprint
                // and so fall into one group. A copper object with no parent returns null and goes
                // into the null-key group.
                return ((AbstractData)copper).ParentData;
            }

            /// <summary>
            /// Filters out the group collecting copper objects that have no parent, because that
            /// group's key is null.
            /// </summary>
            internal bool HasGroupKey(IGrouping<AbstractData, DynamicCopper> grp)
            {
                return grp.Key != null;
            }

            /// <summary>
            /// The core argument is not used. It exists only so the method fits the
            /// Func&lt;IPCBDataCore, AbstractData, string&gt; shape of the getter fields.
            /// </summary>
            internal string GetSharedPinNo(IPCBDataCore core, AbstractData obj)
            {
                // obj is dereferenced directly, so a null object throws a NullReferenceException
                // instead of returning null.
                return obj.SharedPinNo;
            }

            /// <summary>
            /// Applies a pad number to every selected pad at once. Outside footprint editing, it
            /// first checks the new number against the other pins of each pad's footprint. It
            /// applies nothing if any selected pad has a conflict.
            /// </summary>
            internal void SetSharedPinNo(IPCBDataCore core, string value)
            {
                // In footprint editing the value is applied directly, with no conflict check
                // against sibling pins.
                if (((IPCBDataCoreInfo)core).EditType == EditType.FootPrint)
                {
                    // This is the same command that the checked path below runs, so both paths end
                    // in a single call that covers the whole selection.
                    core.CommandManager.Commands.SetSelectedObjectsPadNo.Exucecute(value);
                    // Returning here skips the conflict loop and the final emptiness test.
                    return;
                }

                // Stays empty unless the checker writes a message through its ref parameter. That
                // emptiness alone decides whether the value is applied further down, so the
                // checker's return value is not consulted again.
                string message = string.Empty;
                // Only pad stacks are checked, and other kinds of selected object play no part in
                // the check. With no pad stacks selected, the loop does not run, message stays
                // empty, and the value is applied.
                foreach (int padStackId in core.TempDataManager.SelectedObjects.PadStackIDs)
                {
                    // The object is looked up by ID in the data manager. If the lookup gives null,
                    // the null-conditional test below still sends a list holding only the new
                    // value to the checker.
                    AbstractData padStack = core.DataManager.Objects[padStackId];
                    // The new value goes first, followed by the numbers of the footprint's other
                    // pins. For example, with footprint pins "1", "2", "3" and pin "3" being
                    // renamed to "2", the list is { "2", "1", "2" }.
                    List<string> padNos = new List<string> { value };
                    // A pad with no parent, or whose parent is not a footprint, is checked with
                    // only its own new value in the list.
                    if (padStack?.ParentData != null && padStack.ParentData.ItemType == PCBItemType.FootPrint)
                    {
                        // The edited pad itself is excluded, so its current number is not counted
                        // against the value replacing it.
                        padNos.AddRange(padStack.ParentData.SharedInnerObjects.PadStacks
                            .Where(footprintPin => footprintPin != padStack)
                            .Select(footprintPin => footprintPin.SharedPinNo));
                    }
                    // message is an out argument, so every call overwrites it, and after the loop
                    // it holds whatever the last call left. The emptiness test below depends on
                    // that value. When the checker returns true, the loop stops with that call's
                    // message in place.
                    if (StringChecker.IsWrongPadNosFromSaveFootPrint(padNos, out message))
                    {
                        // The dialog shows the checker's own message text with the warning caption
                        // type.
                        RenranoModule.UIDialog.MessageDialog_Show(message, MessageDialog_CaptionType.Warning);
                        // Stops at the first pad that fails, so at most one warning dialog is
                        // shown per edit.
                        break;
                    }
                }
                // Both null and empty count as no conflict here, and in either case the value is
                // applied.
                if (string.IsNullOrEmpty(message))
                {
                    // A single command call applies the value to the whole selection, not only to
                    // the pads that were checked.
                    core.CommandManager.Commands.SetSelectedObjectsPadNo.Exucecute(value);
                }
            }

            /// <summary>
            /// Takes just the object, matching the Func&lt;AbstractData, string&gt; shape, for use
            /// where no core is available.
            /// </summary>
            internal string GetFootprintPinNo(AbstractData footprintPin)
            {
                // Reads the same SharedPinNo as GetSharedPinNo, so both return the same text for
                // the same object. A null pin throws.
                return footprintPin.SharedPinNo;
            }

            /// <summary>
            /// Reads one object's line type. The core argument is unused and kept only to match the
            /// getter shape.
            /// </summary>
            internal LineType GetSharedLineType(IPCBDataCore core, AbstractData obj)
            {
                return obj.SharedLineType;
            }

            /// <summary>
            /// Applies a line type to the current selection, followed by a view refresh.
            /// </summary>
            internal void SetSharedLineType(IPCBDataCore core, LineType value)
            {
                // Wraps the command in one multi-entry section so that the change across all
                // selected objects is grouped as one entry.
                using (core.CreateSection_SheetMultiEntryCommand())
                {
                    // If the command throws, the using block still disposes the section, and the
                    // exception skips the refresh that follows.
                    core.CommandManager.Commands.SetSelectedObjectsLineType.Exucecute(value);
                }
                // Runs after the section has been disposed, so the refresh sees the completed
                // change.
                core.CommandManager.Commands.Refresh.Exucecute();
            }

            /// <summary>
            /// Reads one object's alignment. The core is unused and only fills the getter shape.
            /// </summary>
            internal Align GetSharedAlign(IPCBDataCore core, AbstractData obj)
            {
                return obj.SharedAlign;
            }

            /// <summary>
            /// Applies the value to the current selection through a single command, without a
            /// grouping section or refresh.
            /// </summary>
            internal void SetSharedAlign(IPCBDataCore core, Align value)
            {
                core.CommandManager.Commands.SetSelectedObjectsAlign.Exucecute(value);
            }

            /// <summary>
            /// Like the other getters, this reads a single object and ignores the core, so
            /// comparing values across a selection is left to the caller.
            /// </summary>
            internal PadDimensionType GetSharedPadDimensionType(IPCBDataCore core, AbstractData obj)
            {
                return obj.SharedPadDimensionType;
            }

            /// <summary>
            /// Runs one command with no grouping section and no refresh, the same pattern as
            /// SetSharedAlign.
            /// </summary>
            internal void SetSharedPadDimensionType(IPCBDataCore core, PadDimensionType value)
            {
                core.CommandManager.Commands.SetSelectedObjectsPadDimensionType.Exucecute(value);
            }

            /// <summary>
            /// Reads one object's circle dimension type. The core is unused.
            /// </summary>
            internal CircleDimensionType GetSharedCircleDimensionType(IPCBDataCore core, AbstractData obj)
            {
                return obj.SharedCircleDimensionType;
            }

            /// <summary>
            /// A single command applies the value to the current selection, with no section and no
            /// refresh.
            /// </summary>
            internal void SetSharedCircleDimensionType(IPCBDataCore core, CircleDimensionType value)
            {
                core.CommandManager.Commands.SetSelectedObjectsCircleDimensionType.Exucecute(value);
            }

            /// <summary>
            /// Reads one object's length dimension type. It has the shape of the
            /// LengthDimensionTypeGetter field.
            /// </summary>
            internal LengthDimensionType GetSharedLengthDimensionType(IPCBDataCore core, AbstractData obj)
            {
                return obj.SharedLengthDimensionType;
            }
        }
    }
}
