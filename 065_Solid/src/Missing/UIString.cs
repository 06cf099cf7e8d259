// Stand-in for the encoded string table of Renrano.Command.Solid that the view commands read their names from
// (UIString._56, UIString.ViewAxis, ...); its data is not in the first commit. Decodes nothing: each member answers
// a fixed mark made of its own name, so the texts stay distinct.
internal static class UIString
{
    internal static string _56 => "#UIString._56";
    internal static string ViewAxis => "#UIString.ViewAxis";
    internal static string ViewBottom => "#UIString.ViewBottom";
    internal static string ViewContour => "#UIString.ViewContour";
    internal static string ViewFace => "#UIString.ViewFace";
    internal static string ViewFit => "#UIString.ViewFit";
    internal static string ViewFront => "#UIString.ViewFront";
    internal static string ViewLayerColor => "#UIString.ViewLayerColor";
}
