/*
 * Defines six commands that each create a new document of one kind: device block, schematic frame,
 * Gerber, schematic library, footprint or pin. Each command is a singleton created lazily by
 * GetInstance. Execute only forwards to ExecuteCore when the command carries no parameters, and
 * returns Error otherwise. The device block, frame, library and pin commands first load the
 * default environment for their element type and warn if it was not found. They then build the
 * document through the window's ManagerFactory and DocumentFactory, register it with
 * DocumentManager, and copy the loaded defaults into its environment. The frame command also opens
 * a wizard and draws into the active document in a fixed order: frame, optional title grid, then
 * paper-size text.
 */
using System;
using System.IO;
using System.Windows;
using Renrano;
using Renrano.Type;
using Renrano.Interface;
using Renrano.Data;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Window;
using Renrano.Interface.UI.Document;
using Renrano.Interface.Manager;
using Renrano.Command.MainFrame.Operation;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Data.Web;
using Environment = Renrano.Data.Web.Environment;
using Header = Renrano.Data.IO.Parts.Header;

/// <summary>
/// デバイスブロックを新規作成する
/// </summary>
internal sealed class DeviceBlockCommand : CommandBase
{
    /// <summary>
    /// Holds the one instance that GetInstance hands out; the private constructor leaves
    /// GetInstance as the only way to get one.
    /// </summary>
    private static DeviceBlockCommand _Instance;
    private DeviceBlockCommand() { }
    public static DeviceBlockCommand GetInstance()
    {
        if (_Instance == null)
        {
            _Instance = new DeviceBlockCommand();
        }
        return _Instance;
    }
    public override MainFrameOprationResult Execute(IRenranoWindow quadceptWindow, CommandAnalyzer command)
    {
        // Any parameter makes the command return Error without creating anything.
        if (command.Parameters.Count == 0)
        {
            return this.ExecuteCore(quadceptWindow);
        }
        return MainFrameOprationResult.Error;
    }
    public MainFrameOprationResult ExecuteCore(IRenranoWindow quadceptWindow)
    {
        try
        {
            var type = Environment.ElementsType.DeviceBlock;
            // A null result aborts with Error. IsNotFound only shows a warning, and creation goes
            // on with whatever dic holds.
            var dic = Environment.CreateDefault(type);
            if (dic == null)
            {
                return MainFrameOprationResult.Error;
            }
            if (dic.IsNotFound)
            {
                MessageDialog.Show((Renrano.Utility.Extension.String_.F((System.Renrano_.Message(System.LM.Message.Mes_FailedToReadDefaultEnvironment)), type)), MessageDialog.CaptionType.Warning);
            }
            // The header supplies a newly generated id. Its Path serves both as the data core's
            // path and as the key under which DocumentManager registers the document.
            var header = new Header_objs(Header.Spatials.unknown, Header.SubTypes.deviceblocks, AbstractHeader.GenerateNewId(), null);
            var title = quadceptWindow.GetTitleName(ResourceStrings.LookupString(20014));
            // ドキュメントDataの生成
            var dataCore = quadceptWindow.ManagerFactory.CreateDeviceDataCore(quadceptWindow, null, title, header.Path, null);

            // 実際に配置するDocumentの生成
            var document = quadceptWindow.DocumentFactory.CreateDeviceBlockDocument(quadceptWindow, dataCore);
            // All later setup runs only when AddDocument returns true; on false nothing more is
            // done, yet the method still returns OK.
            if (quadceptWindow.DocumentManager.AddDocument(document, header.Path))
            {
                quadceptWindow.DocumentManager.SetNoneSavedDocumentTitle(document);
                // The loaded defaults are copied into the new document's schematic environment
                // only after it has been registered.
                Environment.SetValue(document.LibraryManager.SchematicEnvironment, dic);
                // A project-level default frame path, when non-empty, is applied through the data
                // core's own SetFrame command; otherwise the block starts without a frame.
                if (!string.IsNullOrEmpty(dataCore.ParentProject.ProjectEnvironment.DefaultFramePath))
                {
                    dataCore.CommandManager.Commands.SetFrame.Exucecute(dataCore.ParentProject.ProjectEnvironment.DefaultFramePath, string.Empty);
                }
                // Catetaker.Reset runs after SetFrame, so anything that command recorded there is
                // cleared; IsDirty then marks the new data as modified.
                dataCore.Catetaker.Reset();
                dataCore.IsDirty = true;
            }
            return MainFrameOprationResult.OK;
        }
        catch (Exception e)
        {
            // After the exception is shown, this command still returns OK.
            ExceptionTool.Trap_ShowMessage(e);
        }
        return MainFrameOprationResult.OK;

    }

