/*
 * Base for the project commands, with defaults that derived commands override: Execute8 returns OK
 * without doing anything, ToString defers to the object default, and LimitState reports
 * ViewerLimit.
 */
using Renrano.Command.Project.Operation;
using Renrano.Utility.Const;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Interface;

partial class ProjectCommandBase
{
	#region [プロジェクトコマンドの終了状態取得メソッド]
	/// <summary>
	/// プロジェクトコマンドの処理を実行します。
	/// </summary>
	/// <param name="x">プロジェクトマネージャ</param>
	/// <param name="y">コマンド解析オブジェクト</param>
	/// <returns>プロジェクトコマンドの終了状態</returns>
    public virtual ProjectOperationResult Execute8(IProjectManager x, CommandAnalyzer y)
    {
        // Commands that do not override Execute8 succeed without doing anything.
        return ProjectOperationResult.OK;
    }
	#endregion


	#region [key option]
	/// <summary>
	/// データを表す文字列を返却します。
	/// </summary>
    public override string ToString()
    {
        return base.ToString();
    }
	#endregion


    //=========================================================  getter/setter

    #region [プロジェクトの解放状態を示す値]
	/// <summary>
	/// プロジェクトの解放状態を示す値を返却します。
	/// </summary>
    public virtual ApplicationRole.LimitStateType LimitState
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
	#endregion
}
