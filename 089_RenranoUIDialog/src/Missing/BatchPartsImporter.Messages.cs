namespace Renrano.UI.Dialog
{
    internal sealed partial class BatchPartsImporter
    {
        /// <summary>
        /// The result texts of the batch import (named by BatchPartsImporter; the storage's own message table, Parts.Message,
        /// holds other texts and is not open to this assembly). Their texts are in no file of the first commit: each
        /// answers its key through LM.GetResource, and the texts that are formatted keep a slot for the name or the
        /// candidates they are given.
        /// </summary>
        static class Message
        {
            public static string INFO_IMPORT_OK => LM.GetResource(nameof(INFO_IMPORT_OK));
            public static string ERROR_IMPORT_PARTS_NOT_FOUND => LM.GetResource(nameof(ERROR_IMPORT_PARTS_NOT_FOUND)) + " {0}";
            public static string WARN_IMPORT_MULTIPLE_PARTS => LM.GetResource(nameof(WARN_IMPORT_MULTIPLE_PARTS)) + " {0}";
            public static string ERROR_IMPORT_SYMBOL_NOT_FOUND => LM.GetResource(nameof(ERROR_IMPORT_SYMBOL_NOT_FOUND)) + " {0}";
            public static string WARN_IMPORT_MULTIPLE_SYMBOL => LM.GetResource(nameof(WARN_IMPORT_MULTIPLE_SYMBOL)) + " {0}";
            public static string ERROR_IMPORT_FP_NOT_FOUND => LM.GetResource(nameof(ERROR_IMPORT_FP_NOT_FOUND)) + " {0}";
            public static string ERROR_IMPORT_FP_MULTIPLE => LM.GetResource(nameof(ERROR_IMPORT_FP_MULTIPLE)) + " {0}";
        }
    }
}
