/*
 * Turns a page-size value into the display text a WPF binding shows, for use in a print dialog. A
 * static table, built once, maps each listed PageMediaSizeName to a string from LM.GetResource.
 * Convert reads that table for System.Printing PageMediaSize values and appends the width and
 * height in millimetres. PaperSize values are formatted from their own name and millimetre fields
 * without using the table. Any other input falls back to the table's Unknown entry, and conversion
 * back is refused.
 */
using Renrano.Utility.Converter;
using Renrano.Utility.Print;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Printing;
using System.Windows.Data;

namespace Renrano.UI.Dialog.PrintDialogConverters
{
    using Type = System.Type;
    /// <summary>
    /// One-way IValueConverter with no per-instance state: the only data it reads is the shared
    /// static table, so one instance can serve any number of bindings at once.
    /// </summary>
    public class PageMediaSize2StringConverter : IValueConverter
    {
        /// <summary>
        /// The key type is nullable so that PageMediaSize.PageMediaSizeName, which is itself
        /// nullable, can be passed to the lookups without unwrapping. The table is filled by a
        /// static field initializer, so every LM.GetResource call here runs once, before the class
        /// is first used, and the strings are fixed from then on. Later changes to what
        /// LM.GetResource returns are not picked up. Collection initializers call Add, so a
        /// repeated key throws during type initialization and makes the whole class unusable. After
        /// construction the table is only read. Entry order does not matter for lookups.
        /// </summary>
        private static Dictionary<PageMediaSizeName?, string> phn = new Dictionary<PageMediaSizeName?, string>
        {
            { PageMediaSizeName.Unknown, LM.GetResource((LM.String)919) },
            { PageMediaSizeName.ISOA0, LM.GetResource((LM.String)749) },
            { PageMediaSizeName.ISOA1, LM.GetResource((LM.String)750) },
            { PageMediaSizeName.ISOA10, LM.GetResource((LM.String)751) },
            { PageMediaSizeName.ISOA2, LM.GetResource((LM.String)752) },
            { PageMediaSizeName.ISOA3, LM.GetResource((LM.String)753) },
            { PageMediaSizeName.ISOA3Rotated, LM.GetResource((LM.String)755) },
            { PageMediaSizeName.ISOA3Extra, LM.GetResource((LM.String)754) },
            { PageMediaSizeName.ISOA4, LM.GetResource((LM.String)756) },
            { PageMediaSizeName.ISOA4Rotated, LM.GetResource((LM.String)758) },
            { PageMediaSizeName.ISOA4Extra, LM.GetResource((LM.String)757) },
            { PageMediaSizeName.ISOA5, LM.GetResource((LM.String)759) },
            { PageMediaSizeName.ISOA5Rotated, LM.GetResource((LM.String)761) },
            { PageMediaSizeName.ISOA5Extra, LM.GetResource((LM.String)760) },
            { PageMediaSizeName.ISOA6, LM.GetResource((LM.String)762) },
            { PageMediaSizeName.ISOA6Rotated, LM.GetResource((LM.String)763) },
            { PageMediaSizeName.ISOA7, LM.GetResource((LM.String)764) },
            { PageMediaSizeName.ISOA8, LM.GetResource((LM.String)765) },
            { PageMediaSizeName.ISOA9, LM.GetResource((LM.String)766) },
            { PageMediaSizeName.ISOB0, LM.GetResource((LM.String)767) },
            { PageMediaSizeName.ISOB1, LM.GetResource((LM.String)768) },
            { PageMediaSizeName.ISOB10, LM.GetResource((LM.String)769) },
            { PageMediaSizeName.ISOB2, LM.GetResource((LM.String)770) },
            { PageMediaSizeName.ISOB3, LM.GetResource((LM.String)771) },
            { PageMediaSizeName.ISOB4, LM.GetResource((LM.String)772) },
            { PageMediaSizeName.ISOB4Envelope, LM.GetResource((LM.String)773) },
            { PageMediaSizeName.ISOB5Envelope, LM.GetResource((LM.String)774) },
            { PageMediaSizeName.ISOB5Extra, LM.GetResource((LM.String)775) },
            { PageMediaSizeName.ISOB7, LM.GetResource((LM.String)776) },
            { PageMediaSizeName.ISOB8, LM.GetResource((LM.String)777) },
            { PageMediaSizeName.ISOB9, LM.GetResource((LM.String)778) },
            { PageMediaSizeName.ISOC0, LM.GetResource((LM.String)779) },
            { PageMediaSizeName.ISOC1, LM.GetResource((LM.String)780) },
            { PageMediaSizeName.ISOC10, LM.GetResource((LM.String)781) },
            { PageMediaSizeName.ISOC2, LM.GetResource((LM.String)782) },
            { PageMediaSizeName.ISOC3, LM.GetResource((LM.String)783) },
            { PageMediaSizeName.ISOC3Envelope, LM.GetResource((LM.String)784) },
            { PageMediaSizeName.ISOC4, LM.GetResource((LM.String)785) },
            { PageMediaSizeName.ISOC4Envelope, LM.GetResource((LM.String)786) },
            { PageMediaSizeName.ISOC5, LM.GetResource((LM.String)787) },
            { PageMediaSizeName.ISOC5Envelope, LM.GetResource((LM.String)788) },
            { PageMediaSizeName.ISOC6, LM.GetResource((LM.String)789) },
            { PageMediaSizeName.ISOC6Envelope, LM.GetResource((LM.String)791) },
            { PageMediaSizeName.ISOC6C5Envelope, LM.GetResource((LM.String)790) },
            { PageMediaSizeName.ISOC7, LM.GetResource((LM.String)792) },
            { PageMediaSizeName.ISOC8, LM.GetResource((LM.String)793) },
            { PageMediaSizeName.ISOC9, LM.GetResource((LM.String)794) },
            { PageMediaSizeName.ISODLEnvelope, LM.GetResource((LM.String)795) },
            { PageMediaSizeName.ISODLEnvelopeRotated, LM.GetResource((LM.String)796) },
            { PageMediaSizeName.ISOSRA3, LM.GetResource((LM.String)797) },
            { PageMediaSizeName.JapanQuadrupleHagakiPostcard, LM.GetResource((LM.String)812) },
            { PageMediaSizeName.JISB0, LM.GetResource((LM.String)820) },
            { PageMediaSizeName.JISB1, LM.GetResource((LM.String)821) },
            { PageMediaSizeName.JISB10, LM.GetResource((LM.String)822) },
            { PageMediaSizeName.JISB2, LM.GetResource((LM.String)823) },
            { PageMediaSizeName.JISB3, LM.GetResource((LM.String)824) },
            { PageMediaSizeName.JISB4, LM.GetResource((LM.String)825) },
            { PageMediaSizeName.JISB4Rotated, LM.GetResource((LM.String)826) },
            { PageMediaSizeName.JISB5, LM.GetResource((LM.String)827) },
            { PageMediaSizeName.JISB5Rotated, LM.GetResource((LM.String)828) },
            { PageMediaSizeName.JISB6, LM.GetResource((LM.String)829) },
            { PageMediaSizeName.JISB6Rotated, LM.GetResource((LM.String)830) },
            { PageMediaSizeName.JISB7, LM.GetResource((LM.String)831) },
            { PageMediaSizeName.JISB8, LM.GetResource((LM.String)832) },
            { PageMediaSizeName.JISB9, LM.GetResource((LM.String)833) },
            { PageMediaSizeName.JapanChou3Envelope, LM.GetResource((LM.String)799) },
            { PageMediaSizeName.JapanChou3EnvelopeRotated, LM.GetResource((LM.String)800) },
            { PageMediaSizeName.JapanChou4Envelope, LM.GetResource((LM.String)801) },
            { PageMediaSizeName.JapanChou4EnvelopeRotated, LM.GetResource((LM.String)802) },
            { PageMediaSizeName.JapanHagakiPostcard, LM.GetResource((LM.String)805) },
            { PageMediaSizeName.JapanHagakiPostcardRotated, LM.GetResource((LM.String)806) },
            { PageMediaSizeName.JapanKaku2Envelope, LM.GetResource((LM.String)807) },
            { PageMediaSizeName.JapanKaku2EnvelopeRotated, LM.GetResource((LM.String)808) },
            { PageMediaSizeName.JapanKaku3Envelope, LM.GetResource((LM.String)809) },
            { PageMediaSizeName.JapanKaku3EnvelopeRotated, LM.GetResource((LM.String)810) },
            { PageMediaSizeName.JapanYou4Envelope, LM.GetResource((LM.String)816) },
            { PageMediaSizeName.NorthAmerica10x11, LM.GetResource((LM.String)834) },
            { PageMediaSizeName.NorthAmerica10x14, LM.GetResource((LM.String)836) },
            { PageMediaSizeName.NorthAmerica11x17, LM.GetResource((LM.String)837) },
            { PageMediaSizeName.NorthAmerica9x11, LM.GetResource((LM.String)843) },
            { PageMediaSizeName.NorthAmericaArchitectureASheet, LM.GetResource((LM.String)844) },
            { PageMediaSizeName.NorthAmericaArchitectureBSheet, LM.GetResource((LM.String)845) },
            { PageMediaSizeName.NorthAmericaArchitectureCSheet, LM.GetResource((LM.String)846) },
            { PageMediaSizeName.NorthAmericaArchitectureDSheet, LM.GetResource((LM.String)847) },
            { PageMediaSizeName.NorthAmericaArchitectureESheet, LM.GetResource((LM.String)848) },
            { PageMediaSizeName.NorthAmericaCSheet, LM.GetResource((LM.String)849) },
            { PageMediaSizeName.NorthAmericaDSheet, LM.GetResource((LM.String)850) },
            { PageMediaSizeName.NorthAmericaESheet, LM.GetResource((LM.String)851) },
            { PageMediaSizeName.NorthAmericaExecutive, LM.GetResource((LM.String)852) },
            { PageMediaSizeName.NorthAmericaGermanLegalFanfold, LM.GetResource((LM.String)853) },
            { PageMediaSizeName.NorthAmericaGermanStandardFanfold, LM.GetResource((LM.String)854) },
            { PageMediaSizeName.NorthAmericaLegal, LM.GetResource((LM.String)855) },
            { PageMediaSizeName.NorthAmericaLegalExtra, LM.GetResource((LM.String)856) },
            { PageMediaSizeName.NorthAmericaLetter, LM.GetResource((LM.String)857) },
            { PageMediaSizeName.NorthAmericaLetterRotated, LM.GetResource((LM.String)860) },
            { PageMediaSizeName.NorthAmericaLetterExtra, LM.GetResource((LM.String)858) },
            { PageMediaSizeName.NorthAmericaLetterPlus, LM.GetResource((LM.String)859) },
            { PageMediaSizeName.NorthAmericaMonarchEnvelope, LM.GetResource((LM.String)861) },
            { PageMediaSizeName.NorthAmericaNote, LM.GetResource((LM.String)862) },
            { PageMediaSizeName.NorthAmericaNumber10Envelope, LM.GetResource((LM.String)863) },
            { PageMediaSizeName.NorthAmericaNumber10EnvelopeRotated, LM.GetResource((LM.String)864) },
            { PageMediaSizeName.NorthAmericaNumber9Envelope, LM.GetResource((LM.String)868) },
            { PageMediaSizeName.NorthAmericaNumber11Envelope, LM.GetResource((LM.String)865) },
            { PageMediaSizeName.NorthAmericaNumber12Envelope, LM.GetResource((LM.String)866) },
            { PageMediaSizeName.NorthAmericaNumber14Envelope, LM.GetResource((LM.String)867) },
            { PageMediaSizeName.NorthAmericaPersonalEnvelope, LM.GetResource((LM.String)869) },
            { PageMediaSizeName.NorthAmericaQuarto, LM.GetResource((LM.String)870) },
            { PageMediaSizeName.NorthAmericaStatement, LM.GetResource((LM.String)871) },
            { PageMediaSizeName.NorthAmericaSuperA, LM.GetResource((LM.String)872) },
            { PageMediaSizeName.NorthAmericaSuperB, LM.GetResource((LM.String)873) },
            { PageMediaSizeName.NorthAmericaTabloid, LM.GetResource((LM.String)874) },
            { PageMediaSizeName.NorthAmericaTabloidExtra, LM.GetResource((LM.String)875) },
            { PageMediaSizeName.OtherMetricA4Plus, LM.GetResource((LM.String)877) },
            { PageMediaSizeName.OtherMetricA3Plus, LM.GetResource((LM.String)876) },
            { PageMediaSizeName.OtherMetricFolio, LM.GetResource((LM.String)878) },
            { PageMediaSizeName.OtherMetricInviteEnvelope, LM.GetResource((LM.String)879) },
            { PageMediaSizeName.OtherMetricItalianEnvelope, LM.GetResource((LM.String)880) },
            { PageMediaSizeName.PRC1Envelope, LM.GetResource((LM.String)885) },
            { PageMediaSizeName.PRC1EnvelopeRotated, LM.GetResource((LM.String)886) },
            { PageMediaSizeName.PRC10Envelope, LM.GetResource((LM.String)881) },
            { PageMediaSizeName.PRC10EnvelopeRotated, LM.GetResource((LM.String)882) },
            { PageMediaSizeName.PRC16K, LM.GetResource((LM.String)883) },
            { PageMediaSizeName.PRC16KRotated, LM.GetResource((LM.String)884) },
            { PageMediaSizeName.PRC2Envelope, LM.GetResource((LM.String)887) },
            { PageMediaSizeName.PRC2EnvelopeRotated, LM.GetResource((LM.String)888) },
            { PageMediaSizeName.PRC32K, LM.GetResource((LM.String)889) },
            { PageMediaSizeName.PRC32KRotated, LM.GetResource((LM.String)891) },
            { PageMediaSizeName.PRC32KBig, LM.GetResource((LM.String)890) },
            { PageMediaSizeName.PRC3Envelope, LM.GetResource((LM.String)892) },
            { PageMediaSizeName.PRC3EnvelopeRotated, LM.GetResource((LM.String)893) },
            { PageMediaSizeName.PRC4Envelope, LM.GetResource((LM.String)894) },
            { PageMediaSizeName.PRC4EnvelopeRotated, LM.GetResource((LM.String)895) },
            { PageMediaSizeName.PRC5Envelope, LM.GetResource((LM.String)896) },
            { PageMediaSizeName.PRC5EnvelopeRotated, LM.GetResource((LM.String)897) },
            { PageMediaSizeName.PRC6Envelope, LM.GetResource((LM.String)898) },
            { PageMediaSizeName.PRC6EnvelopeRotated, LM.GetResource((LM.String)899) },
            { PageMediaSizeName.PRC7Envelope, LM.GetResource((LM.String)900) },
            { PageMediaSizeName.PRC7EnvelopeRotated, LM.GetResource((LM.String)901) },
            { PageMediaSizeName.PRC8Envelope, LM.GetResource((LM.String)902) },
            { PageMediaSizeName.PRC8EnvelopeRotated, LM.GetResource((LM.String)903) },
            { PageMediaSizeName.PRC9Envelope, LM.GetResource((LM.String)904) },
            { PageMediaSizeName.PRC9EnvelopeRotated, LM.GetResource((LM.String)905) },
            { PageMediaSizeName.Roll04Inch, LM.GetResource((LM.String)906) },
            { PageMediaSizeName.Roll06Inch, LM.GetResource((LM.String)907) },
            { PageMediaSizeName.Roll08Inch, LM.GetResource((LM.String)908) },
            { PageMediaSizeName.Roll12Inch, LM.GetResource((LM.String)909) },
            { PageMediaSizeName.Roll15Inch, LM.GetResource((LM.String)910) },
            { PageMediaSizeName.Roll18Inch, LM.GetResource((LM.String)911) },
            { PageMediaSizeName.Roll22Inch, LM.GetResource((LM.String)912) },
            { PageMediaSizeName.Roll24Inch, LM.GetResource((LM.String)913) },
            { PageMediaSizeName.Roll30Inch, LM.GetResource((LM.String)914) },
            { PageMediaSizeName.Roll36Inch, LM.GetResource((LM.String)915) },
            { PageMediaSizeName.Roll54Inch, LM.GetResource((LM.String)916) },
            { PageMediaSizeName.JapanDoubleHagakiPostcard, LM.GetResource((LM.String)803) },
            { PageMediaSizeName.JapanDoubleHagakiPostcardRotated, LM.GetResource((LM.String)804) },
            { PageMediaSizeName.JapanLPhoto, LM.GetResource((LM.String)811) },
            { PageMediaSizeName.Japan2LPhoto, LM.GetResource((LM.String)798) },
            { PageMediaSizeName.JapanYou1Envelope, LM.GetResource((LM.String)813) },
            { PageMediaSizeName.JapanYou2Envelope, LM.GetResource((LM.String)814) },
            { PageMediaSizeName.JapanYou3Envelope, LM.GetResource((LM.String)815) },
            { PageMediaSizeName.JapanYou4EnvelopeRotated, LM.GetResource((LM.String)817) },
            { PageMediaSizeName.JapanYou6Envelope, LM.GetResource((LM.String)818) },
            { PageMediaSizeName.JapanYou6EnvelopeRotated, LM.GetResource((LM.String)819) },
            { PageMediaSizeName.NorthAmerica4x6, LM.GetResource((LM.String)839) },
            { PageMediaSizeName.NorthAmerica4x8, LM.GetResource((LM.String)840) },
            { PageMediaSizeName.NorthAmerica5x7, LM.GetResource((LM.String)841) },
            { PageMediaSizeName.NorthAmerica8x10, LM.GetResource((LM.String)842) },
            { PageMediaSizeName.NorthAmerica10x12, LM.GetResource((LM.String)835) },
            { PageMediaSizeName.NorthAmerica14x17, LM.GetResource((LM.String)838) },
            { PageMediaSizeName.BusinessCard, LM.GetResource((LM.String)745) },
            { PageMediaSizeName.CreditCard, LM.GetResource((LM.String)746) },
        };

