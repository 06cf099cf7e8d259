/*
 * Handles project-wide search and replace. With no parameters or one parameter it opens the search
 * dialog for the project. With seven parameters it runs a replace on every schematic sheet and
 * then every PCB, and any other count returns Error. The command is a singleton reached through
 * GetInstance.
 */
using System;
using System.Linq;
using Renrano.Command.Project.Operation;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using IRenranoService = Renrano.Interface.IRenranoService;

sealed class SearchReplaceCommand : ProjectCommandBase
{
    /// <summary>
    /// Created on the first GetInstance call and shared by every later caller.
    /// </summary>
    private static SearchReplaceCommand _Instance;
    private SearchReplaceCommand()
    {
    }

    public static SearchReplaceCommand GetInstance()
    {
        if (_Instance == null)
        {
            _Instance = new SearchReplaceCommand();
        }
        return _Instance;
    }

    public override ProjectOperationResult Execute8(IProjectManager pProject, CommandAnalyzer pArgs)
    {
        switch (pArgs.Parameters.Count)
        {
            case 0:
                return ShowSearchDialog(pProject);

            case 1:
                // A parameter that cannot be converted to a string returns Error without opening
                // the dialog.
                if (!ParameterConverter.Instance.ConvertArgs(pArgs.Parameters, out string findText))
                {
                    return ProjectOperationResult.Error;
                }
                return ShowSearchDialog(pProject, findText);

            case 7:
                // The seven parameters must arrive as three strings, three booleans and a string,
                // in that order, and they are passed to ReplaceAll in the same order.
                if (!ParameterConverter.Instance.ConvertArgs(pArgs.Parameters
                    , out string text1
                    , out string text2
                    , out string text3
                    , out bool bool1
                    , out bool bool2
                    , out bool bool3
                    , out string text4))
                {
                    return ProjectOperationResult.Error;
                }
                return ReplaceAll(pProject, text1, text2, text3, bool1, bool2, bool3, text4); //検索文字列あり、置換あり、正規表現あり
        }
        return ProjectOperationResult.Error;
    }

    public ProjectOperationResult ShowSearchDialog(IProjectManager pProject)
    {
        return ShowSearchDialog(pProject, null);
    }

    /// <summary>
    /// Opens the search dialog with the flags true and false and then reports Error to the caller.
    /// </summary>
    public ProjectOperationResult ShowSearchDialog(IProjectManager pProject, string findText)
    {
        Renrano.Interface.RenranoModule.UIDialog.SearchDialog_DoOpen(pProject, true, false);
        return ProjectOperationResult.Error;
    }

    /// <summary>
    /// The search result window is cleared first. Then only sheets that are IDataCore and PCBs that
    /// are IPCBDataCore are visited, sheets before PCBs, each through its own Replace command with
    /// the trailing argument false.
    /// </summary>
    public ProjectOperationResult ReplaceAll(IProjectManager pProject, string targetText, string findText, string replaceText, bool caseChecked, bool wordChecked, bool regexChecked, string exclusions)
    {
        ((IRenranoService)pProject.ParentWindow).SearchResultWindow.Clear();
        foreach (IDataCore item in pProject.Sheets().OfType<IDataCore>())
        {
            item.CommandManager.Commands.Replace.Exucecute(findText, replaceText, caseChecked, wordChecked, regexChecked, exclusions, false);
        }
        foreach (IPCBDataCore item2 in pProject.PCBs().OfType<IPCBDataCore>())
        {
            item2.CommandManager.Commands.Replace.Exucecute(findText, replaceText, caseChecked, wordChecked, regexChecked, exclusions, false);
        }
        return ProjectOperationResult.OK;
    }

    public override string ToString()
    {
        return LM.GetResource(LM.Message.CommandTransrateText_42);
    }

    public override ApplicationRole.LimitStateType LimitState
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
