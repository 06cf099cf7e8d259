using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Channel slider of the colour picker (089: R, G and B rows): 0 to 255, drawn as a ramp from black to the colour
    /// handed to SetColor; Draged is raised when the user lets go of the thumb.
    /// </summary>
    public class ColorSlider : Slider
    {
        public event RoutedEventHandler Draged;

        public ColorSlider()
        {
            Minimum = 0;
            Maximum = 255;
            AddHandler(Thumb.DragCompletedEvent, (DragCompletedEventHandler)((a, b) => Draged?.Invoke(this, new RoutedEventArgs())));
        }

        public void SetColor(uint color)
        {
            Background = new LinearGradientBrush(Colors.Black, color.ToColor(), 0);
        }
    }

    /// <summary>
    /// Intensity slider of the colour picker (089): it runs from black (0) through the colour handed to SetColor (the
    /// middle, 0.5) to white (1); GetDestColor gives the colour at the thumb as 0x00RRGGBB and DestColorChanged is
    /// raised when the user moves it.
    /// </summary>
    public class ColorGradationSlider : Slider
    {
        public static readonly RoutedEvent DestColorChangedEvent = EventManager.RegisterRoutedEvent(
            nameof(DestColorChanged), RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ColorGradationSlider));

        public event RoutedEventHandler DestColorChanged
        {
            add => AddHandler(DestColorChangedEvent, value);
            remove => RemoveHandler(DestColorChangedEvent, value);
        }

        uint _color;
        bool _setting;

        public ColorGradationSlider()
        {
            Orientation = Orientation.Vertical;
            Minimum = 0;
            Maximum = 1;
            Value = 0.5;
        }

        public void SetColor(uint color)
        {
            _color = color & 0xFFFFFF;
            _setting = true;
            Value = 0.5;
            _setting = false;
            var c = _color.ToColor();
            Background = new LinearGradientBrush(new GradientStopCollection
            {
                new GradientStop(Colors.White, 0), new GradientStop(c, 0.5), new GradientStop(Colors.Black, 1)
            }, 90);
        }

        /// <summary>The colour at the thumb: below the middle towards black, above it towards white.</summary>
        public uint GetDestColor()
        {
            var v = Value;
            uint channel(int shift)
            {
                double c = (_color >> shift) & 0xFF;
                var d = v <= 0.5 ? c * v * 2 : c + (255 - c) * (v - 0.5) * 2;
                return (uint)Math.Round(Math.Max(0, Math.Min(255, d))) << shift;
            }
            return channel(16) | channel(8) | channel(0);
        }

        protected override void OnValueChanged(double oldValue, double newValue)
        {
            base.OnValueChanged(oldValue, newValue);
            if (!_setting) RaiseEvent(new RoutedEventArgs(DestColorChangedEvent, this));
        }
    }

    /// <summary>The chosen colour's sample in the colour picker (089); Color is 0xAARRGGBB (no alpha = opaque).</summary>
    public class ColorRectangle : Border
    {
        uint _color;

        public uint Color
        {
            get => _color;
            set
            {
                _color = value;
                Background = new SolidColorBrush(value.ToColor());
            }
        }
    }
}
