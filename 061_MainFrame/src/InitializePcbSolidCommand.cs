/*
 * Builds a 3D solid view of the PCB currently active in the main window. A solid data core is
 * created from the current PCB data core, and its initialization runs behind a progress dialog.
 * The callback adds the display document when initialization reports true and shows a caution when
 * it reports false. Without a current PCB the command returns Error and does nothing.
 */
using System;
using Renrano.Command.MainFrame.Operation;
using Renrano.Data.Web;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Interface.UI.Window;
using Renrano.Interface.Manager;
using Renrano.Interface;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Dialog.Type;
using static Renrano.Interface.RenranoModule;

/// <summary>
/// PCBの3Dソリッドドキュメントを作成するためのクラスです。
/// </summary>
class InitializePcbSolidCommand : CommandBase
{
    #region メンバ変数

    /// <summary>
    /// このクラスの唯一のインスタンスを示す値
    /// </summary>
    static InitializePcbSolidCommand _Instance;

    #endregion メンバ変数

    #region コンストラクタ

    /// <summary>
    /// 外部生成不許可の InitializePcbSolidCommandクラスの
    /// 新しいインスタンスを初期化します。
    /// </summary>
    InitializePcbSolidCommand()
    {

    }

    #endregion コンストラクタ

    #region 静的メソッド

    /// <summary>
    /// 唯一のインスタンスを取得します。
    /// </summary>
    /// <returns>タソリッド作成クラスのインスタンス</returns>
    public static InitializePcbSolidCommand GetInstance()
    {
        // Lazily created on the first call and reused afterwards.
        if( _Instance == null )
        {
            _Instance = new InitializePcbSolidCommand();
        }

        return _Instance;
    }

    #endregion 静的メソッド

    #region メソッド

    /// <summary>
    /// コマンドオブジェクトを実行します。
    /// </summary>
    /// <param name="window">メインフレームウインドウ</param>
    /// <param name="command">コマンドオブジェクト</param>
    /// <returns>実行結果</returns>
    public override MainFrameOprationResult Execute( IRenranoWindow window, CommandAnalyzer command )
    {
        // The solid view is created only for a parameterless command; other forms return Error.
        if( command.Parameters.Count == 0 )
        {
            return this.InitializePcbSolid( window );
        }

        return MainFrameOprationResult.Error;
    }

    /// <summary>
    /// 実際のアクションです。
    /// </summary>
    /// <param name="window">メインフレームウインドウ</param>
    /// <returns>処理の結果</returns>
    public MainFrameOprationResult InitializePcbSolid( IRenranoWindow window )
    {
        IPCBDataCore current
            = window.CurrentPCBDataCore;

        // A solid view needs an active PCB; without one nothing is created.
        if( current == null )
        {
            return MainFrameOprationResult.Error;
        }

        try
        {
            // The new solid data core is derived from the current PCB data core; the document
            // built later wraps this same manager.
            var manager
                = window.ManagerFactory.CreateSolidDataCore( window, current, false );

            // The callback treats its three possible values separately: true adds the document,
            // false shows a caution, and null does neither.
            Action<bool?> completed
                = ( result ) =>
                    {
                        // 初期化が完了したなら
                        if( result == true )
                        {
                            // The document is created and registered inside a fresh progress
                            // section with its own navigator.
                            using( ProgressNavigator.CreateSection_FreshProgress() )
                            using( ProgressNavigator.CreateNavigator() )
                            {
                                var displayDocument = window.DocumentFactory.CreatePcbSolidDocument( window, manager );
                                // The document is registered under the solid manager's
                                // DocumentPath.
                                window.DocumentManager.AddDocument( displayDocument, manager.DocumentPath );
                            }
                        }

                        if( result == false )
                        {
                            RenranoModule.UIDialog.MessageDialog_Show( LM.GetResource( 527 ), MessageDialog_CaptionType.Caution );
                        }
                    };

            manager.RunInitializationWithProgressDialog( completed, null );
            // OK means only that initialization was launched without an exception; it does not
            // reflect the value later passed to the callback.
            return MainFrameOprationResult.OK;
        }
        catch( Exception exception )
        {
            // An exception during creation or launch is shown to the user and the method returns
            // Error.
            ExceptionTool.Trap_ShowMessage( exception );
        }

        return MainFrameOprationResult.Error;
    }

    /// <summary>
    /// 文字列を返します。
    /// </summary>
    /// <returns>文字列</returns>
    public override string ToString()
    {
        return ResourceStrings.LookupString( 19783 );
    }

    #endregion メソッド

    #region プロパティ

    /// <summary>
    /// コマンドの状態を返します。
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState
    {
        // Like the other creation commands here, it is refused at ViewerLimit (over the limit or under review).
        get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }

    #endregion プロパティ
}
