// The command names some project commands give as their text (ToString => CommandLibrary.PrintSch); their table is not
// in the first commit. Each name is an opaque key answered through LM.GetResource (decodes nothing, holds no text).
internal static class CommandLibrary
{
    internal static string CheckFrc => System.LM.GetResource(nameof(CheckFrc));
    internal static string ExportLtsSimulation => System.LM.GetResource(nameof(ExportLtsSimulation));
    internal static string ExtractInstanceObject => System.LM.GetResource(nameof(ExtractInstanceObject));
    internal static string PrintSch => System.LM.GetResource(nameof(PrintSch));
}
