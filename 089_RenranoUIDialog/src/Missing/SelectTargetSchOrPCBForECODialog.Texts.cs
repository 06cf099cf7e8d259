namespace Renrano.UI.Dialog
{
    public partial class SelectTargetSchOrPCBForECODialog
    {
        /// <summary>
        /// Keys of the icons the dialog shows beside the source and target paths; no resource dictionary of this version
        /// holds them, so each key is its own name.
        /// </summary>
        private static class SourceIconKeys
        {
            public const string ProjectIcon = nameof(ProjectIcon);
            public const string SchematicIcon = nameof(SchematicIcon);
            public const string PcbIcon = nameof(PcbIcon);
        }

        /// <summary>
        /// The source and target path lines: project (or target project) and the sheet or board view name; the
        /// schematic's view is named "Schematic", as the target line's icon choice reads it.
        /// </summary>
        private static class MessageManager
        {
            public static class SelectTargetSchOrPCBForECODialog
            {
                public const string DestPathFormat = "{0} > {1}";
                public const string DestPathFormatSchematic = "Schematic";
                public const string TargetPathFormat = "{0} > {1}";
            }
        }
    }
}
