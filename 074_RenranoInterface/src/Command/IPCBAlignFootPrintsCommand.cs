/*
 * Declares a parameterless Exucecute/GetCommandString pair, and a pair taking an Align, an int
 * colIndex, and the isClassify and isSelectedOnly flags.
 */
using System;
using Renrano.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBAlignFootPrintsCommand
    {
        Renrano.Utility.Type.CommandResponse Exucecute(Align align, int colIndex, bool isClassify, bool isSelectedOnly);

        string GetCommandString(Align align,int colIndex,bool isClassify,bool isSelectedOnly);
        Renrano.Utility.Type.CommandResponse Exucecute();

        string GetCommandString();
    }
}
