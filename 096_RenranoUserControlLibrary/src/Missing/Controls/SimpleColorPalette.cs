/*
 * Builds a colour palette control. CreateDefaultPallets copies the configured lists from
 * AbstractConfig.ColorPalette into Colors and CustomColors, and createColorNavi rebuilds Content
 * as an option row above a uniform grid of 16x16 Border swatches. Each swatch or option calls
 * pick, which stores the index and colour, redraws the borders through showselection and raises
 * the bubbling SelectionChanged event. SelectedIndex counts over Colors and then CustomColors;
 * options use -1. Every rebuild replaces Content and refills _swatches, so the previous Border
 * objects are no longer shown.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.UserControlLibrary;
using Renrano.Interface.UserControlLibrary.Type;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Colour palette (089: colour select and colour picker dialogs; the four palettes of DefaultSimpleColorPalette.cs
    /// differ only in the options they hide). A grid of swatches, MAX_COLUMN a row: the program's palette
    /// (AbstractConfig.ColorPalette.Colors, or its solid colours) and then the user's own colours (CustomColors, which
    /// the picker edits; FixChangedColors stores them). SelectedIndex counts over Colors and then CustomColors. Above the
    /// grid, as the palette kind allows: the default colour (SetDefaultColor), the environment's colour and clear-off
    /// (both the unset colour 0), and adding a colour through the colour picker dialog.
    /// </summary>
    [FactoryProductClass(FactoryProductType.Common)]
    public class SimpleColorPalette : UserControl, ISimpleColorPalette
    {
        /// <summary>
        /// These flags are read only in createColorNavi, so an option row follows them only after a
        /// rebuild.
        /// </summary>
        protected virtual bool HideEnvironment => false;
        protected virtual bool IsClear => false;
        protected virtual bool HideDefault => false;
        protected virtual bool HideAddColor => false;
        /// <summary>Whether setting SelectedColor selects the swatch of that colour (else it recolours the selected own colour).</summary>
        protected virtual bool IsAutoSelectWhenColorChanged => true;

        public static readonly RoutedEvent SelectionChangedEvent = EventManager.RegisterRoutedEvent(
            nameof(SelectionChanged), RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(SimpleColorPalette));

        /// <summary>Raised when a swatch or option is picked (by the user or by StartUpSelect/SetDefaultColor).</summary>
        public event RoutedEventHandler SelectionChanged
        {
            add => AddHandler(SelectionChangedEvent, value);
            remove => RemoveHandler(SelectionChangedEvent, value);
        }

        ColorPaletteType _colorsPaletteType = ColorPaletteType.Colors;
        ColorPaletteType _customColorsPaletteType = ColorPaletteType.CustomColors;
        /// <summary>
        /// Both start as the zero colour, so the default option is transparent until
        /// SetDefaultColor runs.
        /// </summary>
        Color _selectedColor = Color.FromArgb(0, 0, 0, 0);
        uint _defaultColor;
        bool _showColorCode;
        /// <summary>
        /// Grid swatches only, in allcolors() order, so _swatches[i] is the swatch for
        /// SelectedIndex i; option buttons are not kept here.
        /// </summary>
        readonly List<Border> _swatches = new List<Border>();

        public SimpleColorPalette()
        {
            CreateDefaultPallets();
        }

        /// <summary>
        /// The constructor calls copy the settings lists, so edits to CustomColors reach the
        /// settings only through FixChangedColors.
        /// </summary>
        public ObservableCollection<uint> Colors { get; private set; } = new ObservableCollection<uint>();
        public ObservableCollection<uint> CustomColors { get; private set; } = new ObservableCollection<uint>();

        public ColorPaletteType ColorsPaletteType
        {
            get => _colorsPaletteType;
            // Setting either kind reloads both lists from the settings, dropping unsaved
            // own-colour edits.
            set { _colorsPaletteType = value; CreateDefaultPallets(); }
        }

        public ColorPaletteType CustomColorsPaletteType
        {
            get => _customColorsPaletteType;
            set { _customColorsPaletteType = value; CreateDefaultPallets(); }
        }

        public int MAX_COLUMN => 12;

        public int SelectedIndex { get; private set; } = -1;

        public Color SelectedColor
        {
            get => _selectedColor;
            set
            {
                _selectedColor = value;
                // With auto-select on, or a selection inside Colors (including -1), the colour is
                // looked up: Colors of 3 and CustomColors [A, B] make B index 4, and an absent
                // colour gives -1. Otherwise the selected own colour is replaced, e.g.
                // SelectedIndex 4 rewrites CustomColors[1]. No SelectionChanged is raised here.
                if (IsAutoSelectWhenColorChanged || SelectedIndex < Colors.Count)
                {
                    SelectedIndex = allcolors().IndexOf(value.ToUint());
                }
                else if (SelectedIndex - Colors.Count < CustomColors.Count)
                {
                    // Swatches copy their colour when built, so the grid must be rebuilt to show
                    // the new value.
                    CustomColors[SelectedIndex - Colors.Count] = value.ToUint();
                    createColorNavi();
                }
                showselection();
            }
        }

        public bool ShowColorCode
        {
            get => _showColorCode;
            set { _showColorCode = value; createColorNavi(); }
        }

        /// <summary>
        /// Any kind other than SolidColors or CustomColors gives the main Colors list; the
        /// settings' own collection is returned, not a copy.
        /// </summary>
        static ObservableCollection<uint> palette(ColorPaletteType type)
        {
            var config = AbstractConfig.ColorPalette;
            switch (type)
            {
                case ColorPaletteType.SolidColors: return config.SolidColors;
                case ColorPaletteType.CustomColors: return config.CustomColors;
                default: return config.Colors;
            }
        }

        List<uint> allcolors() => Colors.Concat(CustomColors).ToList();

        /// <summary>Takes the palette's colours from the settings again and rebuilds the swatches.</summary>
        public void CreateDefaultPallets()
        {
            // A missing settings list becomes an empty palette.
            Colors = new ObservableCollection<uint>(palette(ColorsPaletteType) ?? new ObservableCollection<uint>());
            CustomColors = new ObservableCollection<uint>(palette(CustomColorsPaletteType) ?? new ObservableCollection<uint>());
            createColorNavi();
        }

        /// <summary>Builds the swatches and the option row.</summary>
        public void createColorNavi()
        {
            var panel = new StackPanel();
            var options = new StackPanel { Orientation = Orientation.Horizontal };
            // Options pick with index -1, so no grid swatch is highlighted; the environment and
            // clear options both select colour 0.
            if (!HideDefault) options.Children.Add(option(_defaultColor.ToColor(), () => pick(-1, _defaultColor.ToColor())));
            if (!HideEnvironment) options.Children.Add(option(Color.FromArgb(0, 0, 0, 0), () => pick(-1, Color.FromArgb(0, 0, 0, 0))));
            if (IsClear) options.Children.Add(option(Color.FromArgb(0, 0, 0, 0), () => pick(-1, Color.FromArgb(0, 0, 0, 0))));
            if (!HideAddColor)
            {
                var add = new Button { Content = LM.GetResource(LM.String.Str_Add), Margin = new Thickness(1) };
                add.Click += (a, b) => addcolor();
                options.Children.Add(add);
            }
            // The option row is left out when every option is hidden.
            if (options.Children.Count > 0) panel.Children.Add(options);
            var grid = new UniformGrid { Columns = MAX_COLUMN };
            _swatches.Clear();
            var colors = allcolors();
            for (int i = 0; i < colors.Count; i++)
            {
                // A for loop shares one variable across iterations, so each lambda needs its own
                // copy of the index.
                var index = i;
                var color = colors[i].ToColor();
                var swatch = option(color, () => pick(index, color));
                // Eight uppercase hex digits of the stored uint, e.g. 0xFF00FF00 gives
                // "#FF00FF00".
                if (ShowColorCode) swatch.ToolTip = "#" + colors[i].ToString("X8");
                _swatches.Add(swatch);
                grid.Children.Add(swatch);
            }
            panel.Children.Add(grid);
            Content = panel;
            // New swatches are drawn gray, so the highlight for the current SelectedIndex is
            // applied again.
            showselection();
        }

        Border option(Color color, Action onpick)
        {
            var border = new Border
            {
                Width = 16, Height = 16, Margin = new Thickness(1),
                Background = new SolidColorBrush(color), BorderBrush = Brushes.Gray, BorderThickness = new Thickness(1)
            };
            border.MouseLeftButtonUp += (a, b) => onpick();
            return border;
        }

        void pick(int index, Color color)
        {
            SelectedIndex = index;
            _selectedColor = color;
            showselection();
            RaiseEvent(new RoutedEventArgs(SelectionChangedEvent, this));
        }

        void showselection()
        {
            for (int i = 0; i < _swatches.Count; i++)
            {
                // The selected swatch gets a black 2-pixel border; an index of -1 or past the end
                // highlights none.
                _swatches[i].BorderBrush = i == SelectedIndex ? Brushes.Black : Brushes.Gray;
                _swatches[i].BorderThickness = new Thickness(i == SelectedIndex ? 2 : 1);
            }
        }

        void addcolor()
        {
            var dialog = CreateDialog();
            // A colour is added only when the dialog returns true and is a colour picker; a cancel
            // leaves the palette unchanged.
            if (dialog.ShowDialog() == true && dialog is Renrano.Interface.UI.Dialog.IColorPickerDialog picker)
            {
                CustomColors.Add(picker.SelectedColor);
                FixChangedColors();
                createColorNavi();
                // The new colour is last in allcolors: 3 palette colours and now 3 own colours
                // give index 5. pick runs after the rebuild so the highlight lands on the new
                // swatch.
                pick(Colors.Count + CustomColors.Count - 1, picker.SelectedColor.ToColor());
            }
        }

        /// <summary>The colour picker dialog, opened on the selected swatch.</summary>
        public IDialog CreateDialog() => Renrano.Interface.RenranoModule.UIDialog.CreateColorPickerDialog(SelectedIndex, SelectedColor.ToUint());

        /// <summary>Stores the own colours edited in the palette in the settings.</summary>
        public void FixChangedColors()
        {
            // Clears and refills the settings' collection in place rather than replacing it.
            var stored = palette(CustomColorsPaletteType);
            if (stored == null) return;
            stored.Clear();
            foreach (var c in CustomColors) stored.Add(c);
        }

        public void LostMouseBorder()
        {
            showselection();
        }

        /// <summary>The default option's colour; the swatch of that colour is selected.</summary>
        public void SetDefaultColor(uint color)
        {
            _defaultColor = color;
            createColorNavi();
            // The rebuild shows the new default option; the first swatch of that colour is then
            // selected, or -1 when none matches, and SelectionChanged is raised either way.
            var index = allcolors().IndexOf(color);
            pick(index, color.ToColor());
        }

        public void StartUpSelect(int index)
        {
            var colors = allcolors();
            // An index outside the grid is ignored and raises no event.
            if (index >= 0 && index < colors.Count) pick(index, colors[index].ToColor());
        }

        public void UnSelectBorder()
        {
            // Removes the highlight only visually; SelectedIndex is restored, so the next
            // showselection, e.g. from LostMouseBorder, draws it again.
            var index = SelectedIndex;
            SelectedIndex = -1;
            showselection();
            SelectedIndex = index;
        }
    }
}
