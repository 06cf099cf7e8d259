/*
 * Opens a schematic, device block or PCB document and brings a target into view, either an object
 * by id or a span between two points. Execute picks an overload from the number of command
 * parameters. Each overload first finds a data core, either from the active drawing document when
 * the project name is empty or from a named project. If that core has no active document, a new
 * one is created and registered, and the pan is handed to it as ActionAfterDocumentCreation. If
 * the core already has an active document, the pan runs at once. The two private context classes
 * hold everything the pan needs, so the callback can run after OpenDocument has returned.
 */
using Renrano.Command.MainFrame.Operation;
using Renrano.Data;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;

#nullable disable
/// <summary>
/// A single shared instance runs this command; the constructor is private, so GetInstance is the
/// only way to get it.
/// </summary>
internal sealed class OpenDocumentOperation : CommandBase
{
  private static OpenDocumentOperation _instance;

  private OpenDocumentOperation()
  {
  }

  /// <summary>
  /// Creates the instance on the first call and returns that same object on every later call.
  /// </summary>
  public static OpenDocumentOperation GetInstance()
  {
    if (OpenDocumentOperation._instance == null)
      OpenDocumentOperation._instance = new OpenDocumentOperation();
    return OpenDocumentOperation._instance;
  }

  public override MainFrameOprationResult Execute(
    IRenranoWindow ms,
    CommandAnalyzer ctma)
  {
    // The parameter count alone chooses the overload; conversion then has to succeed for every
    // argument, or the result is Error.
    switch (ctma.Parameters.Count)
    {
      // The three arguments are project name, document name and object id. The search-mark flag is
      // left to the overload's default of true.
      case 3:
        string projectName1;
        string documentName1;
        int objid;
        return !ParameterConverter.Instance.ConvertArgs(ctma.Parameters, out projectName1, out documentName1, out objid) ? MainFrameOprationResult.Error : this.OpenDocument(ms, projectName1, documentName1, objid);
      // The fourth argument is passed as the flag that OpenDocument stores in showSearchMark. It
      // controls only whether an arrow mark is drawn at the object.
      case 4:
        string projectName2;
        string documentName2;
        int objid1;
        bool pushesCurrentLOcationToStack;
        return !ParameterConverter.Instance.ConvertArgs(ctma.Parameters, out projectName2, out documentName2, out objid1, out pushesCurrentLOcationToStack) ? MainFrameOprationResult.Error : this.OpenDocument(ms, projectName2, documentName2, objid1, pushesCurrentLOcationToStack);
      // The six arguments are project, document and two corner points. The DRC flag defaults to
      // true through the overload.
      case 6:
        string projectName3;
        string documentName3;
        long startX;
        long startY;
        long endX;
        long endY;
        return !ParameterConverter.Instance.ConvertArgs(ctma.Parameters, out projectName3, out documentName3, out startX, out startY, out endX, out endY) ? MainFrameOprationResult.Error : this.OpenDocument(ms, projectName3, documentName3, startX, startY, endX, endY);
      // The seventh argument sets the DRC flag explicitly. When it is false, no distance mark is
      // drawn and no Select runs after the pan.
      case 7:
        string projectName4;
        string documentName4;
        long startX1;
        long startY1;
        long endX1;
        long endY1;
        bool isDrcSelect;
        return !ParameterConverter.Instance.ConvertArgs(ctma.Parameters, out projectName4, out documentName4, out startX1, out startY1, out endX1, out endY1, out isDrcSelect) ? MainFrameOprationResult.Error : this.OpenDocument(ms, projectName4, documentName4, startX1, startY1, endX1, endY1, isDrcSelect);
      // Any other count, for example 5, fails without touching any document.
      default:
        return MainFrameOprationResult.Error;
    }
  }

  /// <summary>
  /// Same as the five-argument form with the mark flag set to true.
  /// </summary>
  public MainFrameOprationResult OpenDocument(
    IRenranoWindow parentWindow,
    string projectName,
    string documentName,
    int objid)
  {
    return this.OpenDocument(parentWindow, projectName, documentName, objid, true);
  }

