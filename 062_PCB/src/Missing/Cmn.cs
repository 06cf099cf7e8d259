// The command names some PCB commands give as their ToString(); the table is in no file of the first commit. As in
// CommandNameTables.cs, each name is its own text.
internal static class Cmn
{
    public const string Add3dBodyCmdString = "Add3dBodyCmdString";
    public const string AddAllowdNetNameCmdString = "AddAllowdNetNameCmdString";
    public const string AddAngleDimensionCmdString = "AddAngleDimensionCmdString";
}
