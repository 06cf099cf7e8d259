/*
 * Builds the input rows of the PCB-mode property panel, each a subclass of AbstractTempRowInfo
 * that pairs one editor control with the current data. CreateInputElement creates the control the
 * first time it is called and hooks its change event to FixValue. _readValue copies data into the
 * control, and _fixValue sends an edit back through delegates or commands supplied to the row.
 * Guard flags such as isUpdating, isReading and isSyncing are raised while a row fills its own
 * control, so _fixValue can ignore the change events that filling raises. PatternFillBoolRowInfo
 * takes its visibility from another row's plane-fill combo box.
 */
using Renrano.Command.Project;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Data.QID;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Dialog;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.UserControlLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using Header = Renrano.Data.IO.Parts.Header;
using AbstractData = Renrano.Data.PCB.AbstractData;

namespace Renrano.UI.Window.Property.Control
{
    public partial class PCBModeProperty
    {
        private partial class AlternateFootprintRow : Property.Control.PCBRow.AbstractTempRowInfo
        {
            /// <summary>
            /// Fills the footprint combo box from the first object in the temporary selection. The
            /// assigned footprints on the chosen side are kept in two lists whose indexes match:
            /// alternateNames holds display names and choiceNames holds paths. The combo box is
            /// then pointed at the active footprint.
            /// </summary>
            protected override void _readValue()
            {
                // With no symbol IDs there is no footprint to inspect, so the lists and the
                // selection keep their earlier contents.
                if (!_parent.TempDataManager.Objects.SymbolIDs.Any()) { return; }

                isLoading = true;

                // Both lists are cleared together so that an index in one still matches the same
                // entry in the other.
                alternateNames.Clear();
                choiceNames.Clear();



                // Only the first selected symbol is examined, and anything that is not a FootPrint
                // stops the method.
                if (!(_parent.TempDataManager.Objects[_parent.TempDataManager.Objects.SymbolIDs.First()] is FootPrint fp)) { return; }

                // The top list is taken by default and replaced by the bottom list when
                // _is_top_assign returns false.
                var fps = fp.TopFootprints.AssignedFootprints;
                var is_top = _is_top_assign(fp);

                if (!is_top)
                {
                    fps = fp.BottomFootprints.AssignedFootprints;
                }

                var heads = new List<Header>();
                foreach (var f in fps.Tap())
                {
                    // Each assigned path becomes a Header. A path for which Create returns null is
                    // skipped and gets no combo entry.
                    var c = Data.IO.Parts.Header.Create((string)f.Path, null);
                    if (c is null) { continue; }

                    heads.Add(c.TouchSpatialUnknown());
                }

                // All headers are passed to CachedDbAt_Touch in one call before the loop below
                // looks each one up with CachedDbAt.
                Renrano.Data.IO.Parts.CachedDbAt_Touch(heads);

                foreach (var h in heads)
                {
                    // A header is kept only if its cache entry is a SearchResult.Object and
                    // PartsBase.IsKnownModel accepts its model, so the list can be shorter than
                    // fps.
                    if (!(Renrano.Data.IO.Parts.CachedDbAt(h) is Renrano.Data.IO.SQLite.SearchResult.Object obj)) { continue; }

                    if (!Renrano.Data.Web.PartsBase.IsKnownModel(obj.Model)) { continue; }

                    alternateNames.Add(obj.Name);
                    choiceNames.Add(h.Path);
                }



                // The active path is read from the same side that supplied the list, so it is
                // compared with the matching candidates.
                var active = fp.TopFootprints.GetActivePath();
                if (!is_top) { active = fp.BottomFootprints.GetActivePath(); }

                // The first attempt is an exact string match on the path. IndexOf returns the
                // first match if the same path appears twice.
                if (choiceNames.Contains((string)active))
                {
                    footprintCombo.SelectedIndex = choiceNames.IndexOf((string)active);

                    isLoading = false;
                    return;
                }



                // If no path matches exactly, the entries are compared by QID. For example, if the
                // active path is missing from choiceNames but entry 2 gives the same PathToQID
                // value as Path2ID(active), index 2 is selected.
                var id = Data.IO.Parts.Header.Path2ID((string)active);

                for (int i = 0; i < choiceNames.Count; i++)
                {
                    if (choiceNames.At(i).PathToQID() != id) { continue; }

                    footprintCombo.SelectedIndex = i;

                    isLoading = false;
                    return;
                }





                // If neither match succeeds, footprintCombo.SelectedIndex is left as it was.
                isLoading = false;
            }