  /// <summary>
  /// Same as the eight-argument form with the DRC flag set to true.
  /// </summary>
  public MainFrameOprationResult OpenDocument(
    IRenranoWindow parentWindow,
    string projectName,
    string documentName,
    long startX,
    long startY,
    long endX,
    long endY)
  {
    return this.OpenDocument(parentWindow, projectName, documentName, startX, startY, endX, endY, true);
  }

  /// <summary>
  /// Resolves the core that owns the object, opens or reuses its document, and pans to the object.
  /// </summary>
  public MainFrameOprationResult OpenDocument(
    IRenranoWindow parentWindow,
    string projectName,
    string documentName,
    int objid,
    bool pushesCurrentLOcationToStack)
  {
    // Exactly one of dataCore and pcbDataCore ends up non-null once a core is found.
    // PanAndActivate relies on this to choose the schematic or the PCB branch.
    OpenDocumentOperation.PanToObjectContext documentSearchArgs = new OpenDocumentOperation.PanToObjectContext();
    documentSearchArgs.objectId = objid;
    documentSearchArgs.showSearchMark = pushesCurrentLOcationToStack;
    documentSearchArgs.window = parentWindow;
    documentSearchArgs.dataCore = (IDataCore) null;
    documentSearchArgs.pcbDataCore = (IPCBDataCore) null;
    IDocument toBeAdded = (IDocument) null;
    string documentPath = string.Empty;
    string str = string.Empty;
    // An empty project name means the target belongs to the document that is currently active in
    // the window.
    if (projectName.Equals(""))
    {
      // With no active drawing document there is nothing to resolve against, so the command
      // reports Error.
      if (((IRenranoService) parentWindow).DocumentManager.ActiveDrawingDocument == null)
        return MainFrameOprationResult.Error;
      // Any active drawing document that is not a schematic one is handled as a PCB document.
      if (((IRenranoService) parentWindow).DocumentManager.ActiveDrawingDocument is ISchDrawingDocument)
      {
        documentSearchArgs.dataCore = ((ISchDrawingDocument) ((IRenranoService) parentWindow).DocumentManager.ActiveDrawingDocument).LibraryManager;
        toBeAdded = documentSearchArgs.dataCore.ActiveDocument;
        documentPath = documentSearchArgs.dataCore.DocumentPath;
        str = documentSearchArgs.dataCore.DocumentName;
      }
      else
      {
        documentSearchArgs.pcbDataCore = ((IPCBDrawingDocument) ((IRenranoService) parentWindow).DocumentManager.ActiveDrawingDocument).LibraryManager;
        toBeAdded = documentSearchArgs.pcbDataCore.ActiveDocument;
        documentPath = documentSearchArgs.pcbDataCore.DocumentPath;
        str = documentSearchArgs.pcbDataCore.DoucmentName;
      }
    }
    else
    {
      // A project name that the window does not know gives Error before any document name is
      // looked at.
      IProjectManager projectManager = parentWindow.FindProject(projectName);
      if (projectManager == null)
        return MainFrameOprationResult.Error;
      // The core is found by document name. A result that is neither a schematic nor a PCB core,
      // null included, gives Error in the else branch.
      object core = projectManager.GetCore(documentName);
      if (core is IDataCore)
      {
        documentSearchArgs.dataCore = (IDataCore) core;
        toBeAdded = documentSearchArgs.dataCore.ActiveDocument;
        documentPath = documentSearchArgs.dataCore.DocumentPath;
        str = documentSearchArgs.dataCore.DocumentName;
      }
      else
      {
        if (!(core is IPCBDataCore))
          return MainFrameOprationResult.Error;
        documentSearchArgs.pcbDataCore = (IPCBDataCore) core;
        toBeAdded = documentSearchArgs.pcbDataCore.ActiveDocument;
        documentPath = documentSearchArgs.pcbDataCore.DocumentPath;
        str = documentSearchArgs.pcbDataCore.DoucmentName;
      }
    }
    // The object may live in a device core owned by a schematic rather than in the sheet itself.
    // Example: id 42 is missing from the sheet but present in the second device core. The loop
    // then switches dataCore, document and path to that device core. If no device core holds it,
    // the sheet is kept.
    if (documentSearchArgs.dataCore != null && documentSearchArgs.dataCore.AllDeviceCores.Count > 0 && !documentSearchArgs.dataCore.DataManager.Objects.AllObjectsContainsKey(documentSearchArgs.objectId))
    {
      foreach (IDeviceDataCore allDeviceCore in (IEnumerable<IDeviceDataCore>) documentSearchArgs.dataCore.AllDeviceCores.Values)
      {
        if (((IDataCore) allDeviceCore).DataManager.Objects.AllObjectsContainsKey(documentSearchArgs.objectId))
        {
          documentSearchArgs.dataCore = (IDataCore) allDeviceCore;
          toBeAdded = documentSearchArgs.dataCore.ActiveDocument;
          documentPath = documentSearchArgs.dataCore.DocumentPath;
          str = documentSearchArgs.dataCore.DocumentName;
          break;
        }
      }
    }
    // A null active document means the core is not open yet, so a document is created. An open
    // document is panned and activated directly instead.
    if (toBeAdded == null)
    {
      IDocument toBeAdded1 = (IDocument) null;
      if (documentSearchArgs.dataCore != null)
      {
        // A device core gets a device block document, any other schematic core a schematic
        // document, and otherwise the PCB core gets a PCB document.
        if (documentSearchArgs.dataCore is IDeviceDataCore)
          toBeAdded1 = parentWindow.DocumentFactory.CreateDeviceBlockDocument(parentWindow, documentSearchArgs.dataCore as IDeviceDataCore);
        else
          toBeAdded1 = parentWindow.DocumentFactory.CreateSchematicDocument(parentWindow, documentSearchArgs.dataCore);
      }
      else
        toBeAdded1 = parentWindow.DocumentFactory.CreatePCBDocument(parentWindow, documentSearchArgs.pcbDataCore);
      // If the manager refuses the new document, the result is still OK, but no pan or activation
      // is scheduled.
      if (!((IRenranoService) parentWindow).DocumentManager.AddDocument(toBeAdded1, documentPath))
        return MainFrameOprationResult.OK;
      // Only drawing documents receive the deferred pan. Its DrawingState is reset to Default
      // before the callback is attached.
      if (toBeAdded1 is IDrawingDocument drawingDocument)
      {
        drawingDocument.DrawingState = DrawingStates.Default;
        drawingDocument.ActionAfterDocumentCreation = new Action<IDrawingDocument>(documentSearchArgs.PanAndActivate);
      }
    }
    else
      documentSearchArgs.PanAndActivate();
    return MainFrameOprationResult.OK;
  }

