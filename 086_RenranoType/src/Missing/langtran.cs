/*
 * Supplies description keys as compile-time constants taken with nameof from the LM.Type members,
 * so each value is that member's simple name and equals the constant's own name. A key can exist
 * here only while the matching LM.Type member exists: removing or renaming that member breaks the
 * build instead of leaving a key with no text. The class has no behaviour of its own.
 */
namespace Renrano.Type
{
    /// <summary>
    /// Description keys of the extension, file and frame title types: the names of the matching
    /// LM.Type entries, which LM.GetTypeResource turns into the text of the current language.
    /// </summary>
    internal static class langtran
    {
        /// <summary>
        /// One key per file extension, named ExtensionType_ plus the extension. Because nameof
        /// yields only the last identifier, the value carries no LM.Type prefix; for example,
        /// langtran.ExtensionType_bmp is "ExtensionType_bmp".
        /// </summary>
        internal const string ExtensionType_attributeConfig = nameof(System.LM.Type.ExtensionType_attributeConfig);
        internal const string ExtensionType_batchprint = nameof(System.LM.Type.ExtensionType_batchprint);
        internal const string ExtensionType_bmp = nameof(System.LM.Type.ExtensionType_bmp);
        internal const string ExtensionType_bomConfig = nameof(System.LM.Type.ExtensionType_bomConfig);
        internal const string ExtensionType_config = nameof(System.LM.Type.ExtensionType_config);
        internal const string ExtensionType_cor = nameof(System.LM.Type.ExtensionType_cor);
        internal const string ExtensionType_cpr = nameof(System.LM.Type.ExtensionType_cpr);
        internal const string ExtensionType_csv = nameof(System.LM.Type.ExtensionType_csv);
        internal const string ExtensionType_drl = nameof(System.LM.Type.ExtensionType_drl);
        internal const string ExtensionType_edf = nameof(System.LM.Type.ExtensionType_edf);
        internal const string ExtensionType_fnt = nameof(System.LM.Type.ExtensionType_fnt);
        internal const string ExtensionType_gbr = nameof(System.LM.Type.ExtensionType_gbr);
        internal const string ExtensionType_jpg = nameof(System.LM.Type.ExtensionType_jpg);
        internal const string ExtensionType_print = nameof(System.LM.Type.ExtensionType_print);
        internal const string ExtensionType_shtcutConfig = nameof(System.LM.Type.ExtensionType_shtcutConfig);
        internal const string ExtensionType_txt = nameof(System.LM.Type.ExtensionType_txt);
        internal const string ExtensionType_xls = nameof(System.LM.Type.ExtensionType_xls);
        /// <summary>
        /// The z-prefixed extensions follow the same pattern and the same ordinal order, with zpcb
        /// before zpcbsym because a prefix sorts first.
        /// </summary>
        internal const string ExtensionType_zblk = nameof(System.LM.Type.ExtensionType_zblk);
        internal const string ExtensionType_zcon = nameof(System.LM.Type.ExtensionType_zcon);
        internal const string ExtensionType_zcpd = nameof(System.LM.Type.ExtensionType_zcpd);
        internal const string ExtensionType_zfrm = nameof(System.LM.Type.ExtensionType_zfrm);
        internal const string ExtensionType_zpcb = nameof(System.LM.Type.ExtensionType_zpcb);
        internal const string ExtensionType_zpcbsym = nameof(System.LM.Type.ExtensionType_zpcbsym);
        internal const string ExtensionType_zpin = nameof(System.LM.Type.ExtensionType_zpin);
        internal const string ExtensionType_zpot = nameof(System.LM.Type.ExtensionType_zpot);
        internal const string ExtensionType_zpow = nameof(System.LM.Type.ExtensionType_zpow);
        internal const string ExtensionType_zprj = nameof(System.LM.Type.ExtensionType_zprj);
        internal const string ExtensionType_zprt = nameof(System.LM.Type.ExtensionType_zprt);
        internal const string ExtensionType_zpsk = nameof(System.LM.Type.ExtensionType_zpsk);
        internal const string ExtensionType_zsch = nameof(System.LM.Type.ExtensionType_zsch);
        internal const string ExtensionType_zsym = nameof(System.LM.Type.ExtensionType_zsym);
        /// <summary>
        /// FileType_ keys are named by format rather than by extension and form their own group, so
        /// CSV appears in both groups as two distinct keys.
        /// </summary>
        internal const string FileType_CSV = nameof(System.LM.Type.FileType_CSV);
        internal const string FileType_Excel = nameof(System.LM.Type.FileType_Excel);
        internal const string FileType_HTML = nameof(System.LM.Type.FileType_HTML);
        internal const string FileType_Text = nameof(System.LM.Type.FileType_Text);
        internal const string FileType_XML = nameof(System.LM.Type.FileType_XML);
        /// <summary>
        /// The four FrameTitleIndex_ keys name the corners LeftBottom, LeftTop, RightBottom and
        /// RightTop, listed in ordinal order rather than by position.
        /// </summary>
        internal const string FrameTitleIndex_LeftBottom = nameof(System.LM.Type.FrameTitleIndex_LeftBottom);
        internal const string FrameTitleIndex_LeftTop = nameof(System.LM.Type.FrameTitleIndex_LeftTop);
        internal const string FrameTitleIndex_RightBottom = nameof(System.LM.Type.FrameTitleIndex_RightBottom);
        internal const string FrameTitleIndex_RightTop = nameof(System.LM.Type.FrameTitleIndex_RightTop);
    }
}
