namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Marks a literal that is a name in the code (a property name handed to the change notice), not a text shown
    /// to the user: A._("Tag") is "Tag"; A._F formats such a literal (string.Format).
    /// </summary>
    internal static class A
    {
        public static string _(string name)
        {
            return name;
        }

        public static string _F(string format, params object[] args)
        {
            return string.Format(format, args);
        }
    }
}
