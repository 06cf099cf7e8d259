// The command names some PCB commands give as their ToString(); the table is in no file of the first commit. As in
// CommandNameTables.cs, each name is its own text: the key under which CommandFactory registers the command.
internal static class ApplicationMessage
{
    public const string RotateSelectedObjects = "RotateSelectedObjects";
    public const string RotateSelectedObjectsInput = "RotateSelectedObjectsInput";
    public const string RotateSelectedObjectsInputIndividually = "RotateSelectedObjectsInputIndividually";
    public const string SaveBMP = "SaveBMP";
    public const string SearchFindItemsAndReplace = "SearchFindItemsAndReplace";
    public const string SelectAllSameNetObject = "SelectAllSameNetObject";
    public const string SelectCycle = "SelectCycle";
}
