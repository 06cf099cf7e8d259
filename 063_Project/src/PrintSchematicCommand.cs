/*
 * Opens the schematic print dialog for the project. A print manager is created from the window's
 * manager factory, given the project's schematic environment, and passed along with the project
 * manager to the dialog.
 */
using Renrano.Command.Project.Operation;
using Renrano.Utility.Const;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Interface;
using Renrano.Interface.UI;

sealed class PrintSchematicCommand : ProjectCommandBase
{
    /// <summary>
    /// Shared instance, created on the first GetInstance call and reused afterwards.
    /// </summary>
    static PrintSchematicCommand Instance = null;


    //=========================================================  Constructer

    private PrintSchematicCommand() { }


    //=========================================================  Method

    #region [インスタンス作成メソッド]
	/// <summary>
	/// インスタンスを作成します。
	/// </summary>
    public static PrintSchematicCommand GetInstance()
    {
        if (Instance == null) Instance = new PrintSchematicCommand();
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
		//パラメータ数を0つに限定
		if(y.Parameters.Count > 0)
			return ProjectOperationResult.Error;

		// Reached only with zero parameters; any parameter returns Error before a print manager is
		// created.
		return PrintSchematic(x);
    }
	/// <summary>
	/// プロジェクトコマンドを実行します。
	/// </summary>
	/// <param name="x">プロジェクトマネージャ</param>
	/// <returns>プロジェクトコマンドの終了状態</returns>
	public ProjectOperationResult PrintSchematic(IProjectManager x)
    {
        IPrintManager ipm = x.ParentWindow.ManagerFactory.CreatePrintManager();

        // The environments are set before the dialog is created, and the dialog receives this same
        // print manager.
        ipm.Environments = x.SchematicEnvironment;
        IDialog Dialog = RenranoModule.UIDialog.CreateSchPrintDialog(x, ipm);
        Dialog.ShowDialog();
        // OK is returned whatever happens in the dialog, since its result is not read.
        return ProjectOperationResult.OK;
    }
	#endregion


	#region [key option]
	/// <summary>
	/// データを表す文字列を返却します。
	/// </summary>
	public override string ToString()
    {
        return LRDicCommand.D_COL008[_JP];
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
