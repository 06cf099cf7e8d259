/*
 * Opens a folder in the system file explorer for the project. With no parameters it opens the path
 * in the manager's ProjectDictionary, and with one parameter it opens the converted path. Any
 * other parameter count, or a failed conversion, returns Error.
 */
using Renrano.Command.Project.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility.Const;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.IO;

sealed class OpenExplorerCommand : ProjectCommandBase
{
    /// <summary>
    /// Shared instance, created on the first GetInstance call and reused afterwards.
    /// </summary>
    static OpenExplorerCommand Instance = null;


    //=========================================================  Constructer

    private OpenExplorerCommand() { }


    //=========================================================  Method

    #region [インスタンス作成メソッド]
	/// <summary>
	/// インスタンスを作成します。
	/// </summary>
    public static OpenExplorerCommand GetInstance()
    {
        if (Instance == null) Instance = new OpenExplorerCommand();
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

		switch (iTemp)
		{
			case 0:
				return OpenProjectFolder(x);
			case 1:
				string FileFullPath;
				if (!ParameterConverter.Instance.ConvertArgs(y.Parameters, out FileFullPath))
					return ProjectOperationResult.Error;
				return OpenFolder(x, FileFullPath);
			default:
				return ProjectOperationResult.Error;
		}
    }
	/// <summary>
	/// プロジェクトのフォルダを開きます。
	/// </summary>
	/// <param name="x">プロジェクトマネージャ</param>
	/// <returns>プロジェクトコマンドの終了状態</returns>
	public ProjectOperationResult OpenProjectFolder(IProjectManager x)
	{
		// Goes through OpenFolder, so the project path gets the same validity check as an explicit
		// one.
		return OpenFolder(x, x.ProjectDictionary);
	}
	/// <summary>
	/// プロジェクトコマンドを実行します。
	/// </summary>
	/// <param name="x">プロジェクトマネージャ</param>
	/// <param name="FileFullPath">開く対象を表すパス</param>
	/// <returns>プロジェクトコマンドの終了状態</returns>
	public ProjectOperationResult OpenFolder(IProjectManager x, string FileFullPath)
    {
        // Explorer is launched only when Path.IsEnablePath accepts the path, and a rejected path
        // returns Error without opening anything. For an accepted path, OK is returned without
        // reading any result from StartExplorer.
        if (Path.IsEnablePath(FileFullPath))
        {
            Process.StartExplorer(FileFullPath);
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
        return LRDicCommand.D_COL003[_JP];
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
            // Same value as the base class default.
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
	#endregion
}