            #region Method

            public override string Name => System.LM.GetResource(System.LM.String.Str_SelectFootprint);

            protected override System.Numerics.BigInteger EnableModeBit => PCBDetailCmdExecuteType.CREATE_LIBRARY.ToBit();



            /// <summary>
            /// Picks which footprint list applies. When Layer is byte.MaxValue, the
            /// UseBottomFootprint flag decides: false gives the top list. Layer 1 always gives top,
            /// and every other value gives bottom.
            /// </summary>
            private bool _is_top_assign(FootPrint fp)
            {
                switch (fp.Layer)
                {
                    case byte.MaxValue:
                        return !fp.UseBottomFootprint;
                    case 1:
                        return true;
                    default:
                        return false;
                }
            }

            #endregion
        }

        /// <summary>
        /// Shows the selected net name in an editable combo box and runs the ChooseNet command when
        /// the user changes it.
        /// </summary>
        private class NetNameRowInfo : Property.Control.PCBRow.AbstractTempRowInfo
        {
            // NetName

            protected EditNetNameComboBox netNameComboBox;

            private bool isUpdating = false;





            public NetNameRowInfo(PCBPropertyControl parent) : base(parent)
            {
                // Names "Nets" as the property this row observes.
                ObservePropertyNames = new[] { "Nets" };
            }





            /// <summary>
            /// The combo box and its ValueChanged subscription are created once; later calls return
            /// the same instance.
            /// </summary>
            public override UIElement CreateInputElement()
            {
                if (netNameComboBox is null)
                {
                    netNameComboBox = new EditNetNameComboBox();

                    // Binding setting
                    netNameComboBox.ValueChanged += (_, __) => FixValue();
                }

                return netNameComboBox;
            }

            protected override void _fixValue()
            {
                // isUpdating is true while _readValue fills the combo box, so the value it writes
                // does not run ChooseNet again.
                if (isUpdating) { return; }

                _parent.CommandManager.Commands.ChooseNet.Exucecute(netNameComboBox.Value);
            }

            protected override void _readValue()
            {
                isUpdating = true;

                // The choices are all net names from the PCB data dictionary, sorted with the
                // default string comparer. The cast with as yields null if Objects is not a PCB
                // DataDictionary.
                netNameComboBox.Initalize((_parent.DataManager.Objects as Renrano.Data.PCB.DataDictionary).NetNames.OrderBy(n => n));

                netNameComboBox.Value = _parent.DataManager.Environments.SelectedNetName;
                // A dummy or empty net is shown as an empty string instead of its stored name.
                if (netNameComboBox.Value.IsDummyNetOrEmptyNet()) { netNameComboBox.Value = string.Empty; }

                isUpdating = false;
            }



            public override string Name => System.LM.GetResource(System.LM.String.Str_NetName);

            protected override System.Numerics.BigInteger EnableModeBit => CopperModeBit;
            /// <summary>
            /// The row is enabled for both the PCB and Panel edit types, which are combined with
            /// OR.
            /// </summary>
            public override System.Numerics.BigInteger EnableEditModeBit => EditType.PCB.ToBit() | EditType.Panel.ToBit();

            protected override void OnVisible()
            {
                base.OnVisible();
            }
        }

        /// <summary>
        /// Edits a differential pair gap through supplied delegates: readGap returns null when
        /// there is no single value to show, writeGap stores a new gap, and the optional
        /// isGapReadOnly can lock the field.
        /// </summary>
        private class DifferentialGapRow : Property.Control.PCBRow.AbstractTempRowInfo
        {
            // DifferentialPairGap

