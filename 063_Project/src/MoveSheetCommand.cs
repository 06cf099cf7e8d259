/*
 * Moves a project item (sheet, PCB, panel, plain file or setting) to a position inside a folder,
 * either within one project or between two open projects. Execute8 takes a source path, a
 * destination path and an insert index, and hands them to MoveSheet. For a move between projects,
 * MoveSheet first copies the item into the destination manager with the Add call that matches its
 * identifier type. It then removes the original and carries on as if the copy were the item being
 * reordered inside the destination. The reorder step takes the identifier out of its parent's
 * InnerIdentifiers, inserts it at the resolved position, marks the project updated and raises the
 * edited event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Project.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility.Const;
using Renrano.Utility.Command;
using Renrano.Utility.CSharp;
using Renrano.Interface;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Utility.Converter;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;
using Renrano.Utility.Debug;


sealed class MoveSheetCommand : ProjectCommandBase
{
    /// <summary>
    /// Shared instance, created on the first GetInstance call and returned on every later call.
    /// </summary>
    static MoveSheetCommand Instance = null;

    //=========================================================  Constructer

    private MoveSheetCommand() { }


    //=========================================================  Method

    #region [インスタンス作成メソッド]
	/// <summary>
	/// インスタンスを作成します。
	/// </summary>
    public static MoveSheetCommand GetInstance()
    {
        if (Instance == null) Instance = new MoveSheetCommand();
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

		// Exactly three parameters are accepted; any other count, or a failed conversion of the
		// three values, returns Error.
		if (iTemp == 3)
		{
			string RemoveFilePath;
			string TargetFilePath;
			int InsertIndex;
			if (!ParameterConverter.Instance.ConvertArgs(y.Parameters, out RemoveFilePath, out TargetFilePath, out InsertIndex))
				return ProjectOperationResult.Error;
			return MoveSheet(x, RemoveFilePath, TargetFilePath, InsertIndex);
		}
		return ProjectOperationResult.Error;
    }
	/// <summary>
	/// プロジェクトコマンドを実行します。
	/// </summary>
	/// <param name="x">プロジェクトマネージャ</param>
	/// <param name="RemoveFilePath">削除するファイルのパス</param>
	/// <param name="TargetFilePath">追加対象となるファイルのパス</param>
	/// <param name="InsertIndex">追加する位置を表すインデックス</param>
	/// <returns>プロジェクトコマンドの終了状態</returns>
	public ProjectOperationResult MoveSheet(IProjectManager x, String RemoveFilePath, String TargetFilePath, int InsertIndex)
    {
        // Both the progress navigator and the project window section are disposed when the block
        // is left, including on every early Error or OK return below.
        using (ProgressNavigator.IClient Navigator = ProgressNavigator.CreateNavigator(null))
        using (x.ParentWindow.ProjectWindow.CreateSection_LazyRefresh())
        {

			//動作判定
			if (TargetFilePath.IsEmpty())
			{
				return ProjectOperationResult.Error;
			}

			//起点プロジェクトを検索
			IProjectManager RemoveManager = x.ParentWindow.FindProject(RemoveFilePath);

			//対象となるプロジェクトを検索
			IProjectManager TargetManager = x.ParentWindow.FindProject(TargetFilePath);

			if(RemoveManager == null || TargetManager == null) return ProjectOperationResult.Error;

			
			//動作判定
			AbstractDataIdentifier RemoveIdentifier = RemoveManager.GetIdentifier(RemoveFilePath); 
			if(RemoveIdentifier == null) return ProjectOperationResult.Error;

			// A destination managed as ICpmProjectManager refuses identifiers whose exact type is
			// FileIdentifier; derived identifier types pass, because the type is compared exactly
			// rather than with is.
			if(TargetManager is ICpmProjectManager && RemoveIdentifier.GetType() == typeof(FileIdentifier))
				return ProjectOperationResult.Error;

			//移動しようとしている、データの現在の親を取得
			FolderIdentifier RemovedParentIdentifier = RemoveManager.GetParentIdentifier(RemoveIdentifier);

			if(RemovedParentIdentifier == null || RemoveIdentifier == null) return ProjectOperationResult.Error;

			//データを受け入れる親フォルダを取得
			FolderIdentifier InsertParentIdentifier;
			// If the destination path resolves to anything other than a folder, including nothing,
			// the item goes into the destination project's root.
			if( !(TargetManager.GetIdentifier(TargetFilePath) is FolderIdentifier))
			{
				InsertParentIdentifier = TargetManager.Project;
			}
			else
			{
				InsertParentIdentifier = TargetManager.GetIdentifier(TargetFilePath) as FolderIdentifier;
			}
			
			if(InsertParentIdentifier == null)
			{
				return ProjectOperationResult.Error;
			}


			// マネージャが違った時は データを受け入れるマネージャにデータを移動
			// マネージャが同じマネージャだった時は マネージャ内部で移動処理
			if (RemoveManager != TargetManager)
			{
				// Stays null when the identifier type matches none of the branches below, so the
				// emptiness check afterwards returns Error.
				String CopySuccessFilePath = null;

				if (RemoveIdentifier is SchematicFileIdentifier)
				{
					// Only schematic sheets are checked against the limit observer before being
					// copied.
					if (x.ParentWindow.LimitObserver.IsLimit(TargetManager, (RemoveIdentifier as SchematicFileIdentifier).Core))
						return ProjectOperationResult.Error;


					CopySuccessFilePath = TargetManager.AddSheetAs(RemoveFilePath, RemoveIdentifier.Name, false, null);
				}
				else if (RemoveIdentifier is PCBFileIdentifier)
				{
					CopySuccessFilePath = TargetManager.AddPCBAs(RemoveFilePath, RemoveIdentifier.Name, false, null);
				}
				else if (RemoveIdentifier is PanelFileIdentifier)
				{
					CopySuccessFilePath = TargetManager.AddPanelAs(RemoveFilePath, RemoveIdentifier.Name, false, null);
				}
				else if (RemoveIdentifier is FileIdentifier)
				{
					CopySuccessFilePath = TargetManager.AddFileAs(RemoveFilePath, RemoveIdentifier.Name, false);
				}
				else if (RemoveIdentifier is ProjectSettingIdentifier)
				{
					CopySuccessFilePath = TargetManager.AddSettingAs(RemoveFilePath, (RemoveIdentifier as ProjectSettingIdentifier).FixType, false);
				}
				else
					Renrano.Utility.Debug.Setting.Break();


				//結果から流用可能と判断して実際の処理に入る
				if (CopySuccessFilePath.IsEmpty())
				{
					return ProjectOperationResult.Error;
				}
				else
				{
					// The original is removed only after a copy path came back; if the removal
					// fails, Error is returned with the copy already added to the destination.
					if (!RemoveManager.Commands.RemoveSheet.Exucecute(RemoveFilePath, true))
					{
						return ProjectOperationResult.Error;
					}
				}


				//データの移動に成功したものと判断して、次の処理にコピー先情報を設定して動作を移す
				TargetManager.ImportCache(RemoveManager, CopySuccessFilePath);
				// From here on both variables hold the destination manager, so the reorder below
				// works entirely within the destination project.
				RemoveManager = TargetManager;


				//移動後の情報を取得
				RemovedParentIdentifier = TargetManager.Project;

				RemoveIdentifier = RemoveManager.GetIdentifier(CopySuccessFilePath);

				
				if(RemovedParentIdentifier == null || RemoveIdentifier == null)
				{
					Renrano.Utility.Debug.Setting.Break();
					return ProjectOperationResult.Error;
				}

				

			}


			//移動中のデータのその親フォルダは受入先になる場合はNG
			Navigator.CurrentStep = 0.4;
			// Walks from the insertion folder up through its ancestors; meeting the moved item
			// means a folder would be placed inside itself or one of its own descendants, so Error
			// is returned.
			FolderIdentifier RDIParent = InsertParentIdentifier;
			while (RDIParent != null)
			{
				if (RDIParent == RemoveIdentifier)
				{
					return ProjectOperationResult.Error;
				}
				else
				{
					RDIParent = TargetManager.GetParentIdentifier(RDIParent);
				}
			}

			// setting はプロジェクトルートに移動できない
			if (RemoveIdentifier is ProjectSettingIdentifier)
			{
				return ProjectOperationResult.OK;
			}

			//データを受入れられるか判定
			int iMaxValue = InsertParentIdentifier.InnerIdentifiers.Count;
			// A negative index counts back from the end: with 3 inner items, -1 becomes 3 (append)
			// and -2 becomes 2, while -5 becomes -1, finds nothing and ends in Error below.
			if (InsertIndex < 0)
			{
				InsertIndex += iMaxValue + 1;
			}
			AbstractDataIdentifier DesIdentifier = InsertParentIdentifier.InnerIdentifiers.ElementAtOrDefault(InsertIndex);
			// A null destination item means the index is past the list. An index equal to the
			// count is an append, and if the item is already last there is nothing to do. Any
			// other index out of range is an Error. An append whose last item differs falls
			// through with DesIdentifier still null.
			if (DesIdentifier == null)
			{
				if (InsertIndex == iMaxValue)
				{
					if (InsertParentIdentifier.InnerIdentifiers.LastOrDefault() == RemoveIdentifier)
					{
						return ProjectOperationResult.OK;
					}
				}
				else
				{
					return ProjectOperationResult.Error;
				}
			}
			if (RemoveIdentifier == DesIdentifier)
			{
				return ProjectOperationResult.OK;
			}


			//移動処理を開始する
			RemovedParentIdentifier.InnerIdentifiers.Remove(RemoveIdentifier);  //移動先削除

			int DesIdentifierIndex = InsertParentIdentifier.InnerIdentifiers.IndexOf(DesIdentifier);  //移動先のIndexをチェック

			// In the append case the null destination item is not found, so the moved item goes to
			// the end of the list.
			if (DesIdentifierIndex == -1)
				DesIdentifierIndex = InsertParentIdentifier.InnerIdentifiers.Count;

			//データを挿入
			Navigator.CurrentStep = 0.6;
			InsertParentIdentifier.InnerIdentifiers.Insert(DesIdentifierIndex, RemoveIdentifier);

			//=====================================

			if (x.Project != null && !(x is ICpmProjectManager))
			{
				x.Project.IsUpdated = true;
			}
			else if (RemoveManager == TargetManager)
			{
				(RemoveManager as ICpmProjectManager)?.ChangeSheetOrder();
			}

			x.RaiseProjectEditedEvent();

			Navigator.CurrentStep = 1;

		}//===progress=====

        return ProjectOperationResult.OK;
    }
	#endregion


	#region [key option]
	/// <summary>
	/// データを表す文字列を返却します。
	/// </summary>
	public override string ToString()
    {
        return LRDicCommand.D_COL001[_JP];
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
