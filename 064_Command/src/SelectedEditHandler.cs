/*
 * Runs the editor's edit command on the selected objects and then sets SkipSelect in the document
 * configuration; any exception is shown as a message, and the method still returns success.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// 選択オブジェクトを内蔵エディタで編集
/// 詳細コマンドの中には、選択してから実行するものがあるが、
/// そのパターンについては、こちらのクラスを使って
/// 内蔵エディタでオブジェクトを編集するルートをとる
/// </summary>
sealed class SelectedEditHandler : DetailCommandHandler2
{
    /// <summary>
    /// Single instance, created on the first Instance() call.
    /// </summary>
    private static SelectedEditHandler instance;

    private SelectedEditHandler()
    {
    }

    public static SelectedEditHandler Instance()
    {
        if (instance == null)
        {
            instance = new SelectedEditHandler();
        }
        return instance;
    }

    public override DetailCmdExecuteType CommandType
    {
        get { return DetailCmdExecuteType.SELECTED; }
    }
    public override OperationResult Execute28( IDataCore ioDataCore, DetailCommandModeManager iDetailCommandMode )
    {
        //基本的にはMainEditorの編集コマンドを呼び出す
        try
        {
            // SkipSelect is set only after Exucecute returns without throwing; if it throws, the
            // flag keeps its previous value.
            ioDataCore.CommandManager.Commands.EditSelectedObject.Exucecute();
            //回転コマンドの対策
            //自分が使われた時にスキップ処理が一度実行されたことにする
            ioDataCore.DocConfig.SkipSelect = true;
        }
        catch( System.Exception ex )
        {
            Renrano.Utility.ExceptionTool.Trap_ShowMessage( ex );
        }
        return OperationResult.SUCCESS;
    }
}