            protected EditDifferentialPairGapComboBox gapComboBox;



            private Func<IPCBDataCore, long?> readGap;
            private Action<IPCBDataCore, long> writeGap;
            private Func<IPCBDataCore, bool> isGapReadOnly;

            private string labelName;
            private string displayName;

            private System.Numerics.BigInteger enableBit;
            private long minValue;

            private bool isReading = false;





            /// <summary>
            /// The name is used both as the label and as the display name that Name returns.
            /// minvalue becomes the combo box's lower limit.
            /// </summary>
            public DifferentialGapRow(PCBPropertyControl parent, string name, System.Numerics.BigInteger enable_mode_bit, long minvalue, Func<IPCBDataCore, long?> read_func, Action<IPCBDataCore, long> set_func, Func<IPCBDataCore, bool> readonly_func) : base(parent)
            {
                labelName = displayName = name;
                enableBit = enable_mode_bit;
                minValue = minvalue;
                readGap = read_func;
                writeGap = set_func;
                isGapReadOnly = readonly_func;
            }





            public override UIElement CreateInputElement()
            {
                if (gapComboBox is null)
                {
                    gapComboBox = new EditDifferentialPairGapComboBox
                    {
                        MinValue = minValue
                    };


                    // The combo box's current unit is bound through GetUnitBind, so it follows the
                    // unit the panel supplies.
                    BindingOperations.SetBinding(gapComboBox, NumberUpDownComboBox.CurrentUnitProperty, GetUnitBind());
                }



                #region Binding


                // Committed values go through FixValue. A change to the auto-gap setting only
                // recolours the title.
                gapComboBox.FixedValueChanged += (_, __) => FixValue();

                gapComboBox.IsAutoGapChanged += (_, __) => UpdateTitleForeground();


                #endregion



                return gapComboBox;
            }

            /// <summary>
            /// Colours the title to show the auto-gap state of the temporary environment's
            /// differential pair setting. It is black when the setting is missing or auto gap is
            /// on, and blue when a setting exists with auto gap off.
            /// </summary>
            public override void UpdateTitleForeground()
            {
                if (!(mTitleTextBlock is HeaderTextBlock block)) { return; }

                var default_color = Brushes.Black;
                var disable_auto_gap_color = Brushes.Blue;

                var env = _parent.DataCore.Environment;

                // The null-conditional chain treats a missing Environment or TempEnv the same as a
                // missing setting, which falls through to black.
                var setting = env?.TempEnv?.DifferentialPairSetting;

                if (!(setting is null))
                {
                    if (setting.IsAutoGap)
                    {
                        block.Foreground = default_color;
                        return;
                    }

                    block.Foreground = disable_auto_gap_color;
                    return;
                }

                block.Foreground = default_color;
            }







            protected override void _fixValue()
            {
                // isReading is set while _readValue loads the combo box, so loading does not write
                // the gap back.
                if (isReading) { return; }


                // An empty FixedValue writes nothing, so clearing the field leaves the stored gap
                // as it was.
                if (gapComboBox.FixedValue.HasValue)
                {
                    writeGap(_parent.DataCore, (long)gapComboBox.FixedValue.Value);
                }
            }			// SetFunc

            protected override void _readValue()
            {
                // Initalize runs before the guard is raised, so any change events it raises reach
                // _fixValue.
                gapComboBox.Initalize(_parent.DataCore);


                isReading = true;
                {
                    var value = readGap(_parent.DataCore);

                    // A null result from readGap blanks the field instead of showing a number.
                    if (value.HasValue)
                    {
                        gapComboBox.IsBlank = false;
                        gapComboBox.Value = value.Value;
                    }
                    else
                    {
                        gapComboBox.IsBlank = true;
                    }
                }
                isReading = false;



                // When isGapReadOnly is supplied, it runs after the value is loaded and sets the
                // final IsBlank and IsEnabled. Read-only blanks and disables the field; otherwise
                // it is shown and enabled.
                if (!(isGapReadOnly is null))
                {
                    if (isGapReadOnly(_parent.DataCore))
                    {

                        gapComboBox.IsBlank = true;
                        gapComboBox.IsEnabled = false;
                        return;
                    }

                    gapComboBox.IsBlank = false;

                    gapComboBox.IsEnabled = true;
                }
            }		// ReadFunc & ReadonlyFunc



