/*
 * Starts placement of a library part. With no parameters, Execute runs the select tool and shows
 * the place-library dialog. With six parameters, it fills a
 * SetCreateLibraryModeCommand.OptionContainer and runs that command. ExecuteAtUnitConsideration
 * passes the same six values unchanged to the Library command entry; none of them is a size, so no
 * unit conversion happens.
 */
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.IO;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;

/// <summary>
/// ライブラリを使用して部品を設置するためのコマンドクラスです。
/// </summary>
sealed class PlaceLibraryCommand : OperationCommand
{
    /// <summary>
    /// Only 0 or 6 parameters are accepted; other counts return COMMAND_IS_FAULT.
    /// </summary>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                return OperationResult.COMMAND_IS_FAULT;
            case 0:
                return PlaceLibraryFromDialog(window, mgr);
            case 6:
                // The six values are read as path, library name, reference, reference visibility,
                // active symbol group instance id and active gate instance id; if any conversion
                // fails, the command fails.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out
                    string path
                    , out string libraryName
                    , out string reference
                    , out bool referenceVisible
                    , out string activeSymbolGroupInstanceId
                    , out string activeGateInstanceId))
                    return PlaceLibraryWithOptions(
                        window
                        , path
                        , libraryName
                        , reference
                        , referenceVisible
                        , activeSymbolGroupInstanceId
                        , activeGateInstanceId
                        , mgr);
                return OperationResult.COMMAND_IS_FAULT;
        }
    }

    /// <summary>
    /// Returns true once the Library command has been called, and false for an unsupported count or
    /// a failed conversion.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Library.Exucecute();
                return true;
            case 6:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out
                    string path
                    , out string libraryName
                    , out string reference
                    , out bool referenceVisible
                    , out string activeSymbolGroupInstanceId
                    , out string activeGateInstanceId))
                {
                    window.CommandManager.Commands.Library.Exucecute(
                        path
                        , libraryName
                        , reference
                        , referenceVisible
                        , activeSymbolGroupInstanceId
                        , activeGateInstanceId);
                    return true;
                }
                return false;
            default:
                return false;
        }
    }

    /// <summary>
    /// ライブラリの設置モードを設定して、コマンドを実行します。
    /// </summary>
    /// <param name="window">データコアのインスタンス</param>
    /// <param name="path">ライブラリが保存されているパス</param>
    /// <param name="libraryName">ライブラリの名前</param>
    /// <param name="Reference">設置後の表示名</param>
    /// <param name="referenceVisible">Referenceが表示されているかどうか</param>
    /// <param name="activeSymbolGroupInstanceId">アクティブなシンボルグループのインスタンスID</param>
    /// <param name="activeGateInstanceId">アクティブなゲートのインスタンスID</param>
    /// <param name="mgr">マネージャー</param>
    /// <returns>コマンドの実行結果</returns>
    public OperationResult PlaceLibraryWithOptions(IDataCore window, string path, string libraryName, string Reference, bool referenceVisible,
        string activeSymbolGroupInstanceId, string activeGateInstanceId, DetailCommandModeManager mgr)
    {
        // IsShowTutorial is always true on this path; every other option comes straight from the
        // parameters.
        SetCreateLibraryModeCommand.OptionContainer opt = new SetCreateLibraryModeCommand.OptionContainer
        {
            Path = path,
            LibraryName = libraryName,
            Reference = Reference,
            ReferenceVisible = referenceVisible,
            ActiveSymbolGroupInstanceId = activeSymbolGroupInstanceId,
            ActiveGateInstanceId = activeGateInstanceId,
            IsShowTutorial = true
        };
        // The work is handed to SetCreateLibraryModeCommand, which receives window and mgr
        // together with the options.
        new SetCreateLibraryModeCommand(window, mgr, opt).Execute();

        // Returns NONE, not the SUCCESS used by the image, label and line paths, so code that
        // switches on the result must handle NONE for this command.
        return OperationResult.NONE;
    }

    /// <summary>
    /// ライブラリの設置を開始するダイアログを開きます。
    /// </summary>
    /// <param name="window">データコアのインスタンス</param>
    /// <param name="mgr">マネージャー</param>
    /// <returns>コマンドの実行結果</returns>
    public OperationResult PlaceLibraryFromDialog(IDataCore window, DetailCommandModeManager mgr)
    {
        try
        {
            // The select tool runs inside the try, so an exception from it is also caught and
            // reported below.
            CommandResponse select = window.CommandManager.Commands.Select.Exucecute();

            using (IPlaceLibraryDialog dialog = Renrano.Interface.RenranoModule.UIDialog.CreatePlaceLibraryDialog(window))
            {
                // ShowDialog yields a nullable bool: only true gives NONE, while false or null
                // gives COMMAND_IS_FAULT. The using block disposes the dialog on both returns.
                if (dialog.ShowDialog() == true)
                {
                    return OperationResult.NONE;
                }
                else
                {
                    return OperationResult.COMMAND_IS_FAULT;
                }
            }
        }
        catch (Exception ex)
        {
            // Any exception is shown through ExceptionTool.Trap_ShowMessage and then falls through
            // to COMMAND_IS_FAULT.
            ExceptionTool.Trap_ShowMessage(ex);
        }
        return OperationResult.COMMAND_IS_FAULT;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        // Six parameters report Enter to the Catetaker; zero and every other count report
        // ImmediatelyPost.
        switch (anal.Parameters.Count)
        {
            case 6:
                return CommandEntryType.Enter;
            case 0:
                return CommandEntryType.ImmediatelyPost;
            default:
                return CommandEntryType.ImmediatelyPost;
        }
    }

    public override string ToString()
    {
        return StringTable.gby(34733);
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
