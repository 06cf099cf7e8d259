/*
 * Pastes the item recorded by CopySheetInfo into this project's path. A cut item is moved with the
 * MoveFile command, and a copied one is duplicated with CopyFile. The zero-parameter and
 * one-parameter forms both end in PasteFile. There, only a missing record, a cut whose source
 * project is not open, or an exception before the progress navigator exists return Error. Other
 * failures are shown to the user in a dialog and still return OK.
 */
using System;
using Renrano.Command.Project.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using System.IO;
using Renrano.Data;
using static Renrano.Data.IO.Parts;
using Renrano.Utility.Dialog;
using System.Windows;
using Header = Renrano.Data.IO.Parts.Header;

sealed class PasteCommand : ProjectCommandBase
{
    /// <summary>
    /// Shared instance, created on the first GetInstance call and reused afterwards.
    /// </summary>
    static PasteCommand Instance = null;


    //=========================================================  Constructer

    private PasteCommand() { }


    //=========================================================  Method

    #region [インスタンス作成メソッド]
	/// <summary>
	/// インスタンスを作成します。
	/// </summary>
    public static PasteCommand GetInstance()
    {
        if (Instance == null) Instance = new PasteCommand();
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
		//パラメータ数を記録
		int iTemp = y.Parameters.Count;

		if (iTemp == 0)
		{
			return PasteClipboard(x);
		}

		if (iTemp == 1)
		{
			string Path;
			if (!ParameterConverter.Instance.ConvertArgs(y.Parameters, out Path))
				return ProjectOperationResult.Error;
			return PasteFile(x, Path);
		}
		return ProjectOperationResult.Error;
    }
	/// <summary>
	/// プロジェクトコマンドを実行します。
	/// </summary>
	/// <param name="x">プロジェクトマネージャ</param>
	/// <returns>プロジェクトコマンドの終了状態</returns>
	public ProjectOperationResult PasteClipboard(IProjectManager x)
    {
        // The clipboard form passes an empty path to PasteFile.
        return PasteFile(x, string.Empty);
    }
	/// <summary>
	/// プロジェクトコマンドを実行します。
	/// </summary>
	/// <param name="x">プロジェクトマネージャ</param>
	/// <param name="Path">ターゲットファイルが存在するパス</param>
	/// <returns>プロジェクトコマンドの終了状態</returns>
	public ProjectOperationResult PasteFile(IProjectManager x, string Path)
    {
        //クリップボード情報の取得
        try
        {
            CopySheetInfo Info = CopySheetInfo.Load();

            if (Info == null) return ProjectOperationResult.Error;

            using (ProgressNavigator.IClient Navigator = ProgressNavigator.CreateNavigator(null))
            {
                try
                {
                    //フラグカット状態で クリップボードにデータがあり 別のプロジェクトで同じ情報がある場合
                    if (Info.IsCut)
                    {
                        // A cut item can be moved only while its source project is open in the
                        // window; -1 is passed as the insert index.
                        if (x.ParentWindow.FindProject(Info.FilePath) != null)
                        {
                            if (x.Commands.MoveFile.Exucecute(Info.FilePath, x.ProjectPath, -1))
                            {
                                return ProjectOperationResult.OK;
                            }
                        }
                        else
                        {
                            MessageDialog.Show(Renrano_.Message(LM.Message.Mes_IncorrectFileFormat, string.Empty), MessageDialog.CaptionType.Alert, MessageBoxButton.OK);
                            return ProjectOperationResult.Error;
                        }
                    }
                    //カットフラグでない場合 
                    else
                    {
                        if (x.Commands.CopyFile.Exucecute(Info.FilePath, x.ProjectPath, -1))
                        {
                            return ProjectOperationResult.OK;
                        }
                    }
                }
                catch (ConflictException)
                {
                    // The dialog names the conflict by the header's Name(ID) when the header can
                    // be read, and otherwise by the plain file name.
                    string Name = Info.FileName;
                    //ヘッダーファイルから情報の取得を試みる
                    Header H = Header.Create(Info.FilePath, Info.FileName);
                    if (H != null)
                    {
                        Name = String_.F("{0}({1})", H.Name, H.ID);
                    }
                    MessageDialog.Show(Renrano_.Message(LM.Message.Mes_ExistSameName, Name), MessageDialog.CaptionType.Alert, MessageBoxButton.OK);

                }
                catch (ProjectNodeHasGoneAwayException)
                {
                    MessageDialog.Show(Renrano_.Message(LM.Message.Mes_IncorrectFileFormat, string.Empty), MessageDialog.CaptionType.Alert);
                }
                catch (Exception E)
                {
                    E.Trap_ShowMessage();
                }
                // Reached after any handled exception and whenever the move or copy command
                // returns false, so those cases still report OK.
                return ProjectOperationResult.OK;
            }
        }
        catch (Exception E)
        {
            // Catches failures in CopySheetInfo.Load and in navigator creation, which return Error
            // after the message is shown.
            E.Trap_ShowMessage();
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
        return LRDicCommand.D_COL006[_JP];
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
