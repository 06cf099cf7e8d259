// The resource lookups the PCB commands make under their own names: Mssg and Str give the text of a language table
// key (Renrano_.Message), UtilityRes.Get the text of a key by name (LM.GetResource).

internal static class CommandResources
{
    public static string Mssg(System.LM.Message key) => System.Renrano_.Message(key);

    public static string Str(System.LM.String key) => System.Renrano_.Message(key);
}

internal static class UtilityRes
{
    public static string Get(string key) => System.LM.GetResource(key);
}
