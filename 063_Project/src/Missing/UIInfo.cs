namespace Renrano.Command.Project
{
    /// <summary>
    /// Reference-designator rules of the annotation (AnnotateReferenceCommand): the characters that end a designator, the
    /// number after its prefix ("R12" has the prefix "R"). Not in the first commit; written from the caller.
    /// </summary>
    internal static class UIInfo
    {
        internal const string ReferenceDesignatorNumberTerminator = "0123456789";
    }
}
