/*
 * Opens the device block editor for a device named by one string argument, or activates that
 * device's document if it already has one. Execute and ExecuteAtUnitConsideration both require
 * exactly one parameter that ParameterConverter can convert to a string. Execute passes that
 * string to OpenDeviceBlock, while ExecuteAtUnitConsideration hands it to the window's
 * EditDeviceBlock command. OpenDeviceBlock looks the device up in window.Devices and creates and
 * registers a new device block document only when the device has no active document. Every path of
 * Execute returns EndAllOperation, and caret entry is always refused.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// デバイスブロックエディタを起動します
/// </summary>
internal sealed class EditDeviceBlockCommand : OperationCommand
{
    #region 実行
    /// <summary>
    /// システムバー, スクリプト等からの実行を行います
    /// </summary>
    /// <param name="window">ウィンドウインスタンス</param>
    /// <param name="anal">解析インスタンス</param>
    /// <param name="mgr">操作クラス</param>
    /// <returns>操作の実行結果</returns>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var convertResult = 0;
        // convertResult is assigned 1 inside the comparison, so the test is simply
        // Parameters.Count == 1; zero or two arguments end the operation without opening anything.
        if (anal.Parameters.Count == (convertResult = 1))
        {
            // ConvertArgs reports success through its bool result, and a failed conversion ends
            // the operation with nothing opened.
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string deveditDeviceGuid))
            {
                return OpenDeviceBlock(window, deveditDeviceGuid, mgr);

            }
            else
            {
                return OperationResult.EndAllOperation;
            }
        }
        else
        {
            return OperationResult.EndAllOperation;
        }
    }

    /// <summary>
    /// 単位を考慮する必要のある場所での実行を行います
    /// </summary>
    /// <param name="window">ウィンドウインスタンス</param>
    /// <param name="anal">解析インスタンス</param>
    /// <param name="mgr">操作クラス</param>
    /// <returns>実行成否</returns>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var convertResult = 0;

        // Same one-argument rule as Execute: any other count, or a failed conversion, returns
        // false without issuing the command.
        if (anal.Parameters.Count == (convertResult = 1))
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string deveditDeviceGuid))
            {
                // Passes the converted string to the window's EditDeviceBlock command rather than
                // calling OpenDeviceBlock here.
                window.CommandManager.Commands.EditDeviceBlock.Exucecute(deveditDeviceGuid);
                return true;
            }
        }
        return false;
    }
    #endregion

    #region 共通領域

    /// <summary>
    /// デバイスエディタを起動する
    /// </summary>
    /// <param name="window">ウィンドウインスタンス</param>
    /// <param name="deveditDeviceGuid">編集するデバイスのGUID</param>
    /// <param name="mgr">詳細操作メソッドクラス</param>
    /// <returns>操作結果</returns>
    public OperationResult OpenDeviceBlock(IDataCore window, string deveditDeviceGuid, DetailCommandModeManager mgr)
    {
        // If the value stored in window.Devices under this key is not an IDeviceDataCore, the
        // method skips both branches and just ends.
        if (window.Devices[deveditDeviceGuid] is IDeviceDataCore datacore)
        {
            var doc = datacore.ActiveDocument;
            // With no active document, a new device block document is built by the parent window's
            // DocumentFactory and added to the parent window's DocumentManager under its own
            // DocumentPath.
            if (doc == null)
            {
                var deviceeditor = window.ParentWindow.DocumentFactory.CreateDeviceBlockDocument(window.ParentWindow, window.Devices[deveditDeviceGuid]);
                window.ParentWindow.DocumentManager.AddDocument(deviceeditor, deviceeditor.DocumentPath);
            }
            else
            {
                // When a document already exists, it is activated by the device's DocumentPath
                // through this window's DocumentManager, not through the parent window's manager
                // used when adding.
                window.DocumentManager.ActivatedDocument(datacore.DocumentPath);
                return OperationResult.EndAllOperation;
            }
        }
        
        return OperationResult.EndAllOperation;
    }

    #endregion

    #region エントリ
    /// <summary>
    /// キャレットに登録が可能か検査を行います
    /// </summary>
    /// <param name="window">ウィンドウインスタンス</param>
    /// <param name="anal">解析インスタンス</param>
    /// <param name="mgr">操作クラス</param>
    /// <returns>独立してエントリーが可能か否か</returns>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Caret entry is denied for every argument list, including the valid one-parameter form.
        return CommandEntryType.DenyAtCaret;
    }
    #endregion

    #region 文字列変換 / 操作可否 / アクセス権限
    /// <summary>
    /// このクラスの文字列変換を行います
    /// </summary>
    /// <returns>文字列</returns>
    public override string ToString() => "デバイスブロック編集開始";

    /// <summary>
    /// コマンドの実行が可能か
    /// </summary>
    /// <param name="window">ウィンドウインスタンス</param>
    /// <param name="anal">解析インスタンス</param>
    /// <param name="mgr">操作クラス</param>
    /// <returns>状態結果</returns>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    /// <summary>
    /// コマンドのアクセス権が得られるか
    /// </summary>
    /// <returns>状態結果</returns>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    #endregion
}