            public override string Name => displayName;
            protected override System.Numerics.BigInteger EnableModeBit => enableBit;
        }

        /// <summary>
        /// Edits a unitless integer through a pair of read and write delegates.
        /// </summary>
        private class DisplayDigitRow : Property.Control.PCBRow.AbstractTempRowInfo
        {
            // Number

            protected NumberUpDownText numberTextBox;



            private Func<IPCBDataCore, int> readIntValue;
            private Action<IPCBDataCore, int> writeIntValue;

            private string rowName;
            private System.Numerics.BigInteger enableBit;

            private bool isSyncing = false;





            public DisplayDigitRow(PCBPropertyControl parent, string name, System.Numerics.BigInteger enableModeBit, Func<IPCBDataCore, int> readFunc, Action<IPCBDataCore, int> setFunc) : base(parent)
            {
                rowName = name;
                enableBit = enableModeBit;
                readIntValue = readFunc;
                writeIntValue = setFunc;
            }





            public override UIElement CreateInputElement()
            {
                if (numberTextBox is null)
                {
                    // CurrentUnit is null, so the text box shows a plain number with no length
                    // unit.
                    numberTextBox = new NumberUpDownText
                    {
                        CurrentUnit = null
                    };
                }



                #region Binding

                numberTextBox.FixedValueChanged += (_, __) => FixValue();

                #endregion



                return numberTextBox;
            }

            protected override void _fixValue()
            {
                // isSyncing is true only while _readValue sets FixedValue, so that change is not
                // written back.
                if (isSyncing) { return; }

                // The write takes Value and casts it to int, while _readValue sets FixedValue.
                writeIntValue(_parent.DataCore, (int)numberTextBox.Value);
            }			// SetFunc

            protected override void _readValue()
            {
                var v = readIntValue(_parent.DataCore);

                isSyncing = true;
                numberTextBox.FixedValue = v;
                isSyncing = false;
            }		// ReadFunc



            public override string Name => rowName;
            protected override System.Numerics.BigInteger EnableModeBit => enableBit;
        }

        /// <summary>
        /// The same pattern as DisplayDigitRow, but it carries a double between the data and the
        /// control.
        /// </summary>
        private class DoubleRowInfo : Property.Control.PCBRow.AbstractTempRowInfo
        {
            // Decimal

            protected NumberUpDownText numberTextBox;



            private Func<IPCBDataCore, double> readDoubleValue;
            private Action<IPCBDataCore, double> writeDoubleValue;

            private string rowName;
            private System.Numerics.BigInteger enableBit;

            private bool isSyncing = false;





            public DoubleRowInfo(PCBPropertyControl parent, string name, System.Numerics.BigInteger enableModeBit, Func<IPCBDataCore, double> readFunc, Action<IPCBDataCore, double> setFunc) : base(parent)
            {
                rowName = name;
                enableBit = enableModeBit;
                readDoubleValue = readFunc;
                writeDoubleValue = setFunc;
            }





            public override UIElement CreateInputElement()
            {
                if (numberTextBox is null)
                {
                    numberTextBox = new NumberUpDownText
                    {
                        CurrentUnit = null,
                    };
                }




                #region Binding

                numberTextBox.FixedValueChanged += (_, __) => FixValue();

                #endregion




                return numberTextBox;
            }

            protected override void _fixValue()
            {
                if (isSyncing) { return; }

                // The control's Value is converted to double before it is given to the write
                // delegate.
                writeDoubleValue(_parent.DataCore, (double)numberTextBox.Value);
            }			// SetFunc

