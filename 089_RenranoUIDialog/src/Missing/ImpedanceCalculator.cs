using System;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Characteristic impedance of board tracks (in no file; PCBRouteDialog's impedance page calls it), by the closed
    /// forms of IPC-2141: surface microstrip, (asymmetric) stripline and their edge-coupled differential pairs. Lengths are
    /// in mm, impedances in ohms. A width or spacing that no value gives is answered with -1 (the dialog's failure case).
    /// </summary>
    internal static class ImpedanceCalculator
    {
        private const double NoSolution = -1d;

        public static double CalcZ0MicrostripLine(double epsilon_r, double h, double t, double w)
            => 87d / Math.Sqrt(epsilon_r + 1.41) * Math.Log(5.98 * h / (0.8 * w + t));

        /// <summary>h1, h2: the dielectric heights to the two planes; the nearer one is taken as the reference.</summary>
        public static double CalcZ0StripLine(double epsilon_r, double h1, double h2, double t, double w)
            => _strip_factor(epsilon_r, h1, h2, t) * Math.Log(1.9 * (2d * Math.Min(h1, h2) + t) / (0.8 * w + t));

        public static double CalcZDiffMicrostripLine(double epsilon_r, double h, double t, double w, double s)
            => 2d * CalcZ0MicrostripLine(epsilon_r, h, t, w) * (1d - 0.48 * Math.Exp(-0.96 * s / h));

        /// <summary>height: the dielectric height between the two planes.</summary>
        public static double CalcZDiffStripLine(double epsilon_r, double height, double t, double w, double s)
            => 2d * _z0_symmetric_strip(epsilon_r, height, t, w) * (1d - 0.347 * Math.Exp(-2.9 * s / height));

        /// <summary>The width that gives the impedance (w, the current width, is not needed by the closed form).</summary>
        public static double CalcWidthMicrostripLine(double epsilon_r, double h, double t, double w, double impedance)
            => _positive((5.98 * h / Math.Exp(impedance * Math.Sqrt(epsilon_r + 1.41) / 87d) - t) / 0.8);

        public static double CalcWidthStripLine(double epsilon_r, double h1, double h2, double t, double impedance)
            => _positive((1.9 * (2d * Math.Min(h1, h2) + t) / Math.Exp(impedance / _strip_factor(epsilon_r, h1, h2, t)) - t) / 0.8);

        public static double CalcWidthDiffMicrostripLine(double epsilon_r, double h, double t, double s, double impedance)
            => _solve_width(w => CalcZDiffMicrostripLine(epsilon_r, h, t, w, s), impedance);

        public static double CalcWidthDiffStripLine(double epsilon_r, double height, double t, double s, double impedance)
            => _solve_width(w => CalcZDiffStripLine(epsilon_r, height, t, w, s), impedance);

        public static double CalcSpaceDiffMicrostripLine(double epsilon_r, double h, double t, double w, double impedance)
            => _space(CalcZ0MicrostripLine(epsilon_r, h, t, w), impedance, 0.48, h / 0.96);

        public static double CalcSpaceDiffStripLine(double epsilon_r, double height, double t, double w, double impedance)
            => _space(_z0_symmetric_strip(epsilon_r, height, t, w), impedance, 0.347, height / 2.9);

        private static double _strip_factor(double epsilon_r, double h1, double h2, double t)
        {
            var near = Math.Min(h1, h2);
            return 80d / Math.Sqrt(epsilon_r) * (1d - near / (4d * (h1 + h2 + t)));
        }

        private static double _z0_symmetric_strip(double epsilon_r, double height, double t, double w)
            => 60d / Math.Sqrt(epsilon_r) * Math.Log(4d * height / (0.67 * Math.PI * (0.8 * w + t)));

        /// <summary>Zdiff = 2 Z0 (1 - k e^(-s / scale)) solved for s.</summary>
        private static double _space(double z0, double impedance, double k, double scale)
        {
            var ratio = (1d - impedance / (2d * z0)) / k;
            return ratio > 0d && ratio < 1d ? -scale * Math.Log(ratio) : NoSolution;
        }

        /// <summary>The width whose impedance is the given one: the impedance falls as the width grows (bisection over 1e-6 to 100 mm).</summary>
        private static double _solve_width(Func<double, double> impedance_of, double impedance)
        {
            double low = 1e-6, high = 100d;
            if (!(impedance_of(low) >= impedance && impedance_of(high) <= impedance))
                return NoSolution;
            for (int i = 0; i < 200 && high - low > 1e-9; i++)
            {
                var mid = (low + high) / 2d;
                if (impedance_of(mid) > impedance) low = mid; else high = mid;
            }
            return (low + high) / 2d;
        }

        private static double _positive(double value) => value > 0d && !double.IsNaN(value) ? value : NoSolution;
    }
}
