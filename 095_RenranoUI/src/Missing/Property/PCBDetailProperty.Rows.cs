/*
 * Builds the board detail panel's two-column grid and four rows that read the selected board
 * objects' net colour, font, italic and text line thickness. Each row shows a value only when
 * every selected object shares it. The italic and thickness rows hold the font row and hook its
 * combo box, so a font pick enables exactly one of them: italic for fonts that are not vector
 * fonts, thickness for vector fonts. Apart from the net colour row, which only shows its value,
 * each row writes its input through one selected-objects command and skips the write while the
 * input is blank.
 */
using System;
using System.Linq;
using System.Numerics;
using System.Windows;
using System.Windows.Controls;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.UI.Window.Property.Control.PCBRow;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;
using LM = System.LM;

namespace Renrano.UI.Window.Property.Control
{
    /// <summary>
    /// Pieces of the board detail panel that no file holds (PCBDetailProperty.xaml.cs names them): its grid, built in
    /// code as SchDetailProperty's and PCBModeProperty's are, and four rows of the selected objects, written after the
    /// mode panel's rows of the same names (PCBModeProperty.ValueAndLayerRowInfos) with the selection's shared values and commands.
    /// </summary>
    public partial class PCBDetailProperty
    {
        /// <summary>
        /// Guards InitializeComponent so that a second call keeps the grid already built instead of
        /// replacing Content.
        /// </summary>
        private bool isComponentLoaded;

        internal Grid ctlGrid;

        /// <summary>
        /// Column 0 takes the row titles and column 1 the inputs, as AbstractRowInfo.BeAdded places
        /// them.
        /// </summary>
        public void InitializeComponent()
        {
            if (isComponentLoaded) return;
            isComponentLoaded = true;
            ctlGrid = new Grid();
            ctlGrid.ColumnDefinitions.Add(new ColumnDefinition());
            ctlGrid.ColumnDefinitions.Add(new ColumnDefinition());
            Content = ctlGrid;
        }

        /// <summary>Net colour of the selected objects' net (shown; the board's net colour table holds it).</summary>
        public class NetColorRowInfo : AbstractPCBObjectRowInfo
        {
            protected EditObjectNetColorComboBox _input;

            public NetColorRowInfo(PCBPropertyControl parent) : base(parent)
            {
            }

            public override UIElement CreateInputElement()
            {
                if (_input != null) return _input;
                // Disabled because the colour is only shown; _fixValue writes nothing.
                _input = new EditObjectNetColorComboBox { IsEnabled = false };
                return _input;
            }

            protected override void _readValue(IPCBDataCore core, PCBSelectedObjectDictionary objs)
            {
                // An empty selection leaves the box showing its previous colour.
                if (objs.Keys.Count == 0) return;
                // Objects on nets A and A give one name and that net's colour setting. Nets A and
                // B give two names, so the setting stays null and the box falls back to 0xFFFFFF,
                // as it also does when GetSetting returns null.
                var names = objs.Objects.Select(o => o.SharedNetName).Distinct().ToList();
                var setting = names.Count == 1 ? core.Environment.NetColorSettings.GetSetting(names[0]) : null;
                _input.SelectedColor = (setting?.Color ?? 0xFFFFFFu).ToColor();
            }

            protected override void _fixValue()
            {
            }

            protected override BigInteger EnableItemBit => NetItemBit;

            public override string Name => LM.GetResource(LM.String.Str_NetColor);
        }

        /// <summary>Font of the selected texts; the italic and text line thickness rows follow it.</summary>
        public class FontNameRowInfo : AbstractPCBObjectRowInfo
        {
            protected EditPcbFontComboBox _input;

            public FontNameRowInfo(PCBPropertyControl parent) : base(parent)
            {
            }

            public override UIElement CreateInputElement()
            {
                // Made only once, because the italic and thickness rows also call this to reach
                // the same box and hook its font change.
                if (_input != null) return _input;
                _input = new EditPcbFontComboBox();
                // Each pick is written at once; FixValue drops the change while the row is being
                // read.
                _input.SelectedFontChanged += (a, b) => FixValue();
                return _input;
            }

            protected override void _readValue(IPCBDataCore core, PCBSelectedObjectDictionary objs)
            {
                if (objs.Keys.Count == 0) return;
                var fonts = objs.Objects.Select(o => o.SharedFontName).Distinct().ToList();
                // Mixed fonts show no font, and _fixValue then writes nothing until a font is
                // picked.
                _input.SelectedFont = fonts.Count == 1 ? fonts[0] : null;
                // Locked whenever ReadOnlyLibraryInSheet holds for the selection.
                _input.IsEnabled = !ReadOnlyLibraryInSheet(core, objs);
            }

