using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using Renrano.Data.Serialize.Config;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Colour drop-down of the object dialogs (089: measure ruler, net colours; 095: property rows). Its items are
    /// the automatic colour first (drawn in DefaultColor, the colour the environment gives the object) and then the
    /// program's palette (AbstractConfig.ColorPalette). Nothing selected is the transparent black FromArgb(0, 0, 0, 0).
    /// </summary>
    public class EditColorComboBox : ComboBoxBase
    {
        public static readonly DependencyProperty SelectedColorProperty = DependencyProperty.Register(
            nameof(SelectedColor), typeof(Color), typeof(EditColorComboBox),
            new FrameworkPropertyMetadata(Color.FromArgb(0, 0, 0, 0), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedColorChanged));

        public Color SelectedColor
        {
            get { return (Color)GetValue(SelectedColorProperty); }
            set { SetValue(SelectedColorProperty, value); }
        }

        public static readonly RoutedEvent SelectedColorChangedEvent = EventManager.RegisterRoutedEvent(
            nameof(SelectedColorChanged), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<Color>), typeof(EditColorComboBox));

        public event RoutedPropertyChangedEventHandler<Color> SelectedColorChanged
        {
            add { AddHandler(SelectedColorChangedEvent, value); }
            remove { RemoveHandler(SelectedColorChangedEvent, value); }
        }

        static void OnSelectedColorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var sender = (EditColorComboBox)d;
            sender._syncing = true;
            sender.SelectedColorNumber = ((Color)e.NewValue).ToUint();
            sender._syncing = false;
            sender.updatevisual();
            sender.RaiseEvent(new RoutedPropertyChangedEventArgs<Color>((Color)e.OldValue, (Color)e.NewValue, SelectedColorChangedEvent));
        }

        /// <summary>SelectedColor as 0xAARRGGBB, the form the objects store (089: polygon dialog binds it).</summary>
        public static readonly DependencyProperty SelectedColorNumberProperty = DependencyProperty.Register(
            nameof(SelectedColorNumber), typeof(uint), typeof(EditColorComboBox),
            new FrameworkPropertyMetadata(0u, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => { var c = (EditColorComboBox)d; if (!c._syncing) c.SelectedColor = ((uint)e.NewValue).ToColor(); }));

        public uint SelectedColorNumber
        {
            get { return (uint)GetValue(SelectedColorNumberProperty); }
            set { SetValue(SelectedColorNumberProperty, value); }
        }

        /// <summary>The colour value that stands for "automatic" (the environment's colour).</summary>
        public static readonly DependencyProperty AutomaticColorProperty = DependencyProperty.Register(
            nameof(AutomaticColor), typeof(Color), typeof(EditColorComboBox), new FrameworkPropertyMetadata(Colors.Black, (d, e) => ((EditColorComboBox)d).fillitems()));

        public Color AutomaticColor
        {
            get { return (Color)GetValue(AutomaticColorProperty); }
            set { SetValue(AutomaticColorProperty, value); }
        }

        /// <summary>The environment's colour (0xAARRGGBB) the automatic item is drawn in.</summary>
        public static readonly DependencyProperty DefaultColorProperty = DependencyProperty.Register(
            nameof(DefaultColor), typeof(uint), typeof(EditColorComboBox), new FrameworkPropertyMetadata(0u, (d, e) => ((EditColorComboBox)d).updatevisual()));

        public uint DefaultColor
        {
            get { return (uint)GetValue(DefaultColorProperty); }
            set { SetValue(DefaultColorProperty, value); }
        }

        /// <summary>The colour the closed box shows.</summary>
        public static readonly DependencyProperty ShowColorProperty = DependencyProperty.Register(
            nameof(ShowColor), typeof(Color), typeof(EditColorComboBox), new FrameworkPropertyMetadata(Colors.Transparent));

        public Color ShowColor
        {
            get { return (Color)GetValue(ShowColorProperty); }
            set { SetValue(ShowColorProperty, value); }
        }

        /// <summary>Whether the automatic colour is chosen.</summary>
        public bool IsDefaultColor => SelectedColor == AutomaticColor;

        bool _updating;
        bool _syncing;

        public EditColorComboBox()
        {
            var swatch = new FrameworkElementFactory(typeof(Rectangle));
            swatch.SetValue(Shape.StrokeProperty, Brushes.Gray);
            swatch.SetValue(FrameworkElement.HeightProperty, 14.0);
            swatch.SetValue(FrameworkElement.MinWidthProperty, 40.0);
            swatch.SetBinding(Shape.FillProperty, new System.Windows.Data.Binding(nameof(ColorItem.Brush)));
            ItemTemplate = new DataTemplate { VisualTree = swatch };
            Loaded += (a, b) => fillitems();
        }

        /// <summary>One entry: a palette colour, or the automatic one (drawn in the default colour).</summary>
        public class ColorItem
        {
            public Color Color { get; set; }
            public Brush Brush { get; set; }
        }

        void fillitems()
        {
            _updating = true;
            Items.Clear();
            Items.Add(new ColorItem { Color = AutomaticColor });
            foreach (var c in AbstractConfig.ColorPalette.Colors.Select(u => u.ToColor()).Distinct())
            {
                if (c != AutomaticColor) Items.Add(new ColorItem { Color = c, Brush = new SolidColorBrush(c) });
            }
            _updating = false;
            updatevisual();
        }

        void updatevisual()
        {
            if (Items.Count == 0) return;
            ((ColorItem)Items[0]).Brush = new SolidColorBrush(DefaultColor.ToColor());
            _updating = true;
            var item = Items.OfType<ColorItem>().FirstOrDefault(i => i.Color == SelectedColor);
            SelectedItem = item;
            if (item != null) ShowColor = item == Items[0] ? DefaultColor.ToColor() : item.Color;
            _updating = false;
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            if (!_updating && SelectedItem is ColorItem item) SelectedColor = item.Color;
            base.OnSelectionChanged(e);
        }
    }

    /// <summary>The colour drop-down of the schematic object dialogs (line, fill and text colours).</summary>
    public class EditSchematicObjectColorComboBox : EditColorComboBox
    {
    }

    /// <summary>The colour drop-down of the net colour rows (net colour dialog, PCB direction panel).</summary>
    public class EditObjectNetColorComboBox : EditColorComboBox
    {
    }
}
