namespace Renrano.UI.Dialog
{
    public partial class CopyBetweenQDBsDialog
    {
        /// <summary>
        /// The parameters of the dialog's add command (copy the selection or the whole folder, left to right or right to
        /// left) and of its cancel command (edit instead of closing); named by the dialog, in no file: each is its own
        /// name.
        /// </summary>
        static class Command
        {
            public const string OK_l2r = nameof(OK_l2r);
            public const string OK_r2l = nameof(OK_r2l);
            public const string All_l2r = nameof(All_l2r);
            public const string All_r2l = nameof(All_r2l);
            public const string Cancel_window = nameof(Cancel_window);
        }

        /// <summary>
        /// The startup cache key under which the dialog remembers the last library file chosen (in no file: its own name).
        /// </summary>
        static class Misc
        {
            public static class Keys
            {
                public const string last_ours_qdb = nameof(last_ours_qdb);
            }
        }
    }
}
