/*
 * Creates a new, unsaved port pin library document in the main window when the command arrives
 * with no parameters. CreatePinDocument loads the default PortPin environment and builds a header
 * with a freshly generated id. The header's path is used both to create the data core and to
 * register the document. Only after registration succeeds does it copy the environment into the
 * document's library, add a pin name attribute offset by the grid, and flag the library dirty. One
 * shared instance serves every call.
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
/// Portピンドキュメント作成 (Singleton) のクラスです。
/// </summary>
class CreatePinDocumentCommand : CommandBase
{
    #region メンバ変数

    /// <summary>
    /// Portピン作成クラスの唯一のインスタンスを示す値
    /// </summary>
    static CreatePinDocumentCommand _Instance;

    #endregion メンバ変数

    #region コンストラクタ

    /// <summary>
    /// 外部入力を不許可にした CreatePinDocumentCommandクラスの
    /// 新しいインスタンスを初期化します。
    /// </summary>
    CreatePinDocumentCommand()
    {

    }

    #endregion コンストラクタ

    #region 静的メソッド

    /// <summary>
    /// Portピン作成クラスの唯一のインスタンスを取得します。
    /// </summary>
    /// <returns>Portピン作成クラスの唯一のインスタンス</returns>
    public static CreatePinDocumentCommand GetInstance()
    {
        // The instance is created on the first call and returned unchanged afterwards, so the
        // command keeps no state between invocations.
        if( _Instance == null )
        {
            _Instance = new CreatePinDocumentCommand();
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
        // Only the bare command is accepted; any parameter count other than zero yields Error
        // before anything is created.
        if( command.Parameters.Count != 0 )
        {
            return MainFrameOprationResult.Error;
        }

        return CreatePinDocument( window );
    }

    /// <summary>
    /// Portピンドキュメントを作成します。
    /// </summary>
    /// <param name="window">メインフレームのオブジェクト</param>
    /// <returns>処理の結果</returns>
    public MainFrameOprationResult CreatePinDocument( IRenranoWindow window )
    {
        // Exceptions from the environment, factories or document manager are shown to the user and
        // become Error instead of propagating.
        try
        {
            Renrano.Data.Web.Environment.ElementsType elementsType
                = Renrano.Data.Web.Environment.ElementsType.PortPin;

            Renrano.Data.Web.Environment defaultEnvironment
                = Renrano.Data.Web.Environment.CreateDefault( elementsType );
            // A null environment stops creation before any header, data core or document exists,
            // so nothing has to be undone.
            if( defaultEnvironment == null )
            {
                return MainFrameOprationResult.Error;
            }

            // A not-found environment is still used; the user only gets a caution formatted with
            // the element type, and creation continues.
            if( defaultEnvironment.IsNotFound )
            {
                MessageDialog.Show(
                    System.Renrano_.Message( 643 ).F( elementsType ),
                    MessageDialog.CaptionType.Caution );
            }

            // The generated id gives this header its own Path, which is handed to both
            // CreateDataCore and AddDocument below, tying the data core to the registered
            // document.
            Header_objs pinHeader
                = new Header_objs( Header.Spatials.unknown,
                                   Header.SubTypes.port_pins,
                                   AbstractHeader.GenerateNewId(), null );

            string titleName
                = window.GetTitleName( ResourceStrings.LookupString( 19885 ) );

            IDataCore dataCore
                = window.ManagerFactory.CreateDataCore( window, null, titleName, pinHeader.Path, null, null );

            ISchDrawingDocument pinDocument
                = window.DocumentFactory.CreatePortPinDocument( window, dataCore, null );

            // If the manager refuses the document, OK is returned at once and the environment,
            // attribute and dirty flag are never applied.
            if( !window.DocumentManager.AddDocument( pinDocument, pinHeader.Path ) )
            {
                return MainFrameOprationResult.OK;
            }

            // The environment is applied before Grid is read, so the attribute spacing comes from
            // this environment.
            pinDocument.LibraryManager.SchematicEnvironment
                .SetValue( defaultEnvironment );

            IDataCore pinLibrary = pinDocument.LibraryManager;

            long gridSize = pinLibrary.SchematicEnvironment.Grid;
            // A zero grid falls back to the Mm2Du conversion of 2.54. For example, a grid of 0
            // becomes that value, while a grid of 100 is used unchanged.
            if( gridSize == 0 )
            {
                gridSize = Renrano.Utility.Converter.UnitConverterD.Mm2Du( 2.54 );
            }

            pinDocument.AddAttribute(
                Renrano.Type.DefinitionedAttribute.PinName.ToString(), 0, gridSize );

            // The dirty flag is set last, so an exception in any earlier step leaves it unset.
            pinLibrary.IsDirty = true;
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
        return ResourceStrings.LookupString( 19872 );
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
