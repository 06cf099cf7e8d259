using Renrano.Utility.Converter;
using Renrano.Utility.Print;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Printing;
using System.Windows.Data;

namespace Renrano.UI.Dialog.PrintDialogConverters
{
    /// <summary>
    /// This converter turns a printer paper size into the text shown in the print dialog. A
    /// PageMediaSize gets its localized name from the table plus its size in millimetres. A
    /// PaperSize gets its own name and millimetre size, and anything else gets the generic Unknown
    /// label. It is meant for one-way bindings only.
    /// </summary>
    public class PageMediaSize2StringConverter : IValueConverter
    {
        /// <summary>
        /// This table maps each known print-schema size name to its localized display name. Being
        /// static, it is filled once, when the class is first used, so every string is fetched at
        /// that moment. If the UI language changes later, the old names stay until the process
        /// restarts. Every instance of the converter shares it, and nothing writes to it after
        /// initialization. The order of the entries does not matter, but each key may appear only
        /// once, because a duplicate key makes the collection initializer throw and the type fails
        /// to initialize.
        /// </summary>
        private static Dictionary<PageMediaSizeName?, string> phn = new Dictionary<PageMediaSizeName?, string>
        {
            { PageMediaSizeName.Unknown, ResourceLookup.GetResource((ResourceLookup.String)919) },
            { PageMediaSizeName.ISOA0, ResourceLookup.GetResource((ResourceLookup.String)749) },
            { PageMediaSizeName.ISOA1, ResourceLookup.GetResource((ResourceLookup.String)750) },
            { PageMediaSizeName.ISOA10, ResourceLookup.GetResource((ResourceLookup.String)751) },
            { PageMediaSizeName.ISOA2, ResourceLookup.GetResource((ResourceLookup.String)752) },
            { PageMediaSizeName.ISOA3, ResourceLookup.GetResource((ResourceLookup.String)753) },
            { PageMediaSizeName.ISOA3Rotated, ResourceLookup.GetResource((ResourceLookup.String)755) },
            { PageMediaSizeName.ISOA3Extra, ResourceLookup.GetResource((ResourceLookup.String)754) },
            { PageMediaSizeName.ISOA4, ResourceLookup.GetResource((ResourceLookup.String)756) },
            { PageMediaSizeName.ISOA4Rotated, ResourceLookup.GetResource((ResourceLookup.String)758) },
            { PageMediaSizeName.ISOA4Extra, ResourceLookup.GetResource((ResourceLookup.String)757) },
            { PageMediaSizeName.ISOA5, ResourceLookup.GetResource((ResourceLookup.String)759) },
            { PageMediaSizeName.ISOA5Rotated, ResourceLookup.GetResource((ResourceLookup.String)761) },
            { PageMediaSizeName.ISOA5Extra, ResourceLookup.GetResource((ResourceLookup.String)760) },
            { PageMediaSizeName.ISOA6, ResourceLookup.GetResource((ResourceLookup.String)762) },
            { PageMediaSizeName.ISOA6Rotated, ResourceLookup.GetResource((ResourceLookup.String)763) },
            { PageMediaSizeName.ISOA7, ResourceLookup.GetResource((ResourceLookup.String)764) },
            { PageMediaSizeName.ISOA8, ResourceLookup.GetResource((ResourceLookup.String)765) },
            { PageMediaSizeName.ISOA9, ResourceLookup.GetResource((ResourceLookup.String)766) },
            { PageMediaSizeName.ISOB0, ResourceLookup.GetResource((ResourceLookup.String)767) },
            { PageMediaSizeName.ISOB1, ResourceLookup.GetResource((ResourceLookup.String)768) },
            { PageMediaSizeName.ISOB10, ResourceLookup.GetResource((ResourceLookup.String)769) },
            { PageMediaSizeName.ISOB2, ResourceLookup.GetResource((ResourceLookup.String)770) },
            { PageMediaSizeName.ISOB3, ResourceLookup.GetResource((ResourceLookup.String)771) },
            { PageMediaSizeName.ISOB4, ResourceLookup.GetResource((ResourceLookup.String)772) },
            { PageMediaSizeName.ISOB4Envelope, ResourceLookup.GetResource((ResourceLookup.String)773) },
            { PageMediaSizeName.ISOB5Envelope, ResourceLookup.GetResource((ResourceLookup.String)774) },
            { PageMediaSizeName.ISOB5Extra, ResourceLookup.GetResource((ResourceLookup.String)775) },
            { PageMediaSizeName.ISOB7, ResourceLookup.GetResource((ResourceLookup.String)776) },
            { PageMediaSizeName.ISOB8, ResourceLookup.GetResource((ResourceLookup.String)777) },
            { PageMediaSizeName.ISOB9, ResourceLookup.GetResource((ResourceLookup.String)778) },
            { PageMediaSizeName.ISOC0, ResourceLookup.GetResource((ResourceLookup.String)779) },
            { PageMediaSizeName.ISOC1, ResourceLookup.GetResource((ResourceLookup.String)780) },
            { PageMediaSizeName.ISOC10, ResourceLookup.GetResource((ResourceLookup.String)781) },
            { PageMediaSizeName.ISOC2, ResourceLookup.GetResource((ResourceLookup.String)782) },
            { PageMediaSizeName.ISOC3, ResourceLookup.GetResource((ResourceLookup.String)783) },
            { PageMediaSizeName.ISOC3Envelope, ResourceLookup.GetResource((ResourceLookup.String)784) },
            { PageMediaSizeName.ISOC4, ResourceLookup.GetResource((ResourceLookup.String)785) },
            { PageMediaSizeName.ISOC4Envelope, ResourceLookup.GetResource((ResourceLookup.String)786) },
            { PageMediaSizeName.ISOC5, ResourceLookup.GetResource((ResourceLookup.String)787) },
            { PageMediaSizeName.ISOC5Envelope, ResourceLookup.GetResource((ResourceLookup.String)788) },
            { PageMediaSizeName.ISOC6, ResourceLookup.GetResource((ResourceLookup.String)789) },
            { PageMediaSizeName.ISOC6Envelope, ResourceLookup.GetResource((ResourceLookup.String)791) },
            { PageMediaSizeName.ISOC6C5Envelope, ResourceLookup.GetResource((ResourceLookup.String)790) },
            { PageMediaSizeName.ISOC7, ResourceLookup.GetResource((ResourceLookup.String)792) },
            { PageMediaSizeName.ISOC8, ResourceLookup.GetResource((ResourceLookup.String)793) },
            { PageMediaSizeName.ISOC9, ResourceLookup.GetResource((ResourceLookup.String)794) },
            { PageMediaSizeName.ISODLEnvelope, ResourceLookup.GetResource((ResourceLookup.String)795) },
            { PageMediaSizeName.ISODLEnvelopeRotated, ResourceLookup.GetResource((ResourceLookup.String)796) },
            { PageMediaSizeName.ISOSRA3, ResourceLookup.GetResource((ResourceLookup.String)797) },
            { PageMediaSizeName.JapanQuadrupleHagakiPostcard, ResourceLookup.GetResource((ResourceLookup.String)812) },
            { PageMediaSizeName.JISB0, ResourceLookup.GetResource((ResourceLookup.String)820) },
            { PageMediaSizeName.JISB1, ResourceLookup.GetResource((ResourceLookup.String)821) },
            { PageMediaSizeName.JISB10, ResourceLookup.GetResource((ResourceLookup.String)822) },
            { PageMediaSizeName.JISB2, ResourceLookup.GetResource((ResourceLookup.String)823) },
            { PageMediaSizeName.JISB3, ResourceLookup.GetResource((ResourceLookup.String)824) },
            { PageMediaSizeName.JISB4, ResourceLookup.GetResource((ResourceLookup.String)825) },
            { PageMediaSizeName.JISB4Rotated, ResourceLookup.GetResource((ResourceLookup.String)826) },
            { PageMediaSizeName.JISB5, ResourceLookup.GetResource((ResourceLookup.String)827) },
            { PageMediaSizeName.JISB5Rotated, ResourceLookup.GetResource((ResourceLookup.String)828) },
            { PageMediaSizeName.JISB6, ResourceLookup.GetResource((ResourceLookup.String)829) },
            { PageMediaSizeName.JISB6Rotated, ResourceLookup.GetResource((ResourceLookup.String)830) },
            { PageMediaSizeName.JISB7, ResourceLookup.GetResource((ResourceLookup.String)831) },
            { PageMediaSizeName.JISB8, ResourceLookup.GetResource((ResourceLookup.String)832) },
            { PageMediaSizeName.JISB9, ResourceLookup.GetResource((ResourceLookup.String)833) },
            { PageMediaSizeName.JapanChou3Envelope, ResourceLookup.GetResource((ResourceLookup.String)799) },
            { PageMediaSizeName.JapanChou3EnvelopeRotated, ResourceLookup.GetResource((ResourceLookup.String)800) },
            { PageMediaSizeName.JapanChou4Envelope, ResourceLookup.GetResource((ResourceLookup.String)801) },
            { PageMediaSizeName.JapanChou4EnvelopeRotated, ResourceLookup.GetResource((ResourceLookup.String)802) },
            { PageMediaSizeName.JapanHagakiPostcard, ResourceLookup.GetResource((ResourceLookup.String)805) },
            { PageMediaSizeName.JapanHagakiPostcardRotated, ResourceLookup.GetResource((ResourceLookup.String)806) },
            { PageMediaSizeName.JapanKaku2Envelope, ResourceLookup.GetResource((ResourceLookup.String)807) },
            { PageMediaSizeName.JapanKaku2EnvelopeRotated, ResourceLookup.GetResource((ResourceLookup.String)808) },
            { PageMediaSizeName.JapanKaku3Envelope, ResourceLookup.GetResource((ResourceLookup.String)809) },
            { PageMediaSizeName.JapanKaku3EnvelopeRotated, ResourceLookup.GetResource((ResourceLookup.String)810) },
            { PageMediaSizeName.JapanYou4Envelope, ResourceLookup.GetResource((ResourceLookup.String)816) },
            { PageMediaSizeName.NorthAmerica10x11, ResourceLookup.GetResource((ResourceLookup.String)834) },
            { PageMediaSizeName.NorthAmerica10x14, ResourceLookup.GetResource((ResourceLookup.String)836) },
            { PageMediaSizeName.NorthAmerica11x17, ResourceLookup.GetResource((ResourceLookup.String)837) },
            { PageMediaSizeName.NorthAmerica9x11, ResourceLookup.GetResource((ResourceLookup.String)843) },
            { PageMediaSizeName.NorthAmericaArchitectureASheet, ResourceLookup.GetResource((ResourceLookup.String)844) },
            { PageMediaSizeName.NorthAmericaArchitectureBSheet, ResourceLookup.GetResource((ResourceLookup.String)845) },
            { PageMediaSizeName.NorthAmericaArchitectureCSheet, ResourceLookup.GetResource((ResourceLookup.String)846) },
            { PageMediaSizeName.NorthAmericaArchitectureDSheet, ResourceLookup.GetResource((ResourceLookup.String)847) },
            { PageMediaSizeName.NorthAmericaArchitectureESheet, ResourceLookup.GetResource((ResourceLookup.String)848) },
            { PageMediaSizeName.NorthAmericaCSheet, ResourceLookup.GetResource((ResourceLookup.String)849) },
            { PageMediaSizeName.NorthAmericaDSheet, ResourceLookup.GetResource((ResourceLookup.String)850) },
            { PageMediaSizeName.NorthAmericaESheet, ResourceLookup.GetResource((ResourceLookup.String)851) },
            { PageMediaSizeName.NorthAmericaExecutive, ResourceLookup.GetResource((ResourceLookup.String)852) },
            { PageMediaSizeName.NorthAmericaGermanLegalFanfold, ResourceLookup.GetResource((ResourceLookup.String)853) },
            { PageMediaSizeName.NorthAmericaGermanStandardFanfold, ResourceLookup.GetResource((ResourceLookup.String)854) },
            { PageMediaSizeName.NorthAmericaLegal, ResourceLookup.GetResource((ResourceLookup.String)855) },
            { PageMediaSizeName.NorthAmericaLegalExtra, ResourceLookup.GetResource((ResourceLookup.String)856) },
            { PageMediaSizeName.NorthAmericaLetter, ResourceLookup.GetResource((ResourceLookup.String)857) },
            { PageMediaSizeName.NorthAmericaLetterRotated, ResourceLookup.GetResource((ResourceLookup.String)860) },
            { PageMediaSizeName.NorthAmericaLetterExtra, ResourceLookup.GetResource((ResourceLookup.String)858) },
            { PageMediaSizeName.NorthAmericaLetterPlus, ResourceLookup.GetResource((ResourceLookup.String)859) },
            { PageMediaSizeName.NorthAmericaMonarchEnvelope, ResourceLookup.GetResource((ResourceLookup.String)861) },
            { PageMediaSizeName.NorthAmericaNote, ResourceLookup.GetResource((ResourceLookup.String)862) },
            { PageMediaSizeName.NorthAmericaNumber10Envelope, ResourceLookup.GetResource((ResourceLookup.String)863) },
            { PageMediaSizeName.NorthAmericaNumber10EnvelopeRotated, ResourceLookup.GetResource((ResourceLookup.String)864) },
            { PageMediaSizeName.NorthAmericaNumber9Envelope, ResourceLookup.GetResource((ResourceLookup.String)868) },
            { PageMediaSizeName.NorthAmericaNumber11Envelope, ResourceLookup.GetResource((ResourceLookup.String)865) },
            { PageMediaSizeName.NorthAmericaNumber12Envelope, ResourceLookup.GetResource((ResourceLookup.String)866) },
            { PageMediaSizeName.NorthAmericaNumber14Envelope, ResourceLookup.GetResource((ResourceLookup.String)867) },
            { PageMediaSizeName.NorthAmericaPersonalEnvelope, ResourceLookup.GetResource((ResourceLookup.String)869) },
            { PageMediaSizeName.NorthAmericaQuarto, ResourceLookup.GetResource((ResourceLookup.String)870) },
            { PageMediaSizeName.NorthAmericaStatement, ResourceLookup.GetResource((ResourceLookup.String)871) },
            { PageMediaSizeName.NorthAmericaSuperA, ResourceLookup.GetResource((ResourceLookup.String)872) },
            { PageMediaSizeName.NorthAmericaSuperB, ResourceLookup.GetResource((ResourceLookup.String)873) },
            { PageMediaSizeName.NorthAmericaTabloid, ResourceLookup.GetResource((ResourceLookup.String)874) },
            { PageMediaSizeName.NorthAmericaTabloidExtra, ResourceLookup.GetResource((ResourceLookup.String)875) },
            { PageMediaSizeName.OtherMetricA4Plus, ResourceLookup.GetResource((ResourceLookup.String)877) },
            { PageMediaSizeName.OtherMetricA3Plus, ResourceLookup.GetResource((ResourceLookup.String)876) },
            { PageMediaSizeName.OtherMetricFolio, ResourceLookup.GetResource((ResourceLookup.String)878) },
            { PageMediaSizeName.OtherMetricInviteEnvelope, ResourceLookup.GetResource((ResourceLookup.String)879) },
            { PageMediaSizeName.OtherMetricItalianEnvelope, ResourceLookup.GetResource((ResourceLookup.String)880) },
            { PageMediaSizeName.PRC1Envelope, ResourceLookup.GetResource((ResourceLookup.String)885) },
            { PageMediaSizeName.PRC1EnvelopeRotated, ResourceLookup.GetResource((ResourceLookup.String)886) },
            { PageMediaSizeName.PRC10Envelope, ResourceLookup.GetResource((ResourceLookup.String)881) },
            { PageMediaSizeName.PRC10EnvelopeRotated, ResourceLookup.GetResource((ResourceLookup.String)882) },
            { PageMediaSizeName.PRC16K, ResourceLookup.GetResource((ResourceLookup.String)883) },
            { PageMediaSizeName.PRC16KRotated, ResourceLookup.GetResource((ResourceLookup.String)884) },
            { PageMediaSizeName.PRC2Envelope, ResourceLookup.GetResource((ResourceLookup.String)887) },
            { PageMediaSizeName.PRC2EnvelopeRotated, ResourceLookup.GetResource((ResourceLookup.String)888) },
            { PageMediaSizeName.PRC32K, ResourceLookup.GetResource((ResourceLookup.String)889) },
            { PageMediaSizeName.PRC32KRotated, ResourceLookup.GetResource((ResourceLookup.String)891) },
            { PageMediaSizeName.PRC32KBig, ResourceLookup.GetResource((ResourceLookup.String)890) },
            { PageMediaSizeName.PRC3Envelope, ResourceLookup.GetResource((ResourceLookup.String)892) },
            { PageMediaSizeName.PRC3EnvelopeRotated, ResourceLookup.GetResource((ResourceLookup.String)893) },
            { PageMediaSizeName.PRC4Envelope, ResourceLookup.GetResource((ResourceLookup.String)894) },
            { PageMediaSizeName.PRC4EnvelopeRotated, ResourceLookup.GetResource((ResourceLookup.String)895) },
            { PageMediaSizeName.PRC5Envelope, ResourceLookup.GetResource((ResourceLookup.String)896) },
            { PageMediaSizeName.PRC5EnvelopeRotated, ResourceLookup.GetResource((ResourceLookup.String)897) },
            { PageMediaSizeName.PRC6Envelope, ResourceLookup.GetResource((ResourceLookup.String)898) },
            { PageMediaSizeName.PRC6EnvelopeRotated, ResourceLookup.GetResource((ResourceLookup.String)899) },
            { PageMediaSizeName.PRC7Envelope, ResourceLookup.GetResource((ResourceLookup.String)900) },
            { PageMediaSizeName.PRC7EnvelopeRotated, ResourceLookup.GetResource((ResourceLookup.String)901) },
            { PageMediaSizeName.PRC8Envelope, ResourceLookup.GetResource((ResourceLookup.String)902) },
            { PageMediaSizeName.PRC8EnvelopeRotated, ResourceLookup.GetResource((ResourceLookup.String)903) },
            { PageMediaSizeName.PRC9Envelope, ResourceLookup.GetResource((ResourceLookup.String)904) },
            { PageMediaSizeName.PRC9EnvelopeRotated, ResourceLookup.GetResource((ResourceLookup.String)905) },
            { PageMediaSizeName.Roll04Inch, ResourceLookup.GetResource((ResourceLookup.String)906) },
            { PageMediaSizeName.Roll06Inch, ResourceLookup.GetResource((ResourceLookup.String)907) },
            { PageMediaSizeName.Roll08Inch, ResourceLookup.GetResource((ResourceLookup.String)908) },
            { PageMediaSizeName.Roll12Inch, ResourceLookup.GetResource((ResourceLookup.String)909) },
            { PageMediaSizeName.Roll15Inch, ResourceLookup.GetResource((ResourceLookup.String)910) },
            { PageMediaSizeName.Roll18Inch, ResourceLookup.GetResource((ResourceLookup.String)911) },
            { PageMediaSizeName.Roll22Inch, ResourceLookup.GetResource((ResourceLookup.String)912) },
            { PageMediaSizeName.Roll24Inch, ResourceLookup.GetResource((ResourceLookup.String)913) },
            { PageMediaSizeName.Roll30Inch, ResourceLookup.GetResource((ResourceLookup.String)914) },
            { PageMediaSizeName.Roll36Inch, ResourceLookup.GetResource((ResourceLookup.String)915) },
            { PageMediaSizeName.Roll54Inch, ResourceLookup.GetResource((ResourceLookup.String)916) },
            { PageMediaSizeName.JapanDoubleHagakiPostcard, ResourceLookup.GetResource((ResourceLookup.String)803) },
            { PageMediaSizeName.JapanDoubleHagakiPostcardRotated, ResourceLookup.GetResource((ResourceLookup.String)804) },
            { PageMediaSizeName.JapanLPhoto, ResourceLookup.GetResource((ResourceLookup.String)811) },
            { PageMediaSizeName.Japan2LPhoto, ResourceLookup.GetResource((ResourceLookup.String)798) },
            { PageMediaSizeName.JapanYou1Envelope, ResourceLookup.GetResource((ResourceLookup.String)813) },
            { PageMediaSizeName.JapanYou2Envelope, ResourceLookup.GetResource((ResourceLookup.String)814) },
            { PageMediaSizeName.JapanYou3Envelope, ResourceLookup.GetResource((ResourceLookup.String)815) },
            { PageMediaSizeName.JapanYou4EnvelopeRotated, ResourceLookup.GetResource((ResourceLookup.String)817) },
            { PageMediaSizeName.JapanYou6Envelope, ResourceLookup.GetResource((ResourceLookup.String)818) },
            { PageMediaSizeName.JapanYou6EnvelopeRotated, ResourceLookup.GetResource((ResourceLookup.String)819) },
            { PageMediaSizeName.NorthAmerica4x6, ResourceLookup.GetResource((ResourceLookup.String)839) },
            { PageMediaSizeName.NorthAmerica4x8, ResourceLookup.GetResource((ResourceLookup.String)840) },
            { PageMediaSizeName.NorthAmerica5x7, ResourceLookup.GetResource((ResourceLookup.String)841) },
            { PageMediaSizeName.NorthAmerica8x10, ResourceLookup.GetResource((ResourceLookup.String)842) },
            { PageMediaSizeName.NorthAmerica10x12, ResourceLookup.GetResource((ResourceLookup.String)835) },
            { PageMediaSizeName.NorthAmerica14x17, ResourceLookup.GetResource((ResourceLookup.String)838) },
            { PageMediaSizeName.BusinessCard, ResourceLookup.GetResource((ResourceLookup.String)745) },
            { PageMediaSizeName.CreditCard, ResourceLookup.GetResource((ResourceLookup.String)746) },
        };