  /// <summary>
  /// Works like the object-id overload but targets a span between two points, and it does not
  /// search device cores.
  /// </summary>
  public MainFrameOprationResult OpenDocument(
    IRenranoWindow parentWindow,
    string projectName,
    string documentName,
    long startX,
    long startY,
    long endX,
    long endY,
    bool isDrcSelect)
  {
    OpenDocumentOperation.PanToDistanceContext documentArgs = new OpenDocumentOperation.PanToDistanceContext();
    documentArgs.startX = startX;
    documentArgs.startY = startY;
    documentArgs.endX = endX;
    documentArgs.endY = endY;
    documentArgs.showDrcMark = isDrcSelect;
    documentArgs.window = parentWindow;
    documentArgs.schematicCore = (IDataCore) null;
    documentArgs.pcbDataCore = (IPCBDataCore) null;
    IDocument toBeAdded = (IDocument) null;
    string documentPath = string.Empty;
    string str = string.Empty;
    if (projectName.Equals(""))
    {
      // Only a schematic active document is accepted here. A PCB or missing active document gives
      // Error.
      if (!(((IRenranoService) parentWindow).DocumentManager.ActiveDrawingDocument is ISchDrawingDocument activeDocument))
        return MainFrameOprationResult.Error;
      documentArgs.schematicCore = activeDocument.LibraryManager;
      toBeAdded = documentArgs.schematicCore.ActiveDocument;
      documentPath = documentArgs.schematicCore.DocumentPath;
      str = documentArgs.schematicCore.DocumentName;
    }
    else
    {
      // Projects are keyed by a project key built from the name, so the lookup goes through
      // CreateProjectKey rather than the raw string.
      IProjectKey projectKey = RenranoModule.CommonServiceFactory.CreateProjectKey(projectName);
      if (!parentWindow.Projects.ContainsKey(projectKey))
        return MainFrameOprationResult.Error;
      // Sheets are checked before PCBs. A name that matches neither gives Error.
      if (parentWindow.Projects[projectKey].ContainsSheet(string.Empty, documentName))
      {
        documentArgs.schematicCore = parentWindow.Projects[projectKey].Sheet(documentName);
        toBeAdded = documentArgs.schematicCore.ActiveDocument;
        documentPath = documentArgs.schematicCore.DocumentPath;
        str = documentArgs.schematicCore.DocumentName;
      }
      else
      {
        if (!parentWindow.Projects[projectKey].ContainsPCB(documentName))
          return MainFrameOprationResult.Error;
        documentArgs.pcbDataCore = parentWindow.Projects[projectKey].PCB(documentName);
        toBeAdded = documentArgs.pcbDataCore.ActiveDocument;
        documentPath = documentArgs.pcbDataCore.DocumentPath;
        str = documentArgs.pcbDataCore.DoucmentName;
      }
    }
    if (toBeAdded == null)
    {
      IDocument toBeAdded1 = (IDocument) null;
      // A null schematicCore means the PCB branch was taken, so a PCB document is created.
      if (documentArgs.schematicCore == null)
        toBeAdded1 = parentWindow.DocumentFactory.CreatePCBDocument(parentWindow, documentArgs.pcbDataCore);
      else
        toBeAdded1 = parentWindow.DocumentFactory.CreateSchematicDocument(parentWindow, documentArgs.schematicCore);
      // As in the object-id overload, a refused document still returns OK without scheduling the
      // pan.
      if (!((IRenranoService) parentWindow).DocumentManager.AddDocument(toBeAdded1, documentPath))
        return MainFrameOprationResult.OK;
      if (toBeAdded1 is IDrawingDocument drawingDocument)
      {
        drawingDocument.DrawingState = DrawingStates.Default;
        drawingDocument.ActionAfterDocumentCreation = new Action<IDrawingDocument>(documentArgs.PanToDistance);
      }
    }
    else
      documentArgs.PanToDistance();
    return MainFrameOprationResult.OK;
  }

