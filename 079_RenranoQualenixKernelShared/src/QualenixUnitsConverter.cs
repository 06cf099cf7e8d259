/*
 * Maps each QualenixUnits value to a scale. QualenixUnitsToMmFactor gives a millimetre-per-unit
 * factor, and ConvertToDu turns a length into a long through the UnitConverterD routines.
 */
using Renrano.QualenixKernel.Shared.Enums;
using Renrano.Utility;
using Renrano.Utility.Converter;

namespace Renrano.QualenixKernel.Shared
{
    public static class QualenixUnitsConverter
    {
        /// <summary>
        /// Returns how many millimetres one unit holds, so a length in mm is value × factor; 3 feet
        /// gives 3 × 304.8 = 914.4. kUserDefined returns the caller's factor, and any value not
        /// listed falls back to 1.0.
        /// </summary>
        public static double QualenixUnitsToMmFactor(QualenixUnits units, double user_defined_mm_per_unit = 1.0)
        {
            const double inch_to_mm = 25.4;
            const double micron_to_mm = 1.0 / 1000.0;
            const double m_to_mm = 1000.0;
            const double cm_to_mm = 10.0;
            const double ft_to_mm = 304.8;
            const double yd_to_mm = 914.4;
            const double km_to_mm = 1000000.0;
            const double mi_to_mm = 1609344.0; // 5280 * 304.8
            const double mil_to_mm = 0.0254;
            const double uin_to_mm = 0.0000254;

            switch (units)
            {
                case QualenixUnits.kMeters:
                    return m_to_mm;
                case QualenixUnits.kCentimeters:
                    return cm_to_mm;
                case QualenixUnits.kMillimeters:
                    return 1.0;
                case QualenixUnits.kFeet:
                    return ft_to_mm;
                case QualenixUnits.kInches:
                    return inch_to_mm;
                case QualenixUnits.kYards:
                    return yd_to_mm;
                case QualenixUnits.kKilometers:
                    return km_to_mm;
                case QualenixUnits.kMiles:
                    return mi_to_mm;
                case QualenixUnits.kMicrometers:
                    return micron_to_mm;
                case QualenixUnits.kMils:
                    return mil_to_mm;
                case QualenixUnits.kMicroInches:
                    return uin_to_mm;
                case QualenixUnits.kUserDefined:
                    return user_defined_mm_per_unit;
                default:
                    return 1.0;
            }
        }
        
        /// <summary>
        /// Metric units are scaled to millimetres and passed to Mm2Du. Imperial units are scaled to
        /// inches and passed to Inch2Du. Micrometres and mils have their own routines. For example,
        /// 1.5 m becomes Mm2Du(1500) and 2 ft becomes Inch2Du(24). Any value not listed throws
        /// UnsupportedOperationException rather than falling back.
        /// </summary>
        public static long ConvertToDu(QualenixUnits units, double value)
        {
            const double m_to_mm = 1000.0;
            const double cm_to_mm = 10.0;
            const double ft_to_inch = 12.0;
            // Despite its name, yd_to_mm is 36, the inches per yard, and the yard case multiplies
            // by it before calling Inch2Du.
            const double yd_to_mm = 36.0;
            const double km_to_mm = 1000000.0;
            // Likewise, mi_to_mm is inches per mile, and uin_to_mm is inches per micro-inch.
            const double mi_to_mm = 63360.0; // 5280 * 12
            const double uin_to_mm = 0.000001;

            switch (units)
            {
                // Here kUserDefined is always read as millimetres, unlike QualenixUnitsToMmFactor,
                // which applies a caller-supplied factor.
                case QualenixUnits.kUserDefined:
                    return UnitConverterD.Mm2Du(value);
                case QualenixUnits.kMeters:
                    return UnitConverterD.Mm2Du(value * m_to_mm);
                case QualenixUnits.kCentimeters:
                    return UnitConverterD.Mm2Du(value * cm_to_mm);
                case QualenixUnits.kMillimeters:
                    return UnitConverterD.Mm2Du(value);
                case QualenixUnits.kFeet:
                    return UnitConverterD.Inch2Du(value * ft_to_inch);
                case QualenixUnits.kInches:
                    return UnitConverterD.Inch2Du(value);
                case QualenixUnits.kYards:
                    return UnitConverterD.Inch2Du(value * yd_to_mm);
                case QualenixUnits.kKilometers:
                    return UnitConverterD.Mm2Du(value * km_to_mm);
                case QualenixUnits.kMiles:
                    return UnitConverterD.Inch2Du(value * mi_to_mm);
                case QualenixUnits.kMicrometers:
                    return UnitConverterD.Micron2Du(value);
                case QualenixUnits.kMils:
                    return UnitConverterD.Mil2Du(value);
                case QualenixUnits.kMicroInches:
                    return UnitConverterD.Inch2Du(value * uin_to_mm);
                default:
                    throw new UnsupportedOperationException();
            }
        }
    }
}
