/*
 * Changes the display order of items in the project window. One parameter moves an item up by one
 * place, and two parameters move it to the place of a destination item. Whole projects are
 * reordered through their managers' ProjectWindow_ViewOrderPriority values followed by a window
 * refresh. Items inside a project are moved with the MoveFile command into their parent folder at
 * a computed index.
 */
using System;
using Renrano.Command.Project.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility.Const;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Data;


sealed class ReorderProjectCommand : ProjectCommandBase
{
    /// <summary>
    /// Shared instance, created on the first GetInstance call and reused afterwards.
    /// </summary>
    static ReorderProjectCommand Instance = null;

    //=========================================================  Constructer

    private ReorderProjectCommand() { }


    //=========================================================  Method

    #region [インスタンス作成メソッド]
	/// <summary>
	/// インスタンスを作成します。
	/// </summary>
    public static ReorderProjectCommand GetInstance()
    {
        if (Instance == null) Instance = new ReorderProjectCommand();
        return Instance;
    }
	#endregion


	#region [プロジェクトコマンド処理メソッド]
	/// <summary>
	/// プロジェクトコマンドを実行します。
	/// </summary>
	/// <param name="x">プロジェクトマネージャ</param>
	/// <param name="y">コマンド解析オブジェクト</param>
	/// <returns>プロジェクトコマンドの終了状態</returns>
    public override ProjectOperationResult Execute8(IProjectManager x, CommandAnalyzer y)
    {
		int iTemp = y.Parameters.Count;

		if (iTemp == 1)
		{
			string TargetPath;
			if (!ParameterConverter.Instance.ConvertArgs(y.Parameters, out TargetPath))
				return ProjectOperationResult.Error;
			return MoveUp(x, TargetPath);
		}

		if (iTemp == 2)
		{
			string TargetPath;
			string DestPath;
			if (!ParameterConverter.Instance.ConvertArgs(y.Parameters, out TargetPath, out DestPath))
				return ProjectOperationResult.Error;
			return ChangeOrder(x, TargetPath, DestPath);
		}
		return ProjectOperationResult.Error;
    }
	/// <summary>
	/// 対象データの表示順を一つ上に移動します。
	/// </summary>
	/// <param name="x">プロジェクトマネージャ</param>
	/// <param name="TargetPath">対象データのパス</param>
	/// <returns>プロジェクトコマンドの終了状態</returns>
	public ProjectOperationResult MoveUp(IProjectManager x, string TargetPath)
    {
		AbstractDataIdentifier TargetIdentifier = x.GetIdentifier(TargetPath);
		if (TargetIdentifier == null)
		{
			return ProjectOperationResult.Error;
		}

		//プロジェクトの場合は表示順の優先度を変更
		Renrano.Data.Project TargetProject = TargetIdentifier as Renrano.Data.Project;
		if (TargetProject != null)
		{
			// The manager is looked up by the same path as the identifier; a project not open in
			// the window returns Error.
			IProjectManager TargetManager = x.ParentWindow.FindProject(TargetPath);
			if (TargetManager == null)
			{
				return ProjectOperationResult.Error;
			}
			// Subtracting 1.5 moves the value past one neighbour when priorities differ by 1: with
			// 1, 2, 3, the third becomes 1.5, between the first two.
			TargetManager.ProjectWindow_ViewOrderPriority -= 1.5;
			x.ParentWindow.ProjectWindow.Refresh();
			return ProjectOperationResult.OK;
		}

		//親フォルダ内で一つ前の位置へ移動
		FolderIdentifier ParentIdentifier = x.GetParentIdentifier(TargetIdentifier);
		if (ParentIdentifier == null)
		{
			return ProjectOperationResult.Error;
		}
		int TargetIndex = ParentIdentifier.InnerIdentifiers.IndexOf(TargetIdentifier);
		// Index 0 (already first) or -1 (not found in the parent) returns Error without calling
		// MoveFile; otherwise the target goes to the index before its current one.
		if (0 < TargetIndex && x.Commands.MoveFile.Exucecute(TargetPath, ParentIdentifier.FixPath, TargetIndex - 1))
		{
			return ProjectOperationResult.OK;
		}
		return ProjectOperationResult.Error;
    }
	/// <summary>
	/// 対象データを移動先データの位置へ移動します。
	/// </summary>
	/// <param name="x">プロジェクトマネージャ</param>
	/// <param name="TargetPath">対象データのパス</param>
	/// <param name="DestPath">移動先データのパス</param>
	/// <returns>プロジェクトコマンドの終了状態</returns>
	public ProjectOperationResult ChangeOrder(IProjectManager x, string TargetPath, string DestPath)
	{
		// Dropping an item on itself is treated as a move up by one.
		if (TargetPath == DestPath)
		{
			return MoveUp(x, TargetPath);
		}

		AbstractDataIdentifier DestIdentifier = x.GetIdentifier(DestPath);

		//プロジェクトの場合は移動先プロジェクトの直前に表示
		Renrano.Data.Project DestProject = DestIdentifier as Renrano.Data.Project;
		if (DestProject != null)
		{
			IProjectManager TargetManager = x.ParentWindow.FindProject(TargetPath);
			IProjectManager DestManager = x.ParentWindow.FindProject(DestPath);
			if (TargetManager == null || DestManager == null)
			{
				return ProjectOperationResult.Error;
			}
			// The target takes a value just below the destination's, for example 2 gives 1.5, so
			// it sorts numerically right before it; other projects' values are unchanged.
			TargetManager.ProjectWindow_ViewOrderPriority = DestManager.ProjectWindow_ViewOrderPriority - 0.5;
			x.ParentWindow.ProjectWindow.Refresh();
			return ProjectOperationResult.OK;
		}

		//移動先データの位置へ移動
		FolderIdentifier ParentIdentifier = x.GetParentIdentifier(DestIdentifier);
		if (ParentIdentifier == null || DestIdentifier == null)
		{
			return ProjectOperationResult.Error;
		}
		int DestIndex = ParentIdentifier.InnerIdentifiers.IndexOf(DestIdentifier);
		if (DestIndex == -1)
		{
			return ProjectOperationResult.Error;
		}
		// The destination's current index is passed as the insert index for the target within the
		// destination's parent folder.
		if (x.Commands.MoveFile.Exucecute(TargetPath, ParentIdentifier.FixPath, DestIndex))
		{
			return ProjectOperationResult.OK;
		}
		return ProjectOperationResult.Error;
    }
	#endregion


	#region [key option]
	/// <summary>
	/// データを表す文字列を返却します。
	/// </summary>
	public override string ToString()
    {
        return LRDicCommand.D_COL002[_JP];
    }
	#endregion


	#region [getter]
	/// <summary>
	/// プロジェクトの解放状態を示す値を返却します。
	/// </summary>
	public override ApplicationRole.LimitStateType LimitState
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
	#endregion
}
