/*
 * Implements a color picker window in which a color wheel, red/green/blue sliders, a hex
 * color-code box, an intensity slider and a color item list all edit one shared color. That color
 * is held in the Red, Green and Blue fields. SelectedColor packs them into a uint for reading,
 * while its setter pushes a value to the intensity slider. Edits from any control end in
 * Reposition, which moves the wheel marker to match the current channels. The marker is placed by
 * GetColorPoint, and GetPointColor does the reverse mapping from a point back to a color.
 * Confirming goes through OKCommand, which commits the list's changed colors before closing.
 */
using System.ComponentModel;

using System.Windows;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Media;

using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.UserControlLibrary;
using System;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility;
using Renrano.Utility.Interface;
using Renrano.Utility.Extension;
using Renrano.Utility.Converter;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Interaction logic for ColorPickerDialog.xaml
    /// </summary>
    public partial class ColorPickerDialog : RenranoWindow, Renrano.Interface.UI.Dialog.IColorPickerDialog, INotifyPropertyChanged, Renrano.Utility.Interface.IColorPickerDialog
    {

        internal ObservableCollection<DestinationDialogViewModel.ColorItem> Colors { get; private set; }

        private int selectIndex;
        /// <summary>
        /// Reads the list control's current selection each time, not the selectIndex field, which
        /// only holds the starting index.
        /// </summary>
        int Renrano.Utility.Interface.IColorPickerDialog.SelectedIndex => ctlItems.SelectedIndex;


        /// <summary>
        /// True only between a press and release on the wheel canvas, so mouse moves without a
        /// pressed button are ignored.
        /// </summary>
        private bool isMouseDown = false;
        /// <summary>
        /// The wheel is a circle of radius 127 centred at (128,128) in CanvImage coordinates, so it
        /// spans 1 to 255 on each axis.
        /// </summary>
        private int ColorcircleSize = 127;
        private int colorCircleX = 128;
        private int colorCircleY = 128;

        public ColorPickerDialog() : base()
        {
            // InitializeComponent must run first because InitializeEvent attaches handlers to the
            // controls it creates.
            InitializeComponent();
            InitializeEvent();

            // Makes the window itself the binding source, so the XAML binds to Red, Green, Blue
            // and the commands.
            this.DataContext = this;
        }

        public ColorPickerDialog(int selectIndex, UInt32 defaultColor) : this()
        {
            // The index is only stored here and applied in ColorPickerDialog_Loaded, after the
            // list control has loaded.
            this.selectIndex = selectIndex;
            ctlItems.SetDefaultColor(defaultColor);

        }

        //EventHandlerの登録
        private void InitializeEvent()
        {
            OKCommand = new RoutedCommand(StringTable.GetString(76451), typeof(ColorPickerDialog));
            CancelCommand = new RoutedCommand(StringTable.GetString(76478), typeof(ColorPickerDialog));

            // OK runs only while CanFixColor allows it; its handler calls DoFixColor and ignores
            // the result.
            this.CommandBindings.Add(new CommandBinding(OKCommand, (a, b) => { DoFixColor(); }, CanFixColor));
            this.CommandBindings.Add(new CommandBinding(CancelCommand, (a, b) => { DoCancel(); }));

            // Typing in a channel box only moves the wheel marker once the box loses focus.
            ctlR.LostFocus += (a, b) => { Reposition(); };
            ctlG.LostFocus += (a, b) => { Reposition(); };
            ctlB.LostFocus += (a, b) => { Reposition(); };

            ctlRslider.Draged += (a, b) => { Reposition(); };
            ctlGslider.Draged += (a, b) => { Reposition(); };
            ctlBslider.Draged += (a, b) => { Reposition(); };

            ctlColorCode.LostFocus += ctlColorCode_LostFocus;
            ctlColorCode.KeyDown += ctlColorCode_KeyDown;

            ctlIntensitySlider.DestColorChanged += ctlIntensitySlider_DestColorChanged;
            this.KeyDown += ColorPickerDialog_KeyDown;
            ctlItems.SelectionChanged += ctlItems_SelectionChanged;

            this.Loaded += ColorPickerDialog_Loaded;
        }

        //カラーコードが更新された
        void ctlColorCode_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // Text that is not valid hexadecimal, or is too large for a uint, throws here; the
                // empty catch then leaves the color unchanged.
                var color = Uint_.ToColor(UInt32.Parse(ctlColorCode.Text, System.Globalization.NumberStyles.HexNumber));
                Red = color.R;
                Green = color.G;
                Blue = color.B;
                Reposition();
            }
            catch (Exception)
            {
            }
        }

        //カラーコードにてエンターが押された
        void ctlColorCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Does the same parsing as the LostFocus handler, but on Enter, so the color
                // applies without leaving the box.
                if (e.Key == Key.Enter)
                {
                    var color = Uint_.ToColor(UInt32.Parse(ctlColorCode.Text, System.Globalization.NumberStyles.HexNumber));
                    Red = color.R;
                    Green = color.G;
                    Blue = color.B;
                    Reposition();
                }
            }
            catch (Exception)
            {
            }
        }

        //Loaded
        void ColorPickerDialog_Loaded(object sender, RoutedEventArgs e)
        {
            ctlItems.StartUpSelect(selectIndex);
        }

        //選択色が変更された
        void ctlItems_SelectionChanged(object sender, RoutedEventArgs e)
        {
            // The list's color goes through the SelectedColor setter, which only passes it to the
            // intensity slider. The red, green and blue fields are not set here, so the Reposition
            // that follows works from their current values.
            SelectedColor = ctlItems.SelectedColor.ToUint();
            Reposition();
        }

        //falseで進む
        protected override bool IsSaveWindowSize => false;
        protected override bool IsSaveWindowPosition => false;

        //輝度が変更された
        void ctlIntensitySlider_DestColorChanged(object sender, RoutedEventArgs e)
        {
            // The slider's value is read as 0xRRGGBB. For example, 0x12AB05 gives Red 0x12, Green
            // 0xAB and Blue 0x05. Each channel setter refreshes the sliders and the code box on
            // its own.
            UInt32 c = ctlIntensitySlider.GetDestColor();
            Red = (byte)((c & 0xFF0000) >> 0x10);
            Green = (byte)((c & 0xFF00) >> 0x8);
            Blue = (byte)(c & 0xFF);
            // Writes the result back to the selected list item and the preview rectangle, keeping
            // them in step with the slider.
            ctlItems.SelectedColor = c.ToColor();
            ctlColorRectangle.Color = ctlItems.SelectedColor.ToUint();
        }

        void ColorPickerDialog_KeyDown(object sender, KeyEventArgs e)
        {
        }

        //DataContext　Colorと同値
        public const string RedProperty = "Red";
        private byte red;
        public byte Red
        {
            get
            {
                return red;
            }
            set
            {
                // Skipping equal values stops the refresh and the change notification when nothing
                // changed.
                if (value == red)
                {
                    return;
                }
                red = value;
                RefreshColorSliders();
                OnPropertyChanged(StringTable.GetString(76473));
            }
        }
        public const string GreenProperty = "Green";
        private byte green;
        public byte Green
        {
            get
            {
                return green;
            }
            set
            {
                if (value == green)
                {
                    return;
                }
                green = value;
                RefreshColorSliders();
                OnPropertyChanged(StringTable.GetString(76469));
            }
        }
        public const string BlueProperty = "Blue";
        private byte blue;
        public byte Blue
        {
            get
            {
                return blue;
            }
            set
            {
                if (value == blue)
                {
                    return;
                }
                blue = value;
                RefreshColorSliders();
                OnPropertyChanged(StringTable.GetString(76495));
            }
        }

        /// <summary>
        /// SelectedColor is rebuilt from the current fields, so after one channel changes the
        /// sliders show the new mix. The code box text is always six uppercase hex digits; for
        /// example, R 0x12, G 0xAB, B 0x05 gives "12AB05".
        /// </summary>
        void RefreshColorSliders()
        {

            ctlRslider.SetColor(SelectedColor);
            ctlGslider.SetColor(SelectedColor);
            ctlBslider.SetColor(SelectedColor);

            ctlColorCode.Text = ((Red << 16) + (Green << 8) + Blue).ToString("X6").ToUpper();

        }

        public const string ColorProperty = "Color";
        public UInt32 SelectedColor
        {
            get
            {
                // Alpha is always 0xFF, so any alpha in an incoming color is lost on the way back
                // out.
                return Color.FromArgb(0xFF, Red, Green, Blue).ToUint();
            }
            set
            {
                // The red, green and blue fields are not assigned in this setter.
                ctlIntensitySlider.SetColor(value);
                OnPropertyChanged(StringTable.GetString(76487));

            }
        }

        public RoutedCommand OKCommand { get; set; }

        public RoutedCommand CancelCommand { get; set; }

        protected void OnPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        /// <summary>
        /// Moving over the marker ellipse is handled like moving over the canvas, so a drag
        /// continues while the pointer is on the marker.
        /// </summary>
        void Ellipse_MouseMove(object sender, MouseEventArgs e)
        {
            CanvImage_MouseMove(sender, e);
        }

        private void CanvImage_MouseMove(object sender, MouseEventArgs e)
        {
            if (!isMouseDown)
            {
                return;
            }
            try
            {
                // The position is read from Mouse rather than from e, which lets
                // CanvImage_MouseDown pass null as the event args.
                Point mousePosition = System.Windows.Input.Mouse.GetPosition(CanvImage);
                int currentX = (int)mousePosition.X;
                int currentY = (int)mousePosition.Y;
                //距離を求める
                if (Renrano.Utility.Math.Instance.Diagonal(colorCircleX, colorCircleY, currentX, currentY, true) > ColorcircleSize)
                {
                    var rad = UnitConverterD.Du2Radian(Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(colorCircleX, colorCircleY, currentX, (colorCircleY - (currentY - colorCircleY))));
                    currentX = colorCircleX + (int)(System.Math.Cos(rad) * ColorcircleSize);
                    currentY = colorCircleY - (int)(System.Math.Sin(rad) * ColorcircleSize);
                }
                // The marker's top-left corner sits 3 units up and to the left of the chosen
                // point.
                ellipsePixel.SetValue(Canvas.LeftProperty, (double)(currentX - 3));
                ellipsePixel.SetValue(Canvas.TopProperty, (double)(currentY - 3));
                CanvImage.InvalidateVisual();

                var color = GetPointColor(currentX, currentY);
                SelectedColor = color.ToUint();
            }
            catch (Exception)
            {
            }
        }

        private void CanvImage_MouseDown(object sender, MouseButtonEventArgs e)
        {
            isMouseDown = true;
            // Picks the color under the pointer at once, so a click with no movement still selects
            // it.
            CanvImage_MouseMove(sender, null);
        }

        private void CanvImage_MouseUp(object sender, MouseButtonEventArgs e)
        {
            isMouseDown = false;
        }

        //色が更新された
        //位置も変更する
        private void Reposition()
        {
            // Derives the marker position from the current channels, then syncs the intensity
            // slider to the same color.
            var point = GetColorPoint(SelectedColor.ToColor());
            MovePointerDuringReposition((int)point.X, (int)point.Y);
            ctlIntensitySlider.SetColor(SelectedColor);
        }

        private void MovePointerDuringReposition(int i, int j)
        {
            ellipsePixel.SetValue(Canvas.LeftProperty, (double)(i - 3));
            ellipsePixel.SetValue(Canvas.TopProperty, (double)(j - 3));
            ellipsePixel.InvalidateVisual();
            CanvImage.InvalidateVisual();
        }


        /// <summary>
        /// Reduces a non-negative value into the range 0 to 59999999999 by repeated subtraction;
        /// negative values are returned unchanged.
        /// </summary>
        private long Snap60(long value)
        {
            while (value >= 60000000000)
            {
                value -= 60000000000;
            }
            return value;
        }

        private Color GetPointColor(int x, int y)
        {

            // Angle and distance use the same mirrored-y mapping as CanvImage_MouseMove. The
            // distance is a ratio to the radius, where 0 is the centre and 1 is the rim.
            var angle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(colorCircleX, colorCircleY, x, (colorCircleY - (y - colorCircleY)));
            var distance = (double)Renrano.Utility.Math.Instance.Diagonal(colorCircleX, colorCircleY, x, y, true) / ColorcircleSize;
            Color result = default(Color);
            if (distance > 1)
            {
                // A point beyond the rim yields default(Color), which is all zeros including
                // alpha.
                return result;
            }
            double valueP;
            double valueX;
            double inter;
            // The angle range is split into six sectors 60000000000 wide. In each sector one
            // channel is 255 and one channel is 255 minus distance*255. The third channel varies
            // within the sector and is scaled by distance. At distance 0 every branch gives white.
            // For example, angle 0 at distance 1 gives valueX 255 and inter 0, so the result is
            // pure red (255,0,0).
            if (angle < 60000000000)
            {
                valueP = 255;
                valueX = (1f - Snap60(angle) / 6e+10) * 255;
                inter = 255 - (valueX * distance);
                result = Color.FromArgb(0xFF, (byte)valueP, (byte)inter, (byte)(255 - (distance * 255)));
            }
            else if ((300000000000 < angle))
            {
                valueP = 255;
                valueX = Snap60(angle) / 6e+10 * 255;
                inter = 255 - (valueX * distance);
                result = Color.FromArgb(0xFF, (byte)valueP, (byte)(255 - (distance * 255)), (byte)inter);
            }
            else if (angle < 120000000000)
            {
                valueP = 255;
                valueX = Snap60(angle) / 6e+10 * 255;
                inter = 255 - (valueX * distance);
                result = Color.FromArgb(0xFF, (byte)inter, (byte)valueP, (byte)(255 - (distance * 255)));
            }
            else if (angle < 180000000000)
            {
                valueP = 255;
                valueX = (1 - Snap60(angle) / 6e+10) * 255;
                inter = 255 - (valueX * distance);
                result = Color.FromArgb(0xFF, (byte)(255 - (distance * 255)), (byte)valueP, (byte)inter);
            }
            else if (angle < 240000000000)
            {
                valueP = 255;
                valueX = Snap60(angle) / 6e+10 * 255;
                inter = 255 - (valueX * distance);
                result = Color.FromArgb(0xFF, (byte)(255 - (distance * 255)), (byte)inter, (byte)valueP);
            }
            else
            {
                valueP = 255;
                valueX = (1 - Snap60(angle) / 6e+10) * 255;
                inter = 255 - (valueX * distance);
                result = Color.FromArgb(0xFF, (byte)inter, (byte)(255 - (distance * 255)), (byte)valueP);
            }
            return result;
        }

        private Point GetColorPoint(Color color)
        {
            // Pure white maps to the centre. Returning early also avoids ar1 being zero below,
            // since the smallest channel can only be 255 when all three are.
            if (color.R == 0xFF && color.G == 0xFF && color.B == 0xFF)
            {
                return new Point(colorCircleX, colorCircleY);
            }
            double resultX = colorCircleX;
            double resultY = colorCircleY;
            // The largest channel, and then which of the other two is larger, chooses one of six
            // sectors; ties go to the earlier test. ar2 is the middle channel's shortfall from
            // 255, scaled by 1 - min/255. That places the angle within the sector, and the radius
            // shrinks by half the smallest channel (integer division).
            if (color.R >= color.G && color.R >= color.B)
            {
                if (color.G >= color.B)
                {
                    // Example: pure red (255,0,0) gives ar1 1 and ar2 1, so the angle is 0 and r
                    // is 127. The point is then (255,128), the rim spot that GetPointColor maps
                    // back to red.
                    var ar1 = 1 - (double)color.B / 255;
                    var ar2 = (255 - color.G) / ar1 / 255;
                    var rad = UnitConverterD.Du2Radian(6e+10 * (1 - ar2));
                    var r = ColorcircleSize - color.B / 2;
                    resultX = System.Math.Cos(rad) * r;
                    resultY = System.Math.Sin(rad) * r;
                }
                else
                {
                    var ar1 = 1 - (double)color.G / 255;
                    var ar2 = (255 - color.B) / ar1 / 255;
                    var rad = UnitConverterD.Du2Radian(6e+10 * ar2 + 3e+11);
                    var r = ColorcircleSize - color.G / 2;
                    resultX = System.Math.Cos(rad) * r;
                    resultY = System.Math.Sin(rad) * r;
                }
            }
            else if (color.G >= color.R && color.G >= color.B)
            {
                if (color.R >= color.B)
                {
                    var ar1 = 1 - (double)color.B / 255;
                    var ar2 = (255 - color.R) / ar1 / 255;
                    var rad = UnitConverterD.Du2Radian(6e+10 * ar2 + 6e+10);
                    var r = ColorcircleSize - color.B / 2;
                    resultX = System.Math.Cos(rad) * r;
                    resultY = System.Math.Sin(rad) * r;
                }
                else
                {
                    var ar1 = 1 - (double)color.R / 255;
                    var ar2 = (255 - color.B) / ar1 / 255;
                    var rad = UnitConverterD.Du2Radian(6e+10 * (1 - ar2) + 1.2e+11);
                    var r = ColorcircleSize - color.R / 2;
                    resultX = System.Math.Cos(rad) * r;
                    resultY = System.Math.Sin(rad) * r;
                }
            }
            else if (color.B >= color.R && color.B >= color.G)
            {
                if (color.G >= color.R)
                {
                    var ar1 = 1 - (double)color.R / 255;
                    var ar2 = (255 - color.G) / ar1 / 255;
                    var rad = UnitConverterD.Du2Radian(6e+10 * ar2 + 1.8e+11);
                    var r = ColorcircleSize - color.R / 2;
                    resultX = System.Math.Cos(rad) * r;
                    resultY = System.Math.Sin(rad) * r;
                }
                else
                {
                    var ar1 = 1 - (double)color.G / 255;
                    var ar2 = (255 - color.R) / ar1 / 255;
                    var rad = UnitConverterD.Du2Radian(6e+10 * (1 - ar2) + 2.4e+11);
                    var r = ColorcircleSize - color.G / 2;
                    resultX = System.Math.Cos(rad) * r;
                    resultY = System.Math.Sin(rad) * r;
                }
            }
            // resultX and resultY are relative to the centre with y pointing up, so y is
            // subtracted to convert to canvas coordinates.
            return new Point(colorCircleX + resultX, colorCircleY - resultY);
        }
        private void CanFixColor(object sender, CanExecuteRoutedEventArgs args)
        {
            // OK is enabled only when the list's selected index is at or beyond the count of its
            // Colors collection.
            args.CanExecute = (ctlItems.SelectedIndex >= ctlItems.Colors.Count);
        }

        public bool DoFixColor()
        {
            // Commits the list's changed colors before closing through the base DoOk.
            ctlItems.FixChangedColors();
            return base.DoOk();
        }

        public override bool DoOk()
        {
            // The override always returns false, so only the path through DoFixColor reaches the
            // base DoOk.
            return false;
        }

        //INotifyPropertyChange
        public event PropertyChangedEventHandler PropertyChanged;

        bool? Renrano.Interface.UI.IDialog.DialogResult
        {
            // Forwards the interface's DialogResult to the window's own property.
            get => base.DialogResult;
            set => base.DialogResult = value;
        }
    }
}
