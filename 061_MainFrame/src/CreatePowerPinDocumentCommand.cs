/*
 * Creates a new, unsaved power pin library document when the command has no parameters. The
 * PowerPin default environment is loaded and a header with a new id is built. The header's path
 * feeds the data core created inline for the document and is the path under which the document is
 * registered. After a successful registration the environment is applied, a pin name attribute is
 * placed using the grid, and the library is marked dirty; failures and exceptions surface as
 * Error.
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

class CreatePowerPinDocumentCommand : CommandBase
{
    #region メンバ変数

    /// <summary>
    /// Powerビン作成クラスの唯一のインスタンスを示す値
    /// </summary>
    static CreatePowerPinDocumentCommand _Instance;

    #endregion メンバ変数
    
    #region コンストラクタ

    /// <summary>
    /// 外部入力を不許可にした CreatePowerPinDocumentCommandクラスの
    /// 新しいインスタンスを初期化します。
    /// </summary>
    CreatePowerPinDocumentCommand()
    {

    }

    #endregion コンストラクタ

    #region 静的メソッド

    /// <summary>
    /// Powerピン作成クラスの唯一のインスタンスを取得します。
    /// </summary>
    /// <returns>Powerピン作成クラスの唯一のインスタンス</returns>
    public static CreatePowerPinDocumentCommand GetInstance()
    {
        // The singleton is built lazily and reused on every later call.
        if( _Instance == null )
        {
            _Instance = new CreatePowerPinDocumentCommand();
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
        // A parameterless command is the only accepted form; anything else returns Error without
        // side effects.
        if( command.Parameters.Count == 0 )
        {
            return CreatePowerPinDocument( window );
        }

        return MainFrameOprationResult.Error;
    }

    /// <summary>
    /// Powerピンドキュメントを作成します。
    /// </summary>
    /// <param name="window">メインフレームのオブジェクト</param>
    /// <returns>処理の結果</returns>
    public MainFrameOprationResult CreatePowerPinDocument( IRenranoWindow window )
    {
        try
        {
            Renrano.Data.Web.Environment.ElementsType type
                = Renrano.Data.Web.Environment.ElementsType.PowerPin;
            Renrano.Data.Web.Environment environment;

            environment = Renrano.Data.Web.Environment.CreateDefault( type );
            // Without a default environment nothing is created and the command reports Error.
            if( environment == null )
            {
                return MainFrameOprationResult.Error;
            }

            // A not-found environment triggers only a caution message; creation proceeds with it
            // anyway.
            if( environment.IsNotFound )
            {
                MessageDialog.Show(
                    System.Renrano_.Message( 643 ).F( type ),
                    MessageDialog.CaptionType.Caution );
            }

            Renrano.Data.IO.Parts.Header_objs header
                = new Header_objs( Header.Spatials.unknown,
                                   Header.SubTypes.power_pins,
                                   AbstractHeader.GenerateNewId(), null );

            string projectName
                = window.GetTitleName( ResourceStrings.LookupString( 19870 ) );

            // The data core is created inline with header.Path, the same path passed to
            // AddDocument, so both refer to one location.
            ISchDrawingDocument document =
                window.DocumentFactory.CreatePowerPinDocument(
                    window,
                    window.ManagerFactory.CreateDataCore(
                        window, null, projectName, header.Path, null, null ),
                    null );

            // A refused registration ends the method with OK, skipping environment, attribute and
            // dirty flag.
            if( window.DocumentManager.AddDocument( document, header.Path ) == false )
            {
                return MainFrameOprationResult.OK;
            }

            // Setting the environment first ensures the Grid read below reflects the PowerPin
            // defaults.
            document.LibraryManager.SchematicEnvironment
                .SetValue( environment );

            IDataCore libraryManager
             = document.LibraryManager;

            long grid = libraryManager.SchematicEnvironment.Grid;

            // Zero means no usable grid, so the Mm2Du conversion of 2.54 is substituted. For
            // example, 0 becomes that value and 50 stays 50.
            grid = ( grid == 0 ) ? Renrano.Utility.Converter.UnitConverterD.Mm2Du( 2.54 ) : grid;

            // The pin name attribute receives 0 and the resolved grid as its two position
            // arguments.
            document.AddAttribute(
                Renrano.Type.DefinitionedAttribute.PinName.ToString(), 0, grid );

            libraryManager.IsDirty = true;
        }
        catch( Exception exception )
        {
            // Exceptions are shown to the user and reported as Error rather than rethrown.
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
        return ResourceStrings.LookupString( 19860 );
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