  /// <summary>
  /// The command's display text comes from the resource table by a fixed id.
  /// </summary>
  public override string ToString() => ResourceStrings.LookupString(30648);

  /// <summary>
  /// The command reports LimitStateType.None for the application role.
  /// </summary>
  public override ApplicationRole.LimitStateType LimitState => ApplicationRole.LimitStateType.None;

  /// <summary>
  /// Carries the object id, the mark flag, the window and the resolved core. This lets the pan run
  /// either at once or later as the document's creation callback.
  /// </summary>
  private sealed class PanToObjectContext
  {
    public IDataCore dataCore;
    public int objectId;
    public bool showSearchMark;
    public IRenranoWindow window;
    public IPCBDataCore pcbDataCore;

    /// <summary>
    /// The pan and the arrow mark happen only if the object id exists in the chosen core. The
    /// document is activated in every case, even when the object is absent.
    /// </summary>
    internal void PanAndActivate()
    {
      if (this.dataCore != null)
      {
        if (this.dataCore.DataManager.Objects.AllObjectsContainsKey(this.objectId))
        {
          // The arrow mark is placed at the object's center point. The pan command itself is given
          // the object id, not the point.
          PointL pointL = this.dataCore.DataManager.Objects[this.objectId].CenterPoint();
          if (this.showSearchMark)
            this.dataCore.TempDataManager.Marks.Add((AbstractMark) new ArrowMark(pointL.X, pointL.Y, ArrowMarkType.Search));
          this.dataCore.CommandManager.Commands.Pan.Exucecute(this.objectId);
        }
        this.window.ActivateDocument((IDocument) this.dataCore.ActiveDocument);
        return;
      }
      // Reached only when dataCore is null, which OpenDocument pairs with a non-null pcbDataCore.
      if (this.pcbDataCore.DataManager.Objects.AllObjectsContainsKey(this.objectId))
      {
        PointL pointL = this.pcbDataCore.DataManager.Objects[this.objectId].CenterPoint();
        if (this.showSearchMark)
          this.pcbDataCore.TempDataManager.Marks.Add((AbstractMark) new ArrowMark(pointL.X, pointL.Y, ArrowMarkType.Search));
        this.pcbDataCore.CommandManager.Commands.Pan.Exucecute(this.objectId);
      }
      this.window.ActivateDocument((IDocument) this.pcbDataCore.ActiveDocument);
    }

