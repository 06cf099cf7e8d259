/*
 * Runs the new-project flow: a dialog collects the project name, type and save location, then a
 * project manager is built and configured from defaults. CPM projects get a dedicated IO object
 * and manager, while other projects are file-based and must take a lock on the save path. Both
 * kinds receive the default environment, BOM and Elefab settings, get the sheets, PCBs or panels
 * the user ticked, and are registered with the window and saved. Every failure path, including
 * cancel, ends in Error.
 */
using System;

using Renrano.Command.MainFrame.Operation;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Manager;
using Renrano.Data.Web;
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Utility.Command;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.CSharp;
using Renrano.Interface.UI.Window;
using Header = Renrano.Data.IO.Parts.Header;

/// <summary>
/// クラス プロジェクト新規作成 (Singleton) です。
/// </summary>
class CreateProjectCommand : CommandBase
{
    #region メンバ変数

    /// <summary>
    /// プロジェクト作成クラスの唯一のインスタンスを示す値
    /// </summary>
    static CreateProjectCommand _Instance;

    #endregion メンバ変数
    
    #region コンストラクタ

    /// <summary>
    /// 外部入力を不許可にした CreateProjectCommandクラスの
    /// 新しいインスタンスを初期化します。
    /// </summary>
    CreateProjectCommand()
    {

    }

    #endregion コンストラクタ

    #region 静的メソッド

    /// <summary>
    /// プロジェクト作成クラスの唯一のインスタンスを取得します。
    /// </summary>
    /// <returns>プロジェクト作成クラスの唯一のインスタンス</returns>
    public static CreateProjectCommand GetInstance()
    {
        // The instance is created on first request and reused afterwards.
        if( _Instance == null )
        {
            _Instance = new CreateProjectCommand();
        }

        return _Instance;
    }

    #endregion 静的メソッド

    #region メソッド

    /// <summary>
    /// CommandAnalyzerクラスのオブジェクトで示された
    /// コマンドはこのコマンドフォーマットをサポートしない場合の処理です。
    /// </summary>
    /// <param name="window">メインフレームウインドウ</param>
    /// <param name="command">コマンドを示すオブジェクト</param>
    /// <returns>処理の結果</returns>
    public override MainFrameOprationResult Execute( IRenranoWindow window, CommandAnalyzer command )
    {
        // Only a parameterless command starts project creation; other forms return Error
        // immediately.
        if( command.Parameters.Count == 0 )
        {
            return CreateProject( window );
        }

        return MainFrameOprationResult.Error;
    }