        /// <summary>
        /// Picks the result by the runtime type of value, testing PageMediaSize first and then
        /// PaperSize. A null value or any other type matches neither pattern and gets the Unknown
        /// text unchanged. The targetType, parameter and culture arguments are never read. The
        /// number formatting inside the interpolated strings therefore follows the thread's current
        /// culture, not the culture handed in by the binding.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The Unknown entry is both the default result and the fallback for a PageMediaSize
            // whose name is missing or not in the table. If that key were ever removed from phn,
            // this indexer would throw for every call, including calls for PaperSize values.
            string res = phn[PageMediaSizeName.Unknown];

            {
                // The pattern test fails for null, so a null value reaches the final return
                // instead of throwing here.
                if (value is PageMediaSize pms)
                {
                    PageMediaSize pageMediaSize = pms;
                    // HasValue is checked before ContainsKey because a Dictionary throws
                    // ArgumentNullException when asked about a null key. A nullable enum without a
                    // value counts as null. A named size that has no entry in phn keeps the
                    // Unknown text, but its dimensions are still appended below.
                    if (pageMediaSize.PageMediaSizeName.HasValue && phn.ContainsKey(pageMediaSize.PageMediaSizeName))
                        res = phn[pageMediaSize.PageMediaSizeName];
                    // PageMediaSize.Width is in device-independent units of 1/96 inch, so dividing
                    // by 96 gives inches before UnitConverterD.Inch2Mm is applied. For example, a
                    // width of 816 becomes 8.5 here. A null width becomes 0 through
                    // GetValueOrDefault, so a size without dimensions still produces text, showing
                    // 0mm for that side rather than failing.
                    double a = UnitConverterD.Inch2Mm(pageMediaSize.Width.GetValueOrDefault() / 96);
                    // Height takes the same path as width, so a height of 1056 becomes 11 before
                    // conversion. Both sides go through the same steps so that they stay
                    // comparable in the text.
                    double b = UnitConverterD.Inch2Mm(pageMediaSize.Height.GetValueOrDefault() / 96);
                    // The millimetre values are added straight after the name with no space and
                    // with the default double format, so fractional results print in full rather
                    // than rounded. For example, a name N with sides a and b gives N(a mm×b mm)
                    // without the inner spaces. The PaperSize branch puts spaces around the
                    // parentheses and the ×, so the two sources of text are not formatted alike.
                    res += $"({a}mm×{b}mm)";
                    // Returning here keeps a PageMediaSize from being tested against PaperSize as
                    // well. The result always includes the dimension suffix, even when both sides
                    // came out as 0.
                    return res;
                }

                // PaperSize values skip the phn table entirely. Their Name is shown as it stands,
                // with no mapping and no fallback to the Unknown text, and their sizes are already
                // in millimetres, so no unit step is applied.
                if (value is PaperSize ps)
                {
                    // Only Name, MmWidth and MmHeight are read. A null Name gives an empty string
                    // in the interpolation, so the text starts directly with the opening
                    // parenthesis. The values are formatted with the current culture's defaults,
                    // as in the PageMediaSize branch.
                    return $"{ps.Name} ( {ps.MmWidth}mm × {ps.MmHeight}mm )";
                }                
            }

            // Reached only when value was null or neither of the two handled types. The binding
            // then shows the Unknown text rather than an empty string or the input's ToString
            // result.
            return res;
        }

        /// <summary>
        /// Part of the IValueConverter contract. This converter only goes from the value to the
        /// displayed text, so any binding that uses it must be OneWay or OneTime. With a TwoWay
        /// binding, an edit in the target would reach this method.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The exception reaches the binding engine instead of being turned into a value, so a
            // text can never be mapped back to a PageMediaSize or PaperSize.
            throw new NotSupportedException();
        }
    }
}
