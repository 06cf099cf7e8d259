/*
 * Removes attributes from a project library and marks the other documents that use that library's
 * symbols as changed. Execute picks an operation by argument count. One name clears every
 * attribute. A name and qid removes attributes through RemoveAttributeToQID. A name, qid and
 * symbol qid removes the first attribute under that symbol qid whose Name equals qid. A name,
 * index, count and symbol qid removes a run of attributes by position. Each operation checks the
 * document, finds the library by name and calls BeginMemorizing before changing anything. It then
 * calls TouchGC on the attributes it removes and runs Touch on every other document showing a
 * symbol of that library.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;

/// <summary>
/// ライブラリの属性情報を削除するためのコマンド
/// </summary>
internal sealed class LibraryAttributeCommand : OperationCommand
{
    #region Command

    /// <summary>
    /// Each parameter count maps to one operation; if ConvertArgs can't convert the arguments to
    /// the expected string or int types, the call fails as an analysis error.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string name))
                    return OperationResult.CommandAnalyzeErrorResult;

                return this.ClearLibraryAttributes(window, name, mgr);
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string lname, out string qid))
                    return OperationResult.CommandAnalyzeErrorResult;

                return this.RemoveLibraryAttributeByQid(window, lname, qid, mgr);
            case 3:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string name_, out string qid_, out string symbolQID))
                    return OperationResult.CommandAnalyzeErrorResult;

                return this.RemoveNamedLibraryAttribute(window, name_, qid_, symbolQID, mgr);
            case 4:
                // In the four-argument form, the second and third values are passed on as a start
                // index and a count of attributes to remove, not as an end position.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string name__, out int start, out int end, out string symbolQID__))
                    return OperationResult.CommandAnalyzeErrorResult;
                return this.RemoveLibraryAttributesAt(window, name__, start, end, symbolQID__, mgr);
            default:
                return OperationResult.CommandAnalyzeErrorResult;
        }
    }

    /// <summary>
    /// Parses the same four argument shapes as Execute and forwards them unchanged to the
    /// RemoveLibraryHasAttribute command; a failed parse or an unsupported count returns false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string pname))
                    return false;

                window.CommandManager.Commands.RemoveLibraryHasAttribute.Exucecute(pname);
                return true;
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string lname, out string qid__))
                    return false;
                window.CommandManager.Commands.RemoveLibraryHasAttribute.Exucecute(lname, qid__);
                return true;
            case 3:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string name_, out string qid, out string symbolQID))
                    return false;
                window.CommandManager.Commands.RemoveLibraryHasAttribute.Exucecute(name_, qid, symbolQID);
                return true;
            case 4:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string name__, out int start, out int end, out string symbolQID__))
                    return false;
                window.CommandManager.Commands.RemoveLibraryHasAttribute.Exucecute(name__, start, end, symbolQID__);
                return true;
            default:
                return false;
        }
    }

    #endregion Command

    #region RemoveLibraryHasAttribute
    /// <summary>
    /// Removes the library has attribute.
    /// </summary>
    /// <param name="name">The name.</param>
    /// <returns>OperationResult.</returns>
    public OperationResult ClearLibraryAttributes(IDataCore doc, string name, DetailCommandModeManager mode)
    {
        // A missing document or project triggers Setting.Break and fails without touching any
        // library.
        if (doc is null || doc.ParentProject is null)
        {
            Setting.Break();
            return OperationResult.CommandAnalyzeErrorResult;
        }

        //ライブラリ検索
        var baseLibrary = doc.ParentProject.GetProjectHasLibrary(name);
        // An unknown library name fails before BeginMemorizing, so nothing is recorded for undo.
        if (baseLibrary is null)
        {
            Setting.Break();
            return OperationResult.CommandAnalyzeErrorResult;
        }

        //アンドゥ登録
        baseLibrary.Library.BeginMemorizing(doc, doc.History);

        // BeginMemorizing is called before any attribute is touched or removed, so the history can
        // capture the library as it was; each attribute then gets TouchGC before the list is
        // cleared.
        foreach (var att in baseLibrary.Library.Attributes)
        {
            att.TouchGC();
        }

        //削除
        baseLibrary.Library.Attributes.Clear();

        // The Type1 values of every symbol of this library across all sheets are reduced to
        // distinct IDataCore instances; each one other than doc gets a Touch command, so a
        // document holding several such symbols is touched only once.
        foreach (var other in doc.ParentProject.GetSymbolsFromAllSheets(name).Type1s().Distinct().OfType<IDataCore>())
        {
            if (other == doc) continue;
            other.CommandManager.Commands.Touch.Exucecute();
        }

        return OperationResult.CommandAnalyzeCompleteResult;
    }

    /// <summary>
    /// Removes the library has attribute.
    /// </summary>
    /// <param name="name">The name.</param>
    /// <param name="index">The index.</param>
    /// <param name="length">The length.</param>
    /// <param name="symbolQID">The symbol qid.</param>
    /// <returns>OperationResult.</returns>
    public OperationResult RemoveLibraryAttributesAt(IDataCore doc, string name, int index, int length, string symbolQID, DetailCommandModeManager mode)
    {
        // A missing document or project triggers Setting.Break and fails before any library
        // lookup.
        if (doc is null || doc.ParentProject is null)
        {
            Setting.Break();
            return OperationResult.CommandAnalyzeErrorResult;
        }

        //ライブラリ検査
        var baseLibrary = doc.ParentProject.GetProjectHasLibrary(name);
        // Unlike the one- and two-argument forms, an unknown library here returns the error
        // without calling Setting.Break.
        if (baseLibrary is null)
        {
            return OperationResult.CommandAnalyzeErrorResult;
        }

        var targetLib = baseLibrary.Library;
        //アンドゥ登録
        targetLib.BeginMemorizing(doc, doc.History);
        //ゴミ削除
        for (var i = 0; i < length; i++)
        {
            // Removes at the same index on each pass, because later items shift down; for example,
            // [a, b, c, d] with index 1 and count 2 removes b, then c, leaving [a, d]. Once index
            // falls outside 0 to Count-1, the loop calls Setting.Break and stops; for instance,
            // index 2 and count 2 on three attributes stops on the second pass. A count of zero or
            // less removes nothing.
            if (!Int_.ValidateRange(index, 0, targetLib.Attributes.Count - 1))
            {
                Setting.Break();
                break;
            }

            // TouchGC runs on the attribute at the index before that attribute is taken out of the
            // list.
            targetLib.Attributes.ElementAtOrDefault(index)?.TouchGC();
            targetLib.Attributes.RemoveAt(index);
        }

        // The other documents are touched even when the loop removed nothing.
        foreach (var other in doc.ParentProject.GetSymbolsFromAllSheets(name).Type1s().Distinct().OfType<IDataCore>())
        {
            if (other == doc) continue;
            other.CommandManager.Commands.Touch.Exucecute();
        }

        return OperationResult.CommandAnalyzeCompleteResult;
    }

    /// <summary>
    /// Removes the library has attribute.
    /// </summary>
    /// <param name="name">The name.</param>
    /// <param name="qid">The qid.</param>
    /// <returns>OperationResult.</returns>
    public OperationResult RemoveLibraryAttributeByQid(IDataCore doc, string name, string qid, DetailCommandModeManager mode)
    {
        if (doc is null || doc.ParentProject is null)
        {
            Setting.Break();
            return OperationResult.CommandAnalyzeErrorResult;
        }

        //ライブラリ検索
        var baseLibrary = doc.ParentProject.GetProjectHasLibrary(name);
        if (baseLibrary is null)
        {
            // An unknown library name triggers Setting.Break and fails before BeginMemorizing.
            Setting.Break();
            return OperationResult.CommandAnalyzeErrorResult;
        }

        //アンドゥ
        baseLibrary.Library.BeginMemorizing(doc, doc.History);

        // Every attribute that GetAttributesFromQID returns for qid gets TouchGC before
        // RemoveAttributeToQID removes attributes by that qid.
        foreach (var att in baseLibrary.Library.GetAttributesFromQID(qid))
        {
            att.TouchGC();
        }
        
        //削除
        baseLibrary.Library.RemoveAttributeToQID(qid);

        foreach (var other in doc.ParentProject.GetSymbolsFromAllSheets(name).Type1s().Distinct().OfType<IDataCore>())
        {
            if (other == doc) continue;
            other.CommandManager.Commands.Touch.Exucecute();
        }
        return OperationResult.CommandAnalyzeCompleteResult;
    }

    /// <summary>
    /// Removes the library has attribute.
    /// </summary>
    /// <param name="name">The name.</param>
    /// <param name="qid">The qid.</param>
    /// <param name="symbolQID">The symbol qid.</param>
    /// <returns>OperationResult.</returns>
    public OperationResult RemoveNamedLibraryAttribute(IDataCore doc, string name, string qid, string symbolQID, DetailCommandModeManager mode)
    {
        if (doc is null || doc.ParentProject is null)
        {
            Setting.Break();
            return OperationResult.CommandAnalyzeErrorResult;
        }

        //ライブラリ検索
        var baseLibrary = doc.ParentProject.GetProjectHasLibrary(name);
        // As in the positional form, an unknown library returns the error without calling
        // Setting.Break.
        if (baseLibrary is null)
        {
            return OperationResult.CommandAnalyzeErrorResult;
        }

        //アンドゥ登録
        baseLibrary.Library.BeginMemorizing(doc, doc.History);

        //ゴミ削除
        foreach (var att in baseLibrary.Library
                                       .GetAttributesFromQID(symbolQID)
                                       .Where(p => p.Name == qid))
        {
            // Here symbolQID selects the candidate attributes and qid is compared against each
            // attribute's Name. Only the first match is removed, because the method returns inside
            // the loop, so enumeration never resumes after Attributes has changed.
            att.TouchGC();
            baseLibrary.Library.Attributes.Remove(att);

            // Other documents are touched only after a successful removal, so a call that matches
            // nothing touches none of them.
            foreach (var other in doc.ParentProject.GetSymbolsFromAllSheets(name).Type1s().Distinct().OfType<IDataCore>())
            {
                if (other == doc) continue;
                other.CommandManager.Commands.Touch.Exucecute();
            }

            return OperationResult.CommandAnalyzeCompleteResult;
        }
        // Reached only when no attribute matched; BeginMemorizing has already been called by this
        // point.
        return OperationResult.CommandAnalyzeErrorResult;
    }

    /// <summary>
    /// Returns Entry exactly for the argument counts 1 to 4 that Execute accepts, and DoNotEntry
    /// for any other count.
    /// </summary>
    public override Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                return Memento.CommandEntryType.Entry;
            case 2:
                return Memento.CommandEntryType.Entry;
            case 3:
                return Memento.CommandEntryType.Entry;
            case 4:
                return Memento.CommandEntryType.Entry;
            default:
                return Memento.CommandEntryType.DoNotEntry;
        }
    }

    #endregion RemoveLibraryHasAttribute

    public override string ToString()
    {
        return CommandLineConverter.RemoveAttribute;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !(mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>()));
    }
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