    /// <summary>
    /// Quadcept の "新規作成" 処理です。
    /// 新規にプロジェクトを作成します。
    /// </summary>
    /// <param name="window">メインフレームのオブジェクト</param>
    /// <returns>処理の結果</returns>
    public MainFrameOprationResult CreateProject( IRenranoWindow window )
    {
        // The refresh section spans the whole creation and is disposed on every exit, including
        // each early return inside.
        using(window.ProjectWindow.CreateSection_LazyRefresh())
        {
            using ( Renrano.Interface.UI.Dialog.ICreateProjectDialog dialog
                    = RenranoModule.UIDialog.CreateCreateProjectDialog() )
            {
                // Any result other than true, including null, skips creation and falls through to
                // the final Error.
                if ( dialog.ShowDialog() == true )
                {
                    //プログレスバーを表示する
                    using ( ProgressNavigator.IClient progressNavigator
                        = ProgressNavigator.CreateNavigator() )
                    {
                        //進捗表示の準備
                        using ( ProgressNavigator.ISubClient progress
                            = progressNavigator.CreateSubNavigator( 1, 100 ) )
                        {
                            // A caught exception is shown, then control leaves the nested usings
                            // and reaches the final return Error.
                            try
                            {
                                Renrano.Data.Web.Environment.ElementsType type
                                    = Renrano.Data.Web.Environment.ElementsType.Project;
                                Renrano.Data.Web.Environment environment;

                                environment = Renrano.Data.Web.Environment.CreateDefault( type );
                                // A null Project environment aborts before any manager or file is
                                // touched.
                                if ( environment == null )
                                {
                                    return MainFrameOprationResult.Error;
                                }

                                // A not-found environment only produces a caution; creation
                                // continues with it.
                                if ( environment.IsNotFound )
                                {
                                    MessageDialog.Show(
                                        System.Renrano_.Message( 643 ).F( type ),
                                        MessageDialog.CaptionType.Caution );
                                }

                                Renrano.Data.Web.ProjectBone prjHeader;
                                IProjectManager newCreateManager = null;

                                // cpmプロジェクトの場合の処理
                                if ( dialog.IsCpmProject )
                                {
                                    // The CPM header is touched with the IO object's Shadow before
                                    // its not-found object is created. The same IO object is
                                    // attached to the project, so the CPM manager works through
                                    // it.
                                    Renrano.Data.IO.PartsIOForCpmProject cpmIO
                                        = new Renrano.Data.IO.PartsIOForCpmProject();

                                    Renrano.Data.IO.Parts.Header_projects headerProject
                                        = new Renrano.Data.IO.Parts.Header_projects( Header.Spatials.ccm );

                                    string shadow
                                        = cpmIO.Shadow;
                                    prjHeader = ( headerProject.TouchIOShadow( shadow ).CreateNotFoundObject() ) as Renrano.Data.Web.ProjectBone;

                                    Renrano.Data.Project project = new Renrano.Data.Project();
                                    project.SetHeader( prjHeader, dialog.ProjectName );

                                    project.IO = cpmIO;
                                    newCreateManager = window.ManagerFactory.CreateProjectManagerForCPM( window, project );
                                }
                                else
                                {
                                    // cpmプロジェクト以外のプロジェクト
                                    Renrano.Data.IO.Parts.Header_projects headerProject
                                        = new Renrano.Data.IO.Parts.Header_projects( Header.Spatials.qproj );
                                    // Non-CPM projects use a qproj header with no IO object
                                    // attached and are passed to CreateProjectManager with true.
                                    prjHeader = ( headerProject.CreateNotFoundObject() ) as Renrano.Data.Web.ProjectBone;

                                    Renrano.Data.Project project = new Renrano.Data.Project();
                                    project.SetHeader( prjHeader, dialog.ProjectName );

                                    newCreateManager = window.ManagerFactory.CreateProjectManager( window, project, true );
                                }

                                // Either factory may yield null; neither branch continues without
                                // a manager.
                                if ( newCreateManager == null )
                                {
                                    return MainFrameOprationResult.Error;
                                }

                                // cpm非cpmゲートキーパー
                                if (!(newCreateManager is Renrano.Interface.Manager.ICpmProjectManager))
                                {
                                    // QPRJをQcomブラウザで開いたままになるのを防止する
                                    // ゲートキーパーが残っていたら削除する
                                    if ( Renrano.Data.IO.PartsFileProjectIO.IsLockedFile( dialog.SavePath, "", "" ).Locked )
                                    {
                                        // A leftover lock on the save path is released before the
                                        // new lock is taken, so that stale lock cannot block
                                        // creation.
                                        Renrano.Data.IO.PartsFileProjectIO.UnLock( dialog.SavePath, true, true );
                                    }

                                    // 名前を付けて保存
                                    if ( !Renrano.Data.IO.PartsFileProjectIO.Lock( dialog.SavePath, false, false ) )
                                        return MainFrameOprationResult.Error;
                                }

                                // Environment and settings are applied after the manager exists
                                // and locking has succeeded, but before any sheet, PCB or panel is
                                // added.
                                newCreateManager.ProjectEnvironment.SetValue( environment );

                                // 新規プロジェクトのデフォルトBom設定を適用
                                AbstractConfig.BomSetting
                                    .ShallowCopyTo( newCreateManager.ProjectEnvironment.BomSetting );

                                // The CSi-format BOM setting is reset to its default rather than
                                // copied from the config.
                                newCreateManager.ProjectEnvironment.CSiFormatBomSetting
                                    .SetDefaultSetting( true );
                                AbstractConfig.ElefabSetting
                                    .ShallowCopyTo( newCreateManager.ElefabEnvironment.Setting );

                                // Each dialog option is checked independently, so any combination
                                // of sheet, PCB and panel can be added, including none.
                                if ( dialog.IsCreateSch )
                                {
                                    newCreateManager.Commands.AddSheetAsDefaultName.Exucecute();
                                }

                                if ( dialog.IsCreatePcb )
                                {
                                    newCreateManager.Commands.AddPCBAsDefaultName.Exucecute();
                                }

                                if ( dialog.IsCreatePanel  )
                                {
                                    newCreateManager.Commands.AddPanelAsDefaultName.Exucecute();
                                }

                                // CPM projects are saved under the dialog's CpmId before being
                                // added to window.Projects. Other projects are added first and
                                // then saved to SavePath. Both use CreateProjectKey as the
                                // registration key.
                                Renrano.Interface.Manager.ICpmProjectManager cpmProject = newCreateManager as Renrano.Interface.Manager.ICpmProjectManager;
                                if( cpmProject != null )
                                {
                                    // cpmProjectを作成して保存する
                                    cpmProject.SaveProjectAs(dialog.CpmId);

                                    window.Projects.Add( newCreateManager.CreateProjectKey(), newCreateManager );
                                }
                                else
                                {
                                    window.Projects.Add( newCreateManager.CreateProjectKey(), newCreateManager );
                                    newCreateManager.Commands.SaveAsProject.Exucecute( dialog.SavePath );
                                }
                                // OK is returned only here, after registration and save have
                                // completed without an exception.
                                return MainFrameOprationResult.OK;
                            }
                            catch ( Exception exception )
                            {
                                ExceptionTool.Trap_ShowMessage( exception );
                            }
                        }
                    }
                }
            }
        }

        // Reached on dialog cancel or after a caught exception.
        return MainFrameOprationResult.Error;
    }

    /// <summary>
    /// String クラスのインスタンスに変換した、このインスタンスの値を返します。
    /// </summary>
    /// <returns>String クラスのインスタンスに変換した、このインスタンスの値</returns>
    public override string ToString()
    {
        return ResourceStrings.LookupString( 19845 );
    }

    #endregion メソッド

    #region プロパティ

    /// <summary>
    /// コマンドの状態を返します。
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState
    {
        get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }

    #endregion プロパティ
}
