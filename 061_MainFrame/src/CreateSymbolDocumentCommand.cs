/*
 * Creates a new, unsaved symbol library document when the command carries no parameters. The
 * default Symbol environment is loaded and a header with a fresh id is built. That header's path
 * serves both the data core and the document registration. Once registered, the document gets an
 * unsaved title, the environment, and Reference and Value attributes placed symmetrically using
 * the grid. The Value attribute is hidden, and the library is marked dirty.
 */
using System;

using Renrano.Command.MainFrame.Operation;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Manager;
using Renrano.Data.Web;
using Renrano.Utility.Command;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility;
using Renrano.Interface;
using Renrano.Interface.UI.Window;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Header = Renrano.Data.IO.Parts.Header;

/// <summary>
/// クラス シンボルドキュメントデータ作成 (Singleton) です。
/// </summary>
class CreateSymbolDocumentCommand : CommandBase
{
    #region メンバ変数

    /// <summary>
    /// シンボル作成クラスの唯一のインスタンスを示す値
    /// </summary>
    static CreateSymbolDocumentCommand _Instance;

    #endregion メンバ変数
    
    #region コンストラクタ

    /// <summary>
    /// 外部入力を不許可にした CreateSymbolDocumentCommandクラスの
    /// 新しいインスタンスを初期化します。
    /// </summary>
    CreateSymbolDocumentCommand()
    {

    }

    #endregion コンストラクタ

    #region 静的メソッド

    /// <summary>
    /// シンボル作成クラスの唯一のインスタンスを取得します。
    /// </summary>
    /// <returns>シンボル作成クラスの唯一のインスタンス</returns>
    public static CreateSymbolDocumentCommand GetInstance()
    {
        // Created lazily on the first call; the same object is handed out afterwards.
        if( _Instance == null )
        {
            _Instance = new CreateSymbolDocumentCommand();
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
        // Any parameter makes the command return Error; only the bare form creates a symbol.
        if( command.Parameters.Count == 0 )
        {
            return CreateSymbolDocument( window );
        }

        return MainFrameOprationResult.Error;
    }

    /// <summary>
    /// Shymbolドキュメントを作成します。
    /// </summary>
    /// <param name="window">メインフレームのオブジェクト</param>
    /// <returns>処理の結果</returns>
    public MainFrameOprationResult CreateSymbolDocument( IRenranoWindow window )
    {
        try
        {
            Renrano.Data.Web.Environment.ElementsType type
                = Renrano.Data.Web.Environment.ElementsType.Symbol;
            Renrano.Data.Web.Environment environment;

            environment = Renrano.Data.Web.Environment.CreateDefault( type );
            // A missing environment ends the command with Error before anything is created.
            if( environment == null )
            {
                return MainFrameOprationResult.Error;
            }

            // A not-found environment is reported as a caution, but the symbol is still created
            // with it.
            if( environment.IsNotFound )
            {
                MessageDialog.Show(
                    System.Renrano_.Message( 643 ).F( type ),
                    MessageDialog.CaptionType.Caution );
            }

            // The new id gives the header a distinct Path, which is used for the data core and for
            // AddDocument.
            Renrano.Data.IO.Parts.Header_objs header
                = new Header_objs( Header.Spatials.unknown,
                                   Header.SubTypes.symbols,
                                   AbstractHeader.GenerateNewId(), null );

            string projectName
                = window.GetTitleName( ResourceStrings.LookupString( 19763 ) );

            // The data core is built inline with the header's Path and handed straight to the
            // symbol document factory.
            ISchDrawingDocument document =
                window.DocumentFactory.CreateSymbolDocument(
                    window,
                    window.ManagerFactory.CreateDataCore(
                        window, null, projectName, header.Path, null, null ),
                    null );

            // Unlike the pin commands, a successful registration also sets the document's
            // not-yet-saved title. A refused registration returns OK with no further setup.
            if( window.DocumentManager.AddDocument( document, header.Path ) )
            {
                window.DocumentManager.SetNoneSavedDocumentTitle( document );
            }
            else
            {
                return MainFrameOprationResult.OK;
            }

            // The environment is set before Grid is read, so attribute placement follows the
            // Symbol defaults.
            document.LibraryManager.SchematicEnvironment
                .SetValue( environment );

            IDataCore libraryManager
             = document.LibraryManager;

            long grid = libraryManager.SchematicEnvironment.Grid;

            // A zero grid becomes the Mm2Du conversion of 2.54, and any nonzero grid is kept as
            // is.
            grid = ( grid == 0 ) ? Renrano.Utility.Converter.UnitConverterD.Mm2Du( 2.54 ) : grid;

            // Reference gets grid as its second position argument and Value gets -grid, mirroring
            // them about zero. For example, a grid of 100 yields 100 and -100.
            document.AddAttribute(
                Renrano.Type.DefinitionedAttribute.Reference.ToString(), 0, grid );

            int id = document.AddAttribute(
                Renrano.Type.DefinitionedAttribute.Value.ToString(), 0, -grid );
            
            // 値属性を不可視に設定する
            if(document.DataManager.Objects.ContainsKey(id))
            {
                // Reached only when the id returned by AddAttribute is a key in Objects; otherwise
                // the Value attribute keeps its initial visibility.
                document.DataManager.Objects[id].SharedVisible = false;
            }

            // Marking the library dirty is the final step, so it happens only when every earlier
            // step succeeded.
            libraryManager.IsDirty = true;
        }
        catch( Exception exception )
        {
            ExceptionTool.Trap_ShowMessage( exception );
            return MainFrameOprationResult.Error;
        }

        return MainFrameOprationResult.OK;
    }

    /// <summary>
    /// String クラスのインスタンスに変換した、このインスタンスの値を返します。
    /// </summary>
    /// <returns>String クラスのインスタンスに変換した、このインスタンスの値</returns>
    public override string ToString()
    {
        return ResourceStrings.LookupString( 19752 );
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