            protected override void _fixValue()
            {
                if (_parent.IsSameHashCode && _input.SelectedFont != null)
                    _parent.DataCore.CommandManager.Commands.SetSelectedObjectsFont.Exucecute(_input.SelectedFont);
            }

            protected override BigInteger EnableItemBit => TextItemBit | DimensionItemBit;

            public override string Name => LM.GetResource(LM.String.Str_FontName);
        }

        /// <summary>Italic of the selected texts; taken only by fonts that are not vector fonts.</summary>
        public class ItalicRowInfo : AbstractPCBObjectRowInfo
        {
            protected EditSelectBoolComboBox _input;
            private readonly FontNameRowInfo fontNameRow;

            public ItalicRowInfo(PCBPropertyControl parent, FontNameRowInfo relative) : base(parent)
            {
                fontNameRow = relative;
            }

            public override UIElement CreateInputElement()
            {
                if (_input != null) return _input;
                // Item texts as the schematic detail panel's italic row shows them.
                _input = new EditSelectBoolComboBox { ItemTrueSource = LM.GetResource(LM.String.Str_Deteil), ItemFalseSource = LM.GetResource(LM.String.UndoStrFontStyleChange) };
                // Creates the font box if the font row has not been added yet, so the hook works
                // whichever row is added first.
                if (fontNameRow.CreateInputElement() is EditPcbFontComboBox font)
                    font.SelectedFontChanged += (a, b) => IsEnabled = !Text.IsVectorFont(font.SelectedFont);
                _input.SelectedBoolChanged += (a, b) => FixValue();
                return _input;
            }

            protected override void _readValue(IPCBDataCore core, PCBSelectedObjectDictionary objs)
            {
                if (objs.Keys.Count == 0) return;
                var values = objs.Objects.Select(o => o.SharedItalic).Distinct().ToList();
                // Mixed italic values show neither choice.
                _input.SelectedBool = values.Count == 1 ? values[0] : (bool?)null;
                // Disabled when any selected object uses a vector font, for example one vector
                // font and one other font.
                IsEnabled = !objs.Objects.Any(o => Text.IsVectorFont(o.SharedFontName)) && !ReadOnlyLibraryInSheet(core, objs);
            }

            protected override void _fixValue()
            {
                if (_parent.IsSameHashCode && _input.SelectedBool.HasValue)
                    _parent.DataCore.CommandManager.Commands.SetSelectedObjectsItalic.Exucecute(_input.SelectedBool.Value);
            }

            protected override BigInteger EnableItemBit => TextItemBit | DimensionItemBit;

            public override string Name => LM.GetResource(LM.String.Str_Italic);
        }

        /// <summary>Line thickness of the selected texts; taken only by vector fonts.</summary>
        public class TextLineThicknessRowInfo : AbstractPCBObjectRowInfo
        {
            protected EditThicknessComboBox _input;
            private readonly FontNameRowInfo fontNameRow;

            public TextLineThicknessRowInfo(PCBPropertyControl parent, FontNameRowInfo relative) : base(parent)
            {
                fontNameRow = relative;
            }

            public override UIElement CreateInputElement()
            {
                if (_input != null) return _input;
                _input = new EditThicknessComboBox { MinValue = 0 };
                // The box shows thickness in the panel's unit through GetUnitBind.
                _input.SetBinding(EditDuTextBox.CurrentUnitProperty, GetUnitBind());
                if (fontNameRow.CreateInputElement() is EditPcbFontComboBox font)
                    font.SelectedFontChanged += (a, b) => IsEnabled = Text.IsVectorFont(font.SelectedFont);
                _input.FixedValueChanged += (a, b) => FixValue();
                return _input;
            }

            protected override void _readValue(IPCBDataCore core, PCBSelectedObjectDictionary objs)
            {
                if (objs.Keys.Count == 0) return;
                var values = objs.Objects.Select(o => o.SharedTextLineThickness).Distinct().ToList();
                // Mixed thicknesses blank the box instead of showing one of them.
                if (values.Count == 1)
                    _input.FixedValue = values[0];
                else
                    _input.IsBlank = true;
                // Needs every object to use a vector font. With one vector font and one other
                // font, both this row and the italic row are disabled.
                IsEnabled = objs.Objects.All(o => Text.IsVectorFont(o.SharedFontName)) && !ReadOnlyLibraryInSheet(core, objs);
            }

            protected override void _fixValue()
            {
                if (_parent.IsSameHashCode && _input.FixedValue != null)
                    _parent.DataCore.CommandManager.Commands.SetSelectedObjectsTextLineThickness.Exucecute((long)_input.FixedValue);
            }

            /// <summary>
            /// Same mask as the font and italic rows.
            /// </summary>
            protected override BigInteger EnableItemBit => TextItemBit | DimensionItemBit;

            public override string Name => LM.GetResource(LM.String.Str_TextLineThickness);
        }
    }
}
