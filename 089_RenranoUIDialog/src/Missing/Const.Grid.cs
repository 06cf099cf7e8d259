namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The keys the PCB grid preset list (RegistGridViewModel, RegistPCBGridSettingDialog) names; in no file of the first
    /// commit. The two message targets and the CSV column headers are their own names: the view model writes and reads the
    /// same headers, and the dialog listens for the targets the view model sends. The secondary separator is the semicolon
    /// that the schematic grid list (GridSettingEditor) retries with; the name pattern accepts a name with none of the
    /// characters Windows file names refuse (the ones GridSettingEditor rejects).
    /// </summary>
    internal static partial class Const
    {
        internal const string Message_Dialog_Ok = nameof(Message_Dialog_Ok);
        internal const string Message_Dialog_Cancel = nameof(Message_Dialog_Cancel);

        internal const string String_Setting_Name = nameof(String_Setting_Name);
        internal const string Header_Step_X = nameof(Header_Step_X);
        internal const string Header_Step_Y = nameof(Header_Step_Y);
        internal const string Header_Offset_X = nameof(Header_Offset_X);
        internal const string Header_Offset_Y = nameof(Header_Offset_Y);
        internal const string Header_Div_X = nameof(Header_Div_X);
        internal const string Header_Div_Y = nameof(Header_Div_Y);

        internal const string CSV_FS_Secondary = ";";

        internal static class Regex
        {
            internal const string FileNameWinDirectry = @"^[^\\:*?""<>|/]*$";
        }
    }
}
