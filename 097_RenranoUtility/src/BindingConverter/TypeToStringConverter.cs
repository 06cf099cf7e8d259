/*
 * Converts between strings and the program's setting types for WPF bindings, and one method
 * handles both directions. A string value is parsed into the type the binding asks for. A chain of
 * exact type checks does this, and each check calls a matching string extension such as
 * ToLineType. Other values come back as strings. A null value yields UnsetValue, and a string
 * bound to a target type with no matching branch throws NotSupportedException.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Data;

using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.Utility.BindingConverter
{
    /// <summary>
    /// The ValueConversion attribute only records types for tools, and the behaviour depends on the
    /// runtime type of the value.
    /// </summary>
    [ValueConversion(typeof(object), typeof(string))]
    public class TypeToStringConverter : IValueConverter
    {
        /// <summary>
        /// The value's runtime type picks the direction: a string is parsed toward targetType and
        /// anything else is formatted, so targetType matters only for string input.
        /// </summary>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // UnsetValue tells WPF that no value was produced, so the binding uses its fallback
            // instead of receiving null.
            if (value == null)
            {
                return DependencyProperty.UnsetValue;
            }

            // IsInstanceOfType checks the runtime type, so this branch runs for every string,
            // whichever way the binding is converting.
            if (typeof(string).IsInstanceOfType(value))
            {
                // Calling ToString on a string returns that same string, so str is the bound text
                // unchanged.
                var str = value.ToString();

                // targetType is compared by exact Type equality. A nullable target such as
                // LineType?, or any type not listed here, matches no branch and reaches the throw
                // below.
                if (typeof(Align).Equals(targetType))
                {
                    return str.ToAlignType();
                }

                if (typeof(LineType).Equals(targetType))
                {
                    return str.ToLineType();
                }

                if (typeof(FilledType).Equals(targetType))
                {
                    return str.ToFilledType();
                }

                if (typeof(CircleType).Equals(targetType))
                {
                    return str.ToCircleType();
                }

                if (typeof(UnitType).Equals(targetType))
                {
                    return str.ToUnitType();
                }

                if (typeof(MemoType).Equals(targetType))
                {
                    return str.ToMemoType();
                }

                if (typeof(ElectricType).Equals(targetType))
                {
                    return str.ToElectricType();
                }

                if (typeof(PinVisibleType).Equals(targetType))
                {
                    return str.ToPinVisibleType();
                }

                if (typeof(FontFamily).Equals(targetType))
                {
                    return str.ToDrawingFontFamily();
                }

                if (typeof(SymbolMarkType).Equals(targetType))
                {
                    return str.ToSymbolMarkType();
                }

                if (typeof(SymbolOriginType).Equals(targetType))
                {
                    return str.ToSymbolOriginType();
                }

                if (typeof(PadNoDirectionType).Equals(targetType))
                {
                    return str.ToPadNoDirectionType();
                }

                if (typeof(LengthDimensionType).Equals(targetType))
                {
                    return str.ToLengthDimensionType();
                }
                
                if (typeof(DimensionArrowAlignType).Equals(targetType))
                {
                    return str.ToDimensionArrowAlignType();
                }
                
                if (typeof(DimensionTextAngleType).Equals(targetType))
                {
                    return str.ToDimensionTextAngleType();
                }
                
                if (typeof(DimensionArrowType).Equals(targetType))
                {
                    return str.ToDimensionArrowType();
                }

                if (typeof(DimensionTextAlignType).Equals(targetType))
                {
                    return str.ToDimensionTextAlignType();
                }
                
                if (typeof(DimensionZeroSuppressionType).Equals(targetType))
                {
                    return str.ToDimensionZeroSuppressionType();
                }
                
                if (typeof(CircleDimensionType).Equals(targetType))
                {
                    return str.ToCircleDimensionType();
                }
                
                if (typeof(TargetPointType).Equals(targetType))
                {
                    return str.ToTargetPointType();
                }

                if (typeof(PadDimensionType).Equals(targetType))
                {
                    return str.ToPadDimensionType();
                }

                if (typeof(DrillMarkType).Equals(targetType))
                {
                    return str.ToDrillMarkType();
                }

                // For example, a string with targetType PCBItemType goes to ToPCBItemType, while
                // the same string with targetType GerberType goes to ToGerberType, so one
                // converter serves every listed property type.
                if (typeof(PCBItemType).Equals(targetType))
                {
                    return str.ToPCBItemType();
                }

                if (typeof(ZeroSuppressionType).Equals(targetType))
                {
                    return str.ToZeroSuppressionType();
                }

                if (typeof(SlotOutputType).Equals(targetType))
                {
                    return str.ToSlotOutputType();
                }

                if (typeof(ApertureType).Equals(targetType))
                {
                    return str.ToApertureType();
                }

                if (typeof(PartCoordinateType).Equals(targetType))
                {
                    return str.ToPartCoordinateType();
                }

                if (typeof(GerberType).Equals(targetType))
                {
                    return str.ToGerberType();
                }

                if (typeof(CoordinateRelationType).Equals(targetType))
                {
                    return str.ToCoordinateRelationType();
                }

                if (typeof(DrillChartPrintGroupType).Equals(targetType))
                {
                    return str.ToDrillChartPrintGroupType();
                }

                if (typeof(LineBrokenType).Equals(targetType))
                {
                    return str.ToLineBrokenType();
                }

                if (typeof(FourWayType).Equals(targetType))
                {
                    return str.ToFourWayType();
                }

                if (typeof(PortIOType).Equals(targetType))
                {
                    return str.ToPortIOType();
                }

                if (typeof(PortAlignType).Equals(targetType))
                {
                    return str.ToPortAlignType();
                }

                if (typeof(TearDropShapeType).Equals(targetType))
                {
                    return str.ToTearDropShapeType();
                }

                if (typeof(CopperLayerType).Equals(targetType))
                {
                    return str.ToCopperLayerType();
                }

                // No two branches name the same type and every test is exact, so branch order does
                // not change any result. A new type only needs a branch placed before the throw.
                if (typeof(EditType).Equals(targetType))
                {
                    return str.ToEditType();
                }

                if (typeof(FootPrintType).Equals(targetType))
                {
                    return str.ToFootPrintType();
                }

                if (typeof(SOLDAFENCheckType).Equals(targetType))
                {
                    return str.ToSOLDAFENCheckType();
                }

                if (typeof(DRCSchCheckType).Equals(targetType))
                {
                    return str.ToDRCSchCheckType();
                }

                if (typeof(DRCCheckType).Equals(targetType))
                {
                    return str.ToDRCCheckType();
                }

                if (typeof(MRCCheckType).Equals(targetType))
                {
                    return str.ToMRCCheckType();
                }

                if (typeof(FRCCheckType).Equals(targetType))
                {
                    return str.ToFRCCheckType();
                }

                if (typeof(ApprovedStatusType).Equals(targetType))
                {
                    return str.ToApprovedStatusType();
                }
                
                if (typeof(OnlineDRCType).Equals(targetType))
                {
                    return str.ToOnlineDRCType();
                }

                if (typeof(ElectricalPartType).Equals(targetType))
                {
                    return str.ToElectricalPartType();
                }

                if (typeof(MountType).Equals(targetType))
                {
                    return str.ToMountType();
                }

                if (typeof(UpdateType).Equals(targetType))
                {
                    return str.ToUpdateType();
                }

                if (typeof(MeasureType).Equals(targetType))
                {
                    return str.ToMeasureType();
                }

                if (typeof(FlipViewType).Equals(targetType))
                {
                    return str.ToFlipViewType();
                }

                if (typeof(ExtensionType).Equals(targetType))
                {
                    return str.ToExtensionType();
                }

                if (typeof(ConnectionInfoFilterType).Equals(targetType))
                {
                    return str.ToConnectionInfoFilterType();
                }

                if (typeof(PartInfoFilterType).Equals(targetType))
                {
                    return str.ToPartInfoFilterType();
                }

                // This is reached only for a string whose target type has no branch, so a binding
                // to an unlisted type throws instead of getting the raw string.
                throw new NotSupportedException();
            }

            if (value == (object)ElectricalPartType.None || value == (object)MountType.None)
            {
                return string.Empty;
            }

            // Non-string values are returned as their ToString text. For example, an enum value
            // becomes its member name.
            return value.ToString();
        }

        /// <summary>
        /// The value coming back from the target is usually a string, so Convert parses it toward
        /// targetType, which is here the source property type. A non-string value coming back is
        /// only formatted as text.
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return Convert(value, targetType, parameter, culture);
        }
    }

    /// <summary>
    /// Declares no members, so it behaves exactly like TypeToStringConverter in both directions.
    /// Only its ValueConversion attribute lists string to object.
    /// </summary>
    [ValueConversion(typeof(string), typeof(object))]
    public class StringToTypeConverter : TypeToStringConverter
    {
    }
}