    public override string ToString()
    {
        // The display name comes from resource string 19994.
        return ResourceStrings.LookupString(19994);
    }
    /// <summary>
    /// Every command in this file reports ViewerLimit as its limit state.
    /// </summary>
    public override ApplicationRole.LimitStateType LimitState
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
/// <summary>
/// 回路図図枠を新規作成する
/// </summary>
internal sealed class FrameWizardCommand : CommandBase
{
    private static FrameWizardCommand _Instance;
    private FrameWizardCommand() { }
    public static FrameWizardCommand GetInstance()
    {
        if (_Instance == null)
        {
            _Instance = new FrameWizardCommand();
        }
        return _Instance;
    }
    /// <summary>
    /// Builds the frame document, applies paper size and zoning through SetFrame, sends it with
    /// resource string 19965, and only then adds it to DocumentManager. CreateTilte and
    /// CreateTitleAttribute draw into ActiveDrawingDocument rather than this object, so they rely
    /// on the document added here being the active one.
    /// </summary>
    private void CreateDocument(IRenranoWindow quadceptWindow, SchematicFrameWizardConfig config)
    {
        var header = new Header_objs(Header.Spatials.unknown, Header.SubTypes.frames, AbstractHeader.GenerateNewId(), null);
        var title = quadceptWindow.GetTitleName(ResourceStrings.LookupString(19980));
        // ドキュメントDataの生成
        var dataCore = quadceptWindow.ManagerFactory.CreateDataCore(quadceptWindow, null, title, header.Path, null, null);
        // 実際に配置するDocumentの生成
        var document = quadceptWindow.DocumentFactory.CreateFrameDocument(quadceptWindow, dataCore, null);
        var envs = SchematicEnvironment.GetDefaultSetting(EditType.Frame);
        // The arguments go by position: paper width and height, zoning rows and columns with their
        // types, margin, a fixed 0, thickness cast to long, font name and font size.
        document.CommandManager.Commands.SetFrame.Exucecute(config.PaperWidth, config.PaperHeight, config.ZoningRow, config.ZoningCol, config.RowZoningType, config.ColZoningType, config.ZoningMargin, 0, (long)config.ZoningThickness, config.ZoningFont.ToString(), config.ZoningFontSize);
        document.CommandManager.Send(ResourceStrings.LookupString(19965));
        quadceptWindow.DocumentManager.AddDocument(document, header.Path);
    }
    /// <summary>
    /// Returns early when the column or row count is zero, which also keeps the divisions below
    /// from dividing by zero.
    /// </summary>
    private void CreateTilte(IRenranoWindow quadceptWindow, SchematicFrameWizardConfig config)
    {
        if (config.TitleCol == 0)
        {
            return;
        }
        if (config.TitleRow == 0)
        {
            return;
        }
        var envs = SchematicEnvironment.GetDefaultSetting(EditType.Frame);
        // Cell size uses integer division. For example, TitleWidth 12000 and TitleCol 3 give width
        // 4000.
        long width = config.TitleWidth / config.TitleCol;
        long height = config.TitleHeight / config.TitleRow;
        // This is the lower-left corner of the title block.
        var origin = this.CreatePointFromConfig2(config);
        // The `as` cast yields null when the active document is not an ISchDrawingDocument. The
        // resulting exception is caught in ExecuteCore.
        var document = (quadceptWindow.DocumentManager.ActiveDrawingDocument as ISchDrawingDocument);

        // 区画
        for (int col = 0; col < config.TitleCol + 1; col++)
        {
            // Draws TitleCol + 1 vertical lines, so both outer edges are included. With 3 columns
            // of 4000, the lines sit at origin.X + 0, 4000, 8000 and 12000.
            document.CommandManager.Commands.AddLine.Exucecute(LineType.Solid, 0, (long)config.TitleLineThickness,
                origin.X + width * col, origin.Y,
                origin.X + width * col, origin.Y + config.TitleHeight);
        }

        // Likewise draws TitleRow + 1 horizontal lines spanning the full title width, forming the
        // bottom and top borders plus the row dividers.
        for (int row = 0; row < config.TitleRow + 1; row++)
        {
            document.CommandManager.Commands.AddLine.Exucecute(LineType.Solid, 0, (long)config.TitleLineThickness,
                origin.X, origin.Y + height * row,
                origin.X + config.TitleWidth, origin.Y + height * row);
        }
    }
    /// <summary>
    /// Adds one attribute text keyed by Frame_PaperSize with PaperName as its value, in the zoning
    /// font and size. ExecuteCore calls it even when EnableTitle is false, so the paper name
    /// appears without a title grid.
    /// </summary>
    private void CreateTitleAttribute(IRenranoWindow quadceptWindow, SchematicFrameWizardConfig config)
    {
        var document = (quadceptWindow.DocumentManager.ActiveDrawingDocument as ISchDrawingDocument);
        var origin = this.CreateAttributeOriginFromConfig(config);
        // Position and alignment both come from the same corner flags, so the text is anchored at
        // the chosen inset corner and extends toward the paper's interior.
        document.CommandManager.Commands.AddAttributeText.Exucecute(((DefinitionedAttribute.Frame_PaperSize).ToString()), 
                                                                    config.PaperName, 
                                                                     config.ZoningFont.ToString(), config.ZoningFontSize, 
                                                                    0, false, 
                                                                    false, false, 
                                                                    false, true, origin.X, origin.Y, 0, this.CreateAlign(config));
    }
    /// <summary>
    /// The flags are tested in the order left-bottom, left-top, right-top; if none is set, the
    /// right-bottom placement is used. The top placements subtract TitleHeight from PaperHeight,
    /// which treats Y as growing upward. For example, a right-bottom block with paper width 420000,
    /// title width 180000 and margin 10000 has its origin at (230000, 10000).
    /// </summary>
    private PointL CreatePointFromConfig2(SchematicFrameWizardConfig config)
    {
        PointL origin;
        if (config.IsLeftBottomTitle == true)
        {
            origin = new PointL(config.ZoningMargin, config.ZoningMargin);
        }
        else if (config.IsLeftTopTitle == true)
        {
            origin = new PointL(config.ZoningMargin, config.PaperHeight - config.TitleHeight - config.ZoningMargin);
        }
        else if (config.IsRightTopTitle == true)
        {
            origin = new PointL(config.PaperWidth - config.TitleWidth - config.ZoningMargin, config.PaperHeight - config.TitleHeight - config.ZoningMargin);
        }
        else
        {
            origin = new PointL(config.PaperWidth - config.TitleWidth - config.ZoningMargin, config.ZoningMargin);
        }
        return origin;
    }
    /// <summary>
    /// Gives the corner of the margin rectangle pulled 3 mm inward on both axes. Unlike
    /// CreatePointFromConfig2, it ignores the title size and always lands near the paper corner
    /// itself.
    /// </summary>
    private PointL CreateAttributeOriginFromConfig(SchematicFrameWizardConfig config)
    {
        // UnitConverterD.Mm2Du converts 3 mm into drawing units, so the inset stays 3 mm whatever
        // the unit scale.
        long defalutMargin = UnitConverterD.Mm2Du(3);
        PointL origin;
        if (config.IsLeftBottomTitle == true)
        {
            origin = new PointL(config.ZoningMargin + defalutMargin, config.ZoningMargin + defalutMargin);
        }
        else if (config.IsLeftTopTitle == true)
        {
            origin = new PointL(config.ZoningMargin + defalutMargin, config.PaperHeight - config.ZoningMargin - defalutMargin);
        }
        else if (config.IsRightTopTitle == true)
        {
            origin = new PointL(config.PaperWidth - config.ZoningMargin - defalutMargin, config.PaperHeight - config.ZoningMargin - defalutMargin);
        }
        else
        {
            origin = new PointL(config.PaperWidth - config.ZoningMargin - defalutMargin, config.ZoningMargin + defalutMargin);
        }
        return origin;
    }
    /// <summary>
    /// Uses the same flag precedence as the two origin methods so that the alignment names the same
    /// corner. The initial LeftBottom is overwritten by every branch.
    /// </summary>
    private Align CreateAlign(SchematicFrameWizardConfig config)
    {
        Align origin = Align.LeftBottom;
        if (config.IsLeftBottomTitle == true)
        {
            origin = Align.LeftBottom;
        }
        else if (config.IsLeftTopTitle == true)
        {
            origin = Align.LeftTop;
        }
        else if (config.IsRightTopTitle == true)
        {
            origin = Align.RightTop;
        }
        else
        {
            origin = Align.RightBottom;
        }
        return origin;
    }
    public override MainFrameOprationResult Execute(IRenranoWindow quadceptWindow, CommandAnalyzer command)
    {
        if (command.Parameters.Count == 0)
        {
            return this.ExecuteCore(quadceptWindow);
        }
        return MainFrameOprationResult.Error;
    }
    public MainFrameOprationResult ExecuteCore(IRenranoWindow quadceptWindow)
    {
        try
        {
            var type = Environment.ElementsType.Frame;
            var dic = Environment.CreateDefault(type);
            if (dic == null)
            {
                return MainFrameOprationResult.Error;
            }
            if (dic.IsNotFound)
            {
                MessageDialog.Show((Renrano.Utility.Extension.String_.F((System.Renrano_.Message(System.LM.Message.Mes_FailedToReadDefaultEnvironment)), type)), MessageDialog.CaptionType.Warning);
            }
            // Dialog handling follows. If ShowDialog does not return true, nothing is created and
            // the method still returns OK.
            var unit = SchematicEnvironment.GetDefaultSetting(EditType.Frame).Unit;
            // 回路図図枠ウィザードを開く
            var dialog = RenranoModule.UIDialog.CreateSchematicFrameDialog();
            if (dialog.ShowDialog() == true)
            {
                // 回路図図枠ドキュメントを追加する
                this.CreateDocument(quadceptWindow, dialog.Config);
                // 回路図図枠タイトル枠を追加する
                if (dialog.Config.EnableTitle == true)
                {
                    this.CreateTilte(quadceptWindow, dialog.Config);
                }
                this.CreateTitleAttribute(quadceptWindow, dialog.Config);
                // Environment, Catetaker reset and dirty flag are applied to CurrentDataCore after
                // all drawing steps, so commands issued during setup are cleared from Catetaker.
                Environment.SetValue(quadceptWindow.CurrentDataCore.SchematicEnvironment, dic);
                quadceptWindow.CurrentDataCore.Catetaker.Reset();
                quadceptWindow.CurrentDataCore.IsDirty = true;
            }
            return MainFrameOprationResult.OK;
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
        // Reached only after an exception, which is reported and turned into Error.
        return MainFrameOprationResult.Error;
    }

    public override string ToString()
    {
        return ResourceStrings.LookupString(19953);
    }
    public override ApplicationRole.LimitStateType LimitState
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
/// <summary>
/// ガーバー設計データを新規作成する
/// </summary>
internal sealed class GerberDocumentCommand : CommandBase
{
    private static GerberDocumentCommand _Instance;
    private GerberDocumentCommand() { }
    public static GerberDocumentCommand GetInstance()
    {
        if (_Instance == null)
        {
            _Instance = new GerberDocumentCommand();
        }
        return _Instance;
    }
    public override MainFrameOprationResult Execute(IRenranoWindow quadceptWindow, CommandAnalyzer command)
    {
        if (command.Parameters.Count == 0)
        {
            return this.ExecuteCore(quadceptWindow);
        }
        return MainFrameOprationResult.Error;
    }
    /// <summary>
    /// Tries suffixes 1, 2, 3 and so on, and takes the first name DocumentManager does not already
    /// know. For example, if suffixes 1 and 2 exist, the new document gets suffix 3. There is no
    /// upper bound, and the title itself is used as the registration key. Unlike the other
    /// creators, this one loads no environment and has no try/catch.
    /// </summary>
    public MainFrameOprationResult ExecuteCore(IRenranoWindow quadceptWindow)
    {
        // シリアルナンバーを含んだ名前を作る
        for (int i = 1; ; i++)
        {
            if (quadceptWindow.DocumentManager.IsExists(ResourceStrings.LookupString(19949) + i.ToString()))
            {
                continue;
            }
            var title = ResourceStrings.LookupString(19949) + i.ToString();
            // ドキュメントDataの生成
            var dataCore = quadceptWindow.ManagerFactory.CreateGerberDataCore(quadceptWindow, title, new string[0]);
            // 実際に配置するDocumentの生成
            var document = quadceptWindow.DocumentFactory.CreateGerberDocument(quadceptWindow, dataCore);
            // The result of AddDocument is not checked; the loop exits after the first free name,
            // and OK is returned.
            quadceptWindow.DocumentManager.AddDocument(document, title);
            break;
        }
        return MainFrameOprationResult.OK;
    }

    public override string ToString()
    {
        return ResourceStrings.LookupString(19938);
    }
    public override ApplicationRole.LimitStateType LimitState
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
/// <summary>
/// 回路図ライブラリを新規作成する
/// </summary>
internal sealed class LibraryDocumentCommand : CommandBase
{
    private static LibraryDocumentCommand _Instance;
    private LibraryDocumentCommand() { }
    public static LibraryDocumentCommand GetInstance()
    {
        if (_Instance == null)
        {
            _Instance = new LibraryDocumentCommand();
        }
        return _Instance;
    }
    public override MainFrameOprationResult Execute(IRenranoWindow quadceptWindow, CommandAnalyzer command)
    {
        if (command.Parameters.Count == 0)
        {
            return this.ExecuteCore(quadceptWindow);
        }
        return MainFrameOprationResult.Error;
    }
    public MainFrameOprationResult ExecuteCore(IRenranoWindow quadceptWindow)
    {

        try
        {
            var type = Environment.ElementsType.Library;
            var dic = Environment.CreateDefault(type);
            if (dic == null)
            {
                return MainFrameOprationResult.Error;
            }
            if (dic.IsNotFound)
            {
                MessageDialog.Show((Renrano.Utility.Extension.String_.F((System.Renrano_.Message(System.LM.Message.Mes_FailedToReadDefaultEnvironment)), type)), MessageDialog.CaptionType.Warning);
            }

            // The library document is created with a null second argument, and its own Header.Path
            // serves as the key, so no header is built here.
            var document = quadceptWindow.DocumentFactory.CreateLibraryDocument(quadceptWindow, null);
            // A refused registration returns Error before the unsaved-title step.
            if (!quadceptWindow.DocumentManager.AddDocument(document, document.Header.Path))
            {
                return MainFrameOprationResult.Error;
            }
            quadceptWindow.DocumentManager.SetNoneSavedDocumentTitle(document);
            return MainFrameOprationResult.OK;
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
        return MainFrameOprationResult.Error;
    }
    public override string ToString()
    {
        return ResourceStrings.LookupString(19921);
    }
    public override ApplicationRole.LimitStateType LimitState
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
/// <summary>
/// パターンライブラリを新規作成する
/// </summary>
internal sealed class FootprintCommand : CommandBase
{
    private static FootprintCommand _Instance;
    private FootprintCommand() { }
    public static FootprintCommand GetInstance()
    {
        if (_Instance == null)
        {
            _Instance = new FootprintCommand();
        }
        return _Instance;
    }
    public override MainFrameOprationResult Execute(IRenranoWindow quadceptWindow, CommandAnalyzer command)
    {
        if (command.Parameters.Count == 0)
        {
            return this.ExecuteCore(quadceptWindow);
        }
        return MainFrameOprationResult.Error;
    }
    public MainFrameOprationResult ExecuteCore(IRenranoWindow quadceptWindow)
    {
        // Delegates all work to the CreateFootprint command; its boolean result maps directly to
        // OK or Error. Exceptions are not caught here.
        if (new Renrano.Command.PCB.DetailCommand.CreateFootprint(quadceptWindow).Execute())
        {
            return MainFrameOprationResult.OK;
        }
        return MainFrameOprationResult.Error;
    }

    public override string ToString()
    {
        return ResourceStrings.LookupString(19919);
    }
    public override ApplicationRole.LimitStateType LimitState
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
/// <summary>
/// ピンライブラリを新規作成する
/// </summary>
internal sealed class PinDocumentCommand : CommandBase
{
    private static PinDocumentCommand _Instance;
    private PinDocumentCommand() { }
    public static PinDocumentCommand GetInstance()
    {
        if (_Instance == null)
        {
            _Instance = new PinDocumentCommand();
        }
        return _Instance;
    }
    public override MainFrameOprationResult Execute(IRenranoWindow quadceptWindow, CommandAnalyzer command)
    {
        if (command.Parameters.Count == 0)
        {
            return this.ExecuteCore(quadceptWindow);
        }
        return MainFrameOprationResult.Error;
    }
    public MainFrameOprationResult ExecuteCore(IRenranoWindow quadceptWindow)
    {
        try
        {
            var type = Environment.ElementsType.Pin;
            var dic = Environment.CreateDefault(type);
            if (dic == null)
            {
                return MainFrameOprationResult.Error;
            }
            if (dic.IsNotFound)
            {
                MessageDialog.Show((Renrano.Utility.Extension.String_.F((System.Renrano_.Message(System.LM.Message.Mes_FailedToReadDefaultEnvironment)), type)), MessageDialog.CaptionType.Warning);
            }

            var header = new Header_objs(Header.Spatials.unknown, Header.SubTypes.pins, AbstractHeader.GenerateNewId(), null);
            var title = quadceptWindow.GetTitleName(ResourceStrings.LookupString(19903));
            // The data core is created inline and shares header.Path with the registration below.
            var document = quadceptWindow.DocumentFactory.CreatePinDocument(quadceptWindow, quadceptWindow.ManagerFactory.CreateDataCore(quadceptWindow, null, title, header.Path, null, null), null);
            if (quadceptWindow.DocumentManager.AddDocument(document, header.Path))
            {
                // The environment must be applied before the grid is read, so the pin attributes
                // use the loaded defaults.
                Environment.SetValue(document.LibraryManager.SchematicEnvironment, dic);
                var manager = document.LibraryManager;
                var grid = manager.SchematicEnvironment.Grid;
                // A zero grid falls back to 2.54 mm converted to drawing units.
                grid = grid == 0 ? UnitConverterD.Mm2Du(2.54) : grid;
                // PinName is placed one grid step below the origin and PinNo one step above, at
                // (0, -grid) and (0, grid).
                document.AddAttribute(DefinitionedAttribute.PinName.ToString(), 0, -grid);
                document.AddAttribute(DefinitionedAttribute.PinNo.ToString(), 0, grid);
                // Only the dirty flag is set here; unlike the device block and frame commands,
                // Catetaker is not reset.
                manager.IsDirty = true;
            }
            // OK is returned even when AddDocument refused the document.
            return MainFrameOprationResult.OK;
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
        return MainFrameOprationResult.Error;
    }

    public override string ToString()
    {
        return ResourceStrings.LookupString(19891);
    }
    public override ApplicationRole.LimitStateType LimitState
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
