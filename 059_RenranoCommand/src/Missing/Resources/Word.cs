/*
 * Holds two internal tables of string constants, each value equal to its own identifier, so every
 * value is distinct and no two constants compare equal. Word holds most field names in sets of
 * three with the suffixes _0, _1 and _None, along with date format, delimiter, prefix and pattern
 * entries; WordComplement holds the fill-in texts. Being const, each value is copied at compile
 * time into the code that reads it, so a change takes effect only once that code is rebuilt.
 */
namespace Renrano.Resources
{
    // The sheet-info field tables (Word, WordComplement) are resource tables that are not in the first commit.
    // Nothing is decoded or written in their place: each entry answers its own key, so a field pattern
    // built from them matches no field of a real format file.

    /// <summary>
    /// Field names, patterns and date formats of the sheet-info format lines (SheetInfoData).
    /// </summary>
    internal static class Word
    {
        /// <summary>
        /// The first trio: _0, _1 and _None variants of one field name. The groups below keep this
        /// pattern except where noted.
        /// </summary>
        internal const string ABSOLUTEPATH_0 = "ABSOLUTEPATH_0";
        internal const string ABSOLUTEPATH_1 = "ABSOLUTEPATH_1";
        internal const string ABSOLUTEPATH_None = "ABSOLUTEPATH_None";
        internal const string BASEFILENAME_0 = "BASEFILENAME_0";
        internal const string BASEFILENAME_1 = "BASEFILENAME_1";
        internal const string BASEFILENAME_None = "BASEFILENAME_None";
        internal const string DRAW_BDATE_0 = "DRAW_BDATE_0";
        internal const string DRAW_BDATE_1 = "DRAW_BDATE_1";
        internal const string DRAW_BDATE_None = "DRAW_BDATE_None";
        internal const string DRAW_CDATE_0 = "DRAW_CDATE_0";
        internal const string DRAW_CDATE_1 = "DRAW_CDATE_1";
        internal const string DRAW_CDATE_None = "DRAW_CDATE_None";
        /// <summary>
        /// DRAW_DATE breaks the trio pattern: it has _0 and _1 but no _None member.
        /// </summary>
        internal const string DRAW_DATE_0 = "DRAW_DATE_0";
        internal const string DRAW_DATE_1 = "DRAW_DATE_1";
        internal const string DRAW_FDATE_0 = "DRAW_FDATE_0";
        internal const string DRAW_FDATE_1 = "DRAW_FDATE_1";
        internal const string DRAW_FDATE_None = "DRAW_FDATE_None";
        internal const string DRAW_NDATE_0 = "DRAW_NDATE_0";
        internal const string DRAW_NDATE_1 = "DRAW_NDATE_1";
        internal const string DRAW_NDATE_None = "DRAW_NDATE_None";
        internal const string DRAW_PDATE_0 = "DRAW_PDATE_0";
        internal const string DRAW_PDATE_1 = "DRAW_PDATE_1";
        internal const string DRAW_PDATE_None = "DRAW_PDATE_None";
        internal const string DRAW_UDATE_0 = "DRAW_UDATE_0";
        internal const string DRAW_UDATE_1 = "DRAW_UDATE_1";
        internal const string DRAW_UDATE_None = "DRAW_UDATE_None";
        internal const string DSCALE_0 = "DSCALE_0";
        internal const string DSCALE_1 = "DSCALE_1";
        internal const string DSCALE_None = "DSCALE_None";
        internal const string DSIZE_0 = "DSIZE_0";
        internal const string DSIZE_1 = "DSIZE_1";
        internal const string DSIZE_None = "DSIZE_None";
        /// <summary>
        /// DWGDATE has only a _None member, with no _0 or _1.
        /// </summary>
        internal const string DWGDATE_None = "DWGDATE_None";
        internal const string DWGTP_0 = "DWGTP_0";
        internal const string DWGTP_1 = "DWGTP_1";
        internal const string DWGTP_None = "DWGTP_None";
        /// <summary>
        /// Date format entries. Each value is made only of letters and underscores and repeats its
        /// identifier.
        /// </summary>
        internal const string DateFormat_ByD = "DateFormat_ByD";
        internal const string DateFormat_ByM = "DateFormat_ByM";
        internal const string DateFormat_ByU = "DateFormat_ByU";
        internal const string DateFormat_ByY = "DateFormat_ByY";
        internal const string DateFormat_def = "DateFormat_def";
        /// <summary>
        /// A pair of delimiter entries, kept as two separate constants with different values.
        /// </summary>
        internal const string DelimiterKakko_LeftBrase = "DelimiterKakko_LeftBrase";
        internal const string DelimiterKakko_RightBrase = "DelimiterKakko_RightBrase";
        internal const string FILENAME_0 = "FILENAME_0";
        internal const string FILENAME_1 = "FILENAME_1";
        internal const string FILENAME_None = "FILENAME_None";
        internal const string FULLPATH_0 = "FULLPATH_0";
        internal const string FULLPATH_1 = "FULLPATH_1";
        internal const string FULLPATH_None = "FULLPATH_None";
        internal const string ISE_0 = "ISE_0";
        internal const string ISE_1 = "ISE_1";
        internal const string ISE_None = "ISE_None";
        internal const string PRJCODE_0 = "PRJCODE_0";
        internal const string PRJCODE_1 = "PRJCODE_1";
        internal const string PRJCODE_None = "PRJCODE_None";
        internal const string PRJ_0 = "PRJ_0";
        internal const string PRJ_1 = "PRJ_1";
        internal const string PRJ_None = "PRJ_None";
        internal const string SHEET_0 = "SHEET_0";
        internal const string SHEET_1 = "SHEET_1";
        internal const string SHEET_None = "SHEET_None";
        /// <summary>
        /// SheetInfo_Prefix and SheetInfo_Regex are separate entries. Used as a pattern, the Regex
        /// value holds only letters and an underscore, so it matches only its own literal text.
        /// </summary>
        internal const string SheetInfo_Prefix = "SheetInfo_Prefix";
        internal const string SheetInfo_Regex = "SheetInfo_Regex";
        internal const string TOTSHTS_0 = "TOTSHTS_0";
        internal const string TOTSHTS_1 = "TOTSHTS_1";
        internal const string TOTSHTS_None = "TOTSHTS_None";
        internal const string TitleSheetoflsheort_initial = "TitleSheetoflsheort_initial";
        internal const string WATTMODE_0 = "WATTMODE_0";
        internal const string WATTMODE_1 = "WATTMODE_1";
        internal const string WATTMODE_None = "WATTMODE_None";
        internal const string WLAYOUTNAME_0 = "WLAYOUTNAME_0";
        internal const string WLAYOUTNAME_1 = "WLAYOUTNAME_1";
        internal const string WLAYOUTNAME_None = "WLAYOUTNAME_None";
        internal const string WMODELNAME_0 = "WMODELNAME_0";
        internal const string WMODELNAME_1 = "WMODELNAME_1";
        internal const string WMODELNAME_None = "WMODELNAME_None";
        /// <summary>
        /// WQBTN stands alone, while WQBTNF is numbered _1 and _2 rather than _0 and _1, unlike the
        /// trios.
        /// </summary>
        internal const string WQBTN = "WQBTN";
        internal const string WQBTNF_1 = "WQBTNF_1";
        internal const string WQBTNF_2 = "WQBTNF_2";
        internal const string WRUNATTR = "WRUNATTR";
        internal const string WUNKNOWN = "WUNKNOWN";
        /// <summary>
        /// The value has no regular-expression metacharacters and no composite-format placeholders
        /// such as {0}, so string.Format with arguments returns it unchanged.
        /// </summary>
        internal const string Width_RegexForMultiple_Format = "Width_RegexForMultiple_Format";
        internal const string ZONE_0 = "ZONE_0";
        internal const string ZONE_1 = "ZONE_1";
        internal const string ZONE_None = "ZONE_None";
    }

    /// <summary>
    /// The texts written in place of a sheet-info field that has no value.
    /// </summary>
    internal static class WordComplement
    {
        /// <summary>
        /// Every value starts with an underscore and is unique. _none here and the *_None members
        /// of Word differ in case and text, so an ordinal comparison never confuses them.
        /// </summary>
        internal const string _emptyInFrameAttr = "_emptyInFrameAttr";
        internal const string _initial1 = "_initial1";
        internal const string _none = "_none";
        internal const string _notSet = "_notSet";
        internal const string _unknown = "_unknown";
    }
}
