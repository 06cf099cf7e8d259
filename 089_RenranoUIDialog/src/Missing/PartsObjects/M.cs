namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Numbered texts the project diff names (M.Message(405, ours, name), M.Menus(279)): hands on to the numbered
    /// messages of the resources (Renrano_.Message(int, values)) and the numbered language table (LM.GetResource(int)).
    /// </summary>
    internal static class M
    {
        public static string Message(int id, params object[] args)
        {
            return System.Renrano_.Message(id, args);
        }

        public static string Menus(int id)
        {
            return LM.GetResource(id);
        }
    }
}