        /// <summary>
        /// The culture argument is ignored here. Resource text comes from the table, and the
        /// numbers are formatted with the current thread culture through string interpolation.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // This Unknown label is what the dialog shows when the value is neither a
            // PageMediaSize nor a PaperSize, and that includes a null value. Its entry must stay
            // in the table, or this first lookup throws KeyNotFoundException on every call.
            string res = phn[PageMediaSizeName.Unknown];

            {
                // This check runs first, so a value that matches here never reaches the PaperSize
                // branch.
                if (value is PageMediaSize pms)
                {
                    PageMediaSize pageMediaSize = pms;
                    // PageMediaSizeName is nullable, which is why the table is keyed on the
                    // nullable type; a plain enum key would not accept this property directly. A
                    // size name missing from the table keeps the Unknown label set above, but its
                    // dimensions are still appended.
                    if (phn.ContainsKey(pageMediaSize.PageMediaSizeName))
                        res = phn[pageMediaSize.PageMediaSizeName];
                    // Width and Height are in WPF device-independent units of 1/96 inch, so
                    // dividing by 96 gives inches before converting to millimetres. For example,
                    // an A4 width of about 793.7 units is 8.27 inches, which is about 210 mm. A
                    // missing width or height becomes 0 through GetValueOrDefault, so the label
                    // shows "0mm" rather than failing. The result is not rounded, so the label can
                    // show every digit of the double.
                    double a = UnitConverterD.Inch2Mm(pageMediaSize.Width.GetValueOrDefault() / 96);
                    double b = UnitConverterD.Inch2Mm(pageMediaSize.Height.GetValueOrDefault() / 96);
                    // The dimensions go straight after the name with no space. This format differs
                    // from the PaperSize branch below, so change both if the dialog needs one
                    // consistent style.
                    res += $"({a}mm×{b}mm)";
                    return res;
                }

                // This type already reports its size in millimetres, so unlike the branch above it
                // needs no unit conversion. Its own Name is shown in place of a table lookup,
                // which is how custom sizes keep the name they were given.
                if (value is PaperSize ps)
                {
                    // Spaces go around the parentheses and the ×, unlike the PageMediaSize label.
                    return $"{ps.Name} ( {ps.MmWidth}mm × {ps.MmHeight}mm )";
                }                
            }

            // This is reached only when neither type matched, and it returns the generic Unknown
            // label without any dimensions.
            return res;
        }

        /// <summary>
        /// The label cannot be parsed back into a size, so two-way bindings fail here. Bind with
        /// Mode=OneWay.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
