/*
 * Declares a parameterless Exucecute/GetCommandString pair and a pair taking a folderName string
 * and an int settingIndex.
 */
using System;

namespace Renrano.Interface.Command
{
    public interface IPCBBatchPrintCommand
    {
        Renrano.Utility.Type.CommandResponse Exucecute();

        string GetCommandString();

        Renrano.Utility.Type.CommandResponse Exucecute(string folderName, int settingIndex);
        string GetCommandString(string folderName, int settingIndex);
    }
}