    /// <summary>
    /// This overload matches Action&lt;IDrawingDocument&gt; for ActionAfterDocumentCreation and
    /// ignores its argument. Any exception from the pan is discarded here, so it never reaches the
    /// caller of the callback.
    /// </summary>
    internal void PanAndActivate(IDrawingDocument dwgdoc)
    {
      try
      {
        this.PanAndActivate();
      }
      catch
      {
      }
    }
  }

  /// <summary>
  /// Carries the two corner points, the DRC flag, the window and the core, for a pan that may run
  /// immediately or after document creation.
  /// </summary>
  private sealed class PanToDistanceContext
  {
    public IDataCore schematicCore;
    public long endX;
    public long endY;
    public long startX;
    public long startY;
    public bool showDrcMark;
    public IRenranoWindow window;
    public IPCBDataCore pcbDataCore;

    /// <summary>
    /// Schematic and PCB documents are handled differently. A schematic only pans and, with the DRC
    /// flag set, runs Select. A PCB also rebuilds its temporary marks.
    /// </summary>
    internal void PanToDistance()
    {
      if (this.schematicCore != null)
      {
        CommandResponse commandResponse = this.schematicCore.CommandManager.Commands.Pan.Exucecute(this.startX, this.startY, this.endX, this.endY);
        if (this.showDrcMark)
          this.schematicCore.CommandManager.Commands.Select.Exucecute();
        this.window.ActivateDocument((IDocument) this.schematicCore.ActiveDocument);
        return;
      }
      this.pcbDataCore.CommandManager.Commands.Pan.Exucecute(this.startX, this.startY, this.endX, this.endY);
      // Every PCB pan first clears all temporary marks on that core, not only earlier distance
      // marks. After that, at most one DRC distance arrow is visible.
      this.pcbDataCore.TempDataManager.Marks.Clear();
      if (this.showDrcMark)
      {
        // The arrow spans the same two points the view was panned to, for example from (0,0) to
        // (1000,500).
        this.pcbDataCore.TempDataManager.Marks.Add((AbstractMark) new DistanceArrowMark(this.startX, this.startY, this.endX, this.endY, ArrowMarkType.DrcDistanceError));
        this.pcbDataCore.CommandManager.Commands.Select.Exucecute();
      }
      this.window.ActivateDocument((IDocument) this.pcbDataCore.ActiveDocument);
    }

    /// <summary>
    /// Callback form of PanToDistance. The document argument is unused, and exceptions are
    /// discarded just as in PanAndActivate.
    /// </summary>
    internal void PanToDistance(IDrawingDocument dwgdoc)
    {
      try
      {
        this.PanToDistance();
      }
      catch
      {
      }
    }
  }
}