            protected override void _readValue()
            {
                var v = readDoubleValue(_parent.DataCore);

                isSyncing = true;
                // Casting a double to decimal throws OverflowException for NaN, infinity or values
                // outside decimal's range, so the read delegate must return finite values.
                numberTextBox.FixedValue = (decimal)v;
                isSyncing = false;
            }            // ReadFunc



            public override string Name => rowName;
            protected override System.Numerics.BigInteger EnableModeBit => enableBit;
        }

        /// <summary>
        /// Shows the via stack choices in a combo box tied to the owning window.
        /// </summary>
        private class ViaStackRowInfo : Property.Control.PCBRow.AbstractTempRowInfo
        {
            // Aperture

            protected EditUseViaStackComboBox viaStackComboBox;



            private Func<IPCBDataCore, long> readViaStack;
            private Action<IPCBDataCore, long> writeViaStack;

            private string rowName;
            private System.Numerics.BigInteger enableBit;

            private IRenranoWindow owningWindow;



            public ViaStackRowInfo(PCBPropertyControl parent, string name, System.Numerics.BigInteger enableModeBit, Func<IPCBDataCore, long> readFunc, Action<IPCBDataCore, long> setFunc, IRenranoWindow window) : base(parent)
            {
                rowName = name;
                enableBit = enableModeBit;
                readViaStack = readFunc;
                writeViaStack = setFunc;

                owningWindow = window;
            }





            public override UIElement CreateInputElement()
            {
                if (viaStackComboBox is null)
                {
                    viaStackComboBox = new EditUseViaStackComboBox();
                    // The window is given to Initalize once, when the combo box is first created.
                    viaStackComboBox.Initalize(owningWindow);
                }

                return viaStackComboBox;
            }

            protected override void _fixValue()
            {
            }

            protected override void _readValue()
            {
                // Each read rebuilds the combo box's item list so it reflects the current via
                // stacks.
                viaStackComboBox.RefreshItems();
            }            // ReadFunc



            public override string Name => rowName;
            protected override System.Numerics.BigInteger EnableModeBit => enableBit;
        }

        /// <summary>
        /// Shows a boolean as a two-item combo box with caller-supplied texts for true and false.
        /// </summary>
        private class BoolRowInfo3 : Property.Control.PCBRow.AbstractTempRowInfo
        {
            // Bool

            protected EditSelectBoolComboBox selectBoolComboBox;



            private Func<IPCBDataCore, bool> readBoolValue;
            private Action<IPCBDataCore, bool> writeBoolValue;
            /// <summary>
            /// The optional read-only check looks at the whole collection of data objects, not at
            /// the data core.
            /// </summary>
            private Func<IEnumerable<AbstractData>, bool> readOnlyCheck;

            private string trueText, falseText;

            private string rowName;
            private System.Numerics.BigInteger enableBit;





            public BoolRowInfo3(PCBPropertyControl parent, string name, System.Numerics.BigInteger enable_mode_bit, Func<IPCBDataCore, bool> read_func, Action<IPCBDataCore, bool> set_func, string true_string, string false_string) : base(parent)
            {
                rowName = name;
                enableBit = enable_mode_bit;
                readBoolValue = read_func;
                writeBoolValue = set_func;
                trueText = true_string;
                falseText = false_string;

                // Both constructors set EnableEditModeBit to BigInteger.MaxValue rather than to a
                // mask of specific edit types.
                EnableEditModeBit = System.Numerics.BigInteger.MaxValue;
            }

            /// <summary>
            /// This overload also stores a read-only check over the data objects; the first
            /// overload leaves it null, so that row is never locked.
            /// </summary>
            public BoolRowInfo3(PCBPropertyControl parent, string name, System.Numerics.BigInteger enable_mode_bit, Func<IPCBDataCore, bool> read_func, Action<IPCBDataCore, bool> set_func, Func<IEnumerable<AbstractData>, bool> readonly_func, string true_string, string false_string) : base(parent)
            {
                rowName = name;
                enableBit = enable_mode_bit;
                readBoolValue = read_func;
                writeBoolValue = set_func;
                readOnlyCheck = readonly_func;
                trueText = true_string;
                falseText = false_string;

                EnableEditModeBit = System.Numerics.BigInteger.MaxValue;
            }





