namespace Renrano.UI.Dialog.SystemSetting
{
    /// <summary>
    /// Message lookup the setting category tree names (CategoryItem.DiscriptionName): a key such as "Item.System"
    /// answers through the language table, which gives the key itself when no table holds it.
    /// </summary>
    internal static class Lang
    {
        public static string GetMessageString(string key)
        {
            return System.LM.GetResource(key);
        }
    }
}
