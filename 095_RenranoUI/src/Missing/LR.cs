namespace Renrano.Resources.Languages
{
    /// <summary>
    /// Labels of the rule-check visibility rows. Their texts are not in the first commit: each key answers its own
    /// name, as the language table does for keys it lacks.
    /// </summary>
    internal static class LR
    {
        internal static string LowerCharacterSOLDAFEN => nameof(LowerCharacterSOLDAFEN);
        internal static string LowerCharacterDRC => nameof(LowerCharacterDRC);
        internal static string LowerCharacterFRC => nameof(LowerCharacterFRC);
        internal static string LowerCharacterMRC => nameof(LowerCharacterMRC);
        internal static string LowerCharacterSilhouette => nameof(LowerCharacterSilhouette);
    }
}