            public override UIElement CreateInputElement()
            {
                if (selectBoolComboBox is null)
                {
                    selectBoolComboBox = new EditSelectBoolComboBox()
                    {
                        ItemTrueSource = trueText,
                        ItemFalseSource = falseText
                    };
                }

                // Binding

                selectBoolComboBox.SelectedBoolChanged += (_, __) => FixValue();

                return selectBoolComboBox;
            }

            protected override void _fixValue()
            {
                // Nothing is written unless the data core is an IPCBDataCore. SelectedBool is
                // nullable, so reading .Value needs a selection to be present.
                if (_parent.DataCore is IPCBDataCore p)
                {
                    writeBoolValue(p, selectBoolComboBox.SelectedBool.Value);
                }
            }			// SetFunc

            protected override void _readValue()
            {
                selectBoolComboBox.SelectedBool = readBoolValue(_parent.DataCore);

                // Enabled is restored first, so a row that was locked on an earlier read becomes
                // editable again when the check is absent or returns false.
                selectBoolComboBox.IsEnabled = true;

                if (!(readOnlyCheck is null))
                {
                    bool r = readOnlyCheck(_parent.DataCore.DataManager.Objects.Objects);

                    selectBoolComboBox.IsEnabled = !r;
                }
            }     // ReadFunc



            public override System.Numerics.BigInteger EnableEditModeBit { get; set; }



            public override string Name => rowName;
            protected override System.Numerics.BigInteger EnableModeBit => enableBit;
        }

        /// <summary>
        /// A boolean row shown only while the related row's plane-fill combo box is set to Pattern.
        /// It keeps its own copies of the delegates and texts, and its read-only check takes the
        /// data core instead of the object list.
        /// </summary>
        private class PatternFillBoolRowInfo : BoolRowInfo3
        {
            private Property.Control.PCBRow.AbstractTempRowInfo relativeRow;



            private Func<IPCBDataCore, bool> readOnlyFunc;
            private Func<IPCBDataCore, bool> readBoolValue;
            private Action<IPCBDataCore, bool> writeBoolValue;

            private string trueText;
            private string falseText;

            private string rowName;
            private System.Numerics.BigInteger enableBit;




            /// <summary>
            /// The same delegates and texts are also given to the base constructor, which leaves
            /// the base read-only check null.
            /// </summary>
            public PatternFillBoolRowInfo(PCBPropertyControl parent, Property.Control.PCBRow.AbstractTempRowInfo relative, string name, System.Numerics.BigInteger enable_mode_bit, Func<IPCBDataCore, bool> read_only_func, Func<IPCBDataCore, bool> read_func, Action<IPCBDataCore, bool> set_func, string true_string, string false_string) : base(parent, name, enable_mode_bit, read_func, set_func, true_string, false_string)
            {
                relativeRow = relative;
                rowName = name;
                enableBit = enable_mode_bit;
                readOnlyFunc = read_only_func;
                readBoolValue = read_func;
                writeBoolValue = set_func;
                trueText = true_string;
                falseText = false_string;
            }






            public override UIElement CreateInputElement()
            {
                if (selectBoolComboBox is null)
                {
                    selectBoolComboBox = new EditSelectBoolComboBox()
                    {
                        ItemTrueSource = trueText,
                        ItemFalseSource = falseText
                    };


                    // The related row's control is fetched through its CreateInputElement.
                    // Visibility is recalculated each time its fill type changes, and once at
                    // creation.
                    if (relativeRow.CreateInputElement() is EditPlaneFilledTypeComboBox p)
                    {
                        p.SelectedPlaneFilledTypeChanged += (_, __) => IsVisible = _is_visible_func();
                    }
                    IsVisible = _is_visible_func();

                }

                // Binding

                selectBoolComboBox.SelectedBoolChanged += (_, __) => FixValue();

                return selectBoolComboBox;
            }

