namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Keys of the assign-parts lists: the column tags of the fixed columns (each also the language key of the
    /// column's caption), the prefix that keeps saved built-in attribute columns apart from user attributes, and
    /// the filter text that means "no text filter".
    /// </summary>
    public static class PdeCommon
    {
        public const string KEY_FOOTPRINT_NAME = "KEY_FOOTPRINT_NAME";
        public const string KEY_PART_NAME = "KEY_PART_NAME";
        public const string KEY_INSTANCE_NAME = "KEY_INSTANCE_NAME";
        public const string KEY_COMPONENT_NAME = "KEY_COMPONENT_NAME";
        public const string KEY_ATTRIBUTE = "KEY_ATTRIBUTE:";
        public const string STRING_ALL = "*";
    }
}
