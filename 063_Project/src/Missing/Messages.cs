// The resource texts the project commands name themselves by (Messages.P63_209 ...); their table is not in the first
// commit. Each name is an opaque key that answers through LM.GetResource (decodes nothing, holds no text).
internal static class Messages
{
    internal static string P63_209 => System.LM.GetResource(nameof(P63_209));
    internal static string P63_214 => System.LM.GetResource(nameof(P63_214));
    internal static string P63_218 => System.LM.GetResource(nameof(P63_218));
    internal static string P63_219 => System.LM.GetResource(nameof(P63_219));
}