            /// <summary>
            /// Returns whether the row should be visible, and refreshes it first when it is.
            /// Pattern gives true and any other fill type gives false. If the related control is
            /// not a plane-fill combo box, the current IsVisible is kept.
            /// </summary>
            private bool _is_visible_func()
            {
                bool b;




                if (relativeRow.CreateInputElement() is EditPlaneFilledTypeComboBox p)
                {
                    if (p.SelectedPlaneFilledType == Renrano.Type.PlaneFilledType.Pattern)
                    {
                        b = true;
                    }
                    else
                    {
                        b = false;
                    }
                }
                else
                {
                    b = IsVisible;
                }

                // A row about to be shown is refreshed through ReadValue. If there is no data
                // core, it reports hidden instead of showing stale values.
                if (b)
                {
                    //リフレッシュ
                    if (_parent.DataCore != null)
                    {
                        ReadValue();
                    }
                    else
                    {
                        return false;
                    }
                }

                return b;
            }


            protected override void _fixValue()
            {
                if (_parent.DataCore is IPCBDataCore p)
                {
                    writeBoolValue(p, selectBoolComboBox.SelectedBool.Value);
                }
            }

            protected override void _readValue()
            {
                selectBoolComboBox.SelectedBool = readBoolValue(_parent.DataCore);

                // Reading can only hide the row when the fill type is not Pattern; showing it
                // again happens only through _is_visible_func.
                if (relativeRow.CreateInputElement() is EditPlaneFilledTypeComboBox p)
                {
                    //通常filled
                    if (p.SelectedPlaneFilledType != Renrano.Type.PlaneFilledType.Pattern)
                    {
                        IsVisible = false;
                    }
                }

                // When the data core check returns true, the combo box is disabled. Without a
                // check, IsEnabled is left unchanged here.
                if (!(readOnlyFunc is null))
                {
                    bool r = readOnlyFunc(_parent.DataCore);

                    selectBoolComboBox.IsEnabled = !r;
                }
            }

        }

        /// <summary>
        /// Edits a unitless decimal in an EditDuTextBox through read and write delegates. Unlike
        /// the other number rows, it has no guard flag around reading.
        /// </summary>
        private class DecimalRowInfo : Property.Control.PCBRow.AbstractTempRowInfo
        {
            // Number

            protected EditDuTextBox decimalTextBox;



            private Func<IPCBDataCore, double> readDecimalValue;
            private Action<IPCBDataCore, double> writeDecimalValue;

            private string rowName;
            private System.Numerics.BigInteger enableBit;

            public DecimalRowInfo(PCBPropertyControl parent, string name, System.Numerics.BigInteger enableModeBit, Func<IPCBDataCore, double> readFunc, Action<IPCBDataCore, double> setFunc) : base(parent)
            {
                rowName = name;
                enableBit = enableModeBit;
                readDecimalValue = readFunc;
                writeDecimalValue = setFunc;
            }





            public override UIElement CreateInputElement()
            {
                if (decimalTextBox is null)
                {
                    decimalTextBox = new EditDuTextBox
                    {
                        CurrentUnit = null
                    };
                }



                #region Binding

                decimalTextBox.ValueChanged += (_, __) => FixValue();

                #endregion



                return decimalTextBox;
            }

            protected override void _fixValue()
            {
                // FixedValue is nullable, so the write needs a fixed value to be present; the
                // result is converted to double for the delegate.
                writeDecimalValue(_parent.DataCore, (double)decimalTextBox.FixedValue.Value);
            }			// SetFunc

            protected override void _readValue()
            {
                // As in DoubleRowInfo, the double is cast to decimal, which throws for NaN,
                // infinity or out-of-range values.
                decimalTextBox.Value = (decimal)readDecimalValue(_parent.DataCore);
            }		// ReadFunc



            public override string Name => rowName;
            protected override System.Numerics.BigInteger EnableModeBit => enableBit;
        }

    }
}
