/*
 * Brings a schematic sheet, or one of its device blocks, into view and pans to a named target in
 * it. With two parameters it only forwards a target name and index to the window's Pan command.
 * With three it resolves a sheet from a file name, opens or activates its document and pans there.
 * A newly created document cannot be panned until it has loaded, so a SheetOpenInfo keeps the
 * document, data core and request, and its handler runs Pan and Refresh on the first Loaded event.
 * An already open document is activated and panned at once.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Renrano.Command.Project.Operation;
using Renrano.Utility.Const;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Data;
using Renrano.Interface;
using QDocument = Renrano.Interface.UI.Document.IDocument;
using Renrano.Utility.Extension;
using Renrano.Utility.CSharp;

sealed class OpenSheetCommand : ProjectCommandBase
{
    #region [パン設定クラス]
	/// <summary>
	/// パン設定を表すクラスです。
	/// </summary>
    private sealed class PanRequest
    {
        public string ProjectPath;
        public string TargetName;
    }
	#endregion


	#region [ドキュメント表示状態変更クラス]
	/// <summary>
	/// ドキュメント表示状態変更を表すクラスです。
	/// </summary>
    private sealed class SheetOpenInfo
    {
        public QDocument Document;
        public IDataCore DataCore;
        public RoutedEventHandler LoadedHandler;
        public PanRequest Request;


        //===========================================================  Method

        internal void OnDocumentLoaded(object sender, RoutedEventArgs e)
        {
            QDocument doc = Document;
            RoutedEventHandler act = LoadedHandler;
            // Unsubscribing first makes the pan and refresh run for the first Loaded event only,
            // even if the document loads again later.
            doc.Loaded -= act;
            DataCore.CommandManager.Commands.Pan.Exucecute(Request.ProjectPath, Request.TargetName);
            DataCore.CommandManager.Commands.Refresh.Exucecute();
        }
    }
	#endregion


	#region [定数定義]
    static OpenSheetCommand Instance = null;
	#endregion


	//=========================================================  Constructer

	private OpenSheetCommand() { }


    //=========================================================  Method

	#region [インスタンス生成メソッド]
	/// <summary>
	/// インスタンスを作成します。
	/// </summary>
    public static OpenSheetCommand GetInstance()
    {
        if (Instance == null) Instance = new OpenSheetCommand();
        return Instance;
    }
	#endregion


	#region [プロジェクトコマンド処理メソッド]
	/// <summary>
	/// プロジェクトコマンドを実行します。
	/// </summary>
	/// <param name="x">プロジェクトマネージャ</param>
	/// <param name="y">コマンド</param>
	/// <returns>プロジェクトコマンドの終了状態</returns>
    public override ProjectOperationResult Execute8(IProjectManager x, CommandAnalyzer y)
    {
		//パラメータ数を記録
		int iTemp = y.Parameters.Count;


		//2個のパラメータ
		if (iTemp == 2)
		{
			String TargetName;
			int TargetIndex;

			//2個のスタックを変換
			if (!ParameterConverter.Instance.ConvertArgs(y.Parameters, out TargetName, out TargetIndex))
				return ProjectOperationResult.Error;

			return PanToSheet(x, TargetName, TargetIndex);
		}


		//3個のパラメータ
		if (iTemp == 3)
		{
			String FilePath;
			String ProjectPath;
			String TargetName;

			//3個のスタックを文字列に変換
			if (!ParameterConverter.Instance.ConvertArgs(y.Parameters, out FilePath, out ProjectPath, out TargetName))
				return ProjectOperationResult.Error;

			return OpenSheet(x, FilePath, ProjectPath, TargetName);
		}


		//数が一致しなかった場合はErrorを返却
		return ProjectOperationResult.Error;
    }
	/// <summary>
	/// 対象へパンします。
	/// </summary>
	/// <param name="x">プロジェクトマネージャ</param>
	/// <param name="TargetName">パン対象の名前</param>
	/// <param name="TargetIndex">パン対象のインデックス</param>
	/// <returns>プロジェクトコマンドの終了状態</returns>
	public ProjectOperationResult PanToSheet(IProjectManager x, string TargetName, int TargetIndex)
	{
		// Uses the manager's own ProjectPath and returns OK whatever the Pan command does.
		x.ParentWindow.Commands.Pan.Exucecute(x.ProjectPath, TargetName, TargetIndex);
		return ProjectOperationResult.OK;
	}
	/// <summary>
	/// プロジェクトコマンドを実行します。
	/// </summary>
	/// <param name="x">プロジェクトマネージャ</param>
	/// <param name="FileFullPath">開くファイルのパス</param>
	/// <param name="ProjectPath">パン対象のパス</param>
	/// <param name="TargetName">パン対象の名前</param>
	/// <returns>プロジェクトコマンドの終了状態</returns>
    public ProjectOperationResult OpenSheet(IProjectManager x, string FileFullPath, string ProjectPath, string TargetName)
    {
        PanRequest TempRequest = new PanRequest();
        TempRequest.ProjectPath = ProjectPath;
        TempRequest.TargetName = TargetName;

        //オプション部分を取得
        char SplitChar = '\0';
        string DeviceName = string.Empty;
        // A path may carry a device-block name after a NUL character, for example Main.sch, a NUL,
        // then U1 splits into file Main.sch and device U1; only the first two parts are used.
        if (FileFullPath.Contains(SplitChar))
        {
            string[] SplitGet = FileFullPath.Split(SplitChar);
            FileFullPath = SplitGet[0];
            DeviceName = SplitGet[1];
        }

		//ファイルパスの検索 相対パスも認められる フルパス名
        foreach(String FullPath in x.SheetFullPaths)
        {
            // A sheet matches on an exact, case-sensitive full path, or case-insensitively on its
            // file name with or without extension, so main matches a sheet file named Main.sch.
            // The first match whose Sheet lookup is non-null wins, and a null lookup moves on to
            // the next path.
            if (FileFullPath.Equals(FullPath) ||
                FileFullPath.ToUpper().Equals(System.IO.Path.GetFileName(FullPath).ToUpper()) ||
                FileFullPath.ToUpper().Equals(System.IO.Path.GetFileNameWithoutExtension(FullPath).ToUpper()))
            {
                SheetOpenInfo Doc = new SheetOpenInfo();
                Doc.Request = TempRequest;
                Doc.Document = null;

				// 回路図取得
                Doc.DataCore = x.Sheet(FullPath);

				// 見つかったら終了
                if (Doc.DataCore != null)
                {
                    //デバイスブロックの場合
                    if (!string.IsNullOrEmpty(DeviceName))
                    {
						// デバイスブロック取得
						// 見つからなかったら終了
                        Doc.DataCore = Doc.DataCore.Devices[DeviceName];
                        // A missing device block ends the search with Error rather than trying
                        // further sheet paths.
                        if (Doc.DataCore == null)
                        {
                            return ProjectOperationResult.Error;
                        }

                        // A document is created only if the data core has no active one;
                        // Doc.Document staying null later selects the activate-and-pan branch.
                        if (Doc.DataCore.ActiveDocument == null)
                        {
                            Doc.Document = x.ParentWindow.DocumentFactory.CreateDeviceBlockDocument(x.ParentWindow, Doc.DataCore as IDeviceDataCore);
                        }
                    }
                    else
                    {
                        if (Doc.DataCore.ActiveDocument == null)
                        {
                            Doc.Document = x.ParentWindow.DocumentFactory.CreateSchematicDocument(x.ParentWindow, Doc.DataCore);
                        }
                    }

                    //新たにドキュメントが生成された場合
                    if (Doc.Document != null)
                    {
                        //ドキュメントに追加できなかったら終了
                        if (!x.ParentWindow.DocumentManager.AddDocument(Doc.Document, Doc.DataCore.DocumentPath))
                        {
                            // If the document manager refuses the new document, the command still
                            // reports OK, but no pan is scheduled.
                            return ProjectOperationResult.OK;
                        }

						//ドキュメント状態変更
                        (Doc.Document as IDrawingDocument).DrawingState = DrawingStates.Default;

                        // The chained assignment stores the new delegate in LoadedHandler before
                        // subscribing it, so OnDocumentLoaded removes that same instance.
                        Doc.LoadedHandler = null;
                        Doc.Document.Loaded += Doc.LoadedHandler = new RoutedEventHandler(Doc.OnDocumentLoaded);
                    }
                    else
                    {
						//すでにドキュメントが開いていた場合
                        x.ParentWindow.ActivateDocument(Doc.DataCore.ActiveDocument);
                        // An existing document is already loaded, so the pan and refresh run
                        // immediately instead of waiting for Loaded.
                        Doc.DataCore.CommandManager.Commands.Pan.Exucecute(Doc.Request.ProjectPath, Doc.Request.TargetName);
                        Doc.DataCore.CommandManager.Commands.Refresh.Exucecute();
                    }
                    return ProjectOperationResult.OK;
                }
            }
        }
        // Reached only when no sheet path matched, or every matching path had no sheet data.
        return ProjectOperationResult.Error;
    }
	#endregion


	#region [key option]
	/// <summary>
	/// データを表す文字列を返却します。
	/// </summary>
	public override string ToString()
    {
        return LRDicCommand.D_COL004[_JP];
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
