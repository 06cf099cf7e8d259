using System;
using System.Drawing;

namespace Renrano.OccConverter.Occ.Geom
{
    /// <summary>
    /// Represents the colors with the HSB coordination system.
    /// </summary>
    [Serializable]
    public struct HSBColor
    {
        /// <summary>
        /// The value for RedHue.
        /// </summary>
        public static readonly Angle RedHue = Angle.FromDegree(0.0);

        /// <summary>
        /// The value for GreenHue.
        /// </summary>
        public static readonly Angle GreenHue = Angle.FromDegree(120.0);

        /// <summary>
        /// The value for BlueHue.
        /// </summary>
        public static readonly Angle BlueHue = Angle.FromDegree(240.0);

        private Angle _hue;
        private Clamp _saturation;
        private Clamp _brightness;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="hue">Hue.</param>
        /// <param name="saturation">Saturation.</param>
        /// <param name="brightness">Brightness.</param>
        public HSBColor(Angle hue, double saturation, double brightness)
        {
            _hue = hue;
            _saturation = new Clamp(saturation);
            _brightness = new Clamp(brightness);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="hue">Hue.</param>
        public HSBColor(Angle hue) : this(hue, 1.0, 1.0)
        {

        }


        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="hue">Hue.</param>
        /// <param name="saturation">Saturation.</param>
        /// <param name="brightness">Brightness.</param>
        public HSBColor(double hue, double saturation, double brightness) : this(Angle.FromDegree(hue), saturation, brightness)
        {

        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="src"></param>
        public HSBColor(System.Drawing.Color src) : this(src.GetHue(), HsbSaturation(src), Math.Max(src.R, Math.Max(src.G, src.B)) / 255.0)
        {

        }

        private static double HsbSaturation(System.Drawing.Color src)
        {
            int max = Math.Max(src.R, Math.Max(src.G, src.B));
            int min = Math.Min(src.R, Math.Min(src.G, src.B));
            return max == 0 ? 0.0 : (max - min) / (double)max;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="src"></param>
        public HSBColor(Color3f src) : this(src.ToColor())
        {

        }

        /// <summary>
        /// Represents Hue.
        /// </summary>
        public Angle Hue
        {
            get
            {
                return _hue;
            }

            set
            {
                _hue = value;
            }
        }

        /// <summary>
        /// Represents Saturation.
        /// </summary>
        public double Saturation
        {
            get
            {
                return (double)_saturation;
            }
            set
            {
                // The Clamp field is updated through its Value rather than replaced.
                _saturation.Value = value;
            }
        }

        /// <summary>
        /// Represents Brightness.
        /// </summary>
        public double Brightness
        {
            get
            {
                return (double)_brightness;
            }
            set
            {
                _brightness.Value = value;
            }
        }

        /// <summary>
        /// Converts to color as Color3f.
        /// </summary>
        /// <returns></returns>
        public Color3f ToColor3f()
        {
            // Hue is split into six 60-degree sectors, and % 6 keeps i within 0..5 so one switch
            // case always assigns r, g and b. For example, 150 degrees gives i = 2 and f = 0.5.
            var i = (int)(_hue.UnsignedDegree / 60.0) % 6;
            // f is the position within the sector, from 0 at its start to just under 1 at its end.
            var f = (float)((_hue.UnsignedDegree / 60.0) - i);
            // p is the lowest channel level, which is 0 at full saturation and 1 at zero
            // saturation (grey).
            var p = (float)(1.0 - (double)_saturation);
            // q falls from 1 toward p as f rises, so it is used for the channel that fades out
            // across the sector.
            var q = (float)(1.0 - (f * (double)_saturation));
            // t rises from p toward 1 as f rises, so it is used for the channel that fades in
            // across the sector.
            var t = (float)(1.0 - (1.0 - f) * (double)_saturation);
            float r = 0f, g = 0f, b = 0f;
            switch (i)
            {
                // In each case one channel is full, one is at p and one moves between them. With
                // zero saturation every case yields r = g = b = 1.
                case 0: r = 1f; g = t; b = p; break;
                case 1: r = q; g = 1f; b = p; break;
                case 2: r = p; g = 1f; b = t; break;
                case 3: r = p; g = q; b = 1f; break;
                case 4: r = t; g = p; b = 1f; break;
                case 5: r = 1f; g = p; b = q; break;
            }

            // Brightness scales every channel last, so a brightness of 0 gives black whatever the
            // hue and saturation are.
            var v = (float)(double)_brightness;
            return new Color3f(v * r, v * g, v * b);
        }

        /// <summary>
        /// Converts to color as RGB.
        /// </summary>
        /// <returns></returns>
        public System.Drawing.Color ToColor()
        {
            return ToColor3f().ToColor();
        }

        /// <summary>
        /// Gets the HSBColor which represents a value between 0.0 ~ 1.0.
        /// </summary>
        /// <remarks>
        /// The returned color has 1.0 saturation and brightness.
        /// When 0.0 is passed as value, the returned color will be BlueHue.
        /// When 1.0 is passed as value, the returned color will be RedHue.
        /// The Brightness and saturation does not changed when passed value is changed.
        /// </remarks>
        /// <param name="value"></param>
        /// <returns></returns>
        public static HSBColor FromValue(Clamp value)
        {
            // Hue falls linearly from BlueHue to RedHue, passing through green rather than
            // magenta. For example, 0.5 gives 240 × 0.5 = 120 degrees, which is GreenHue.
            return new HSBColor(Angle.FromDegree(BlueHue.UnsignedDegree * (1.0 - (double)value)));
        }

        /// <summary>
        /// Gets the HSBColor which represents a value within the range.
        /// </summary>
        /// <remarks>
        /// The returned color has 1.0 saturation and brightness.
        /// When the start of the range is passed as value, the returned color will be BlueHue.
        /// When the end of the range is passed as value, the returned color will be RedHue.
        /// The Brightness and saturation does not changed when passed value is changed.
        /// </remarks>
        /// <param name="value"></param>
        /// <param name="range"></param>
        /// <returns></returns>
        public static HSBColor FromValue(double value, Range range)
        {
            // The value is first turned into a parameter over the range, so the start of the range
            // maps to blue and the end maps to red.
            return FromValue(range.ValueToParam(value));
        }
    }
}
