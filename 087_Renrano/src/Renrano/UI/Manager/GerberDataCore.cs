/*
 * Builds the Gerber data context for one window's document. The constructor creates the data,
 * temporary-data and environment objects, links the environment into the data manager, and loads
 * each given path that exists. Point queries are forwarded to a GerberPointCalculator, which reads
 * offset, scale and snap settings back through this object. Commands go through a
 * GerberCommandManager, which also receives this object. The active document is found on each
 * access by looking up DocumentPath in the parent window's document manager. SourceChanged is how
 * dirty-state listeners get notified.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Renrano.Command.Gerber;
using Renrano.Data.Gerber;
using Renrano.Data.Interface;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.Dialog;

namespace Renrano.UI.Manager
{
    public partial class GerberDataCore : IGerberDataCore
    {
        #region Field

        private GerberPointCalculator _calculator;

        private GerberCommandManager _commandManager;

        private string _documentName;

        private string _documentPath;

        private EditType _editType;

        private GerberDataManager _gerberDataManager;

        /// <summary>
        /// Backs Enviroment only and is a separate field from _environmentManager. The constructor
        /// never assigns it, so Enviroment stays null until a caller sets it.
        /// </summary>
        private GerberEnvironment _libConfig;

        private GerberTempDataManager _tempDataManager;

        /// <summary>
        /// A new GUID string for each instance, fixed for the object's lifetime and exposed through
        /// Shadow.
        /// </summary>
        private string _shadow = Guid.NewGuid().ToString();

        /// <summary>
        /// Backs Environment. The constructor fills it and also hands it to the data manager.
        /// </summary>
        private GerberEnvironment _environmentManager;

        private IRenranoWindow _parentWindow;

        private string[] _filePaths;

        #endregion Field

        #region Constructor

        public GerberDataCore(IRenranoWindow parentWindow, string docName, string[] filePaths)
        {
            ParentWindow = parentWindow;
            _filePaths = filePaths;
            DataManager = new GerberDataManager();
            TempDataManager = new GerberTempDataManager();
            Environment = new GerberEnvironment();
            // The calculator reads SnapStep through DataManager.Environment and the other settings
            // through Environment. This assignment makes both refer to the same object.
            DataManager.Environment = Environment;
            // The calculator keeps this core and reads its DataManager, Environment and documents
            // later, when it needs them.
            _calculator = new GerberPointCalculator(this);
            _commandManager = new GerberCommandManager(this);
            DocumentName = docName;
            // The document name also serves as the path, and ActiveDocument looks the document up
            // by this path.
            DocumentPath = docName;
            AbstractConfig.ColorPalette.ResetCacheColor();
            
            // Only existing files are loaded: '.Gerber' goes to AddGerber, '.NC' goes to AddNC,
            // and any other extension is skipped. The comparison is exact, so '.gerber' or '.nc'
            // written in another case is skipped too. A file that throws while loading shows an
            // error dialog, and the loop moves on to the next path.
            foreach (string filePath in filePaths)
            {
                if (File.Exists(filePath))
                {
                    string ext = Path.GetExtension(filePath);
                    if (ext != ".Gerber")
                    {
                        
                        if (ext == ".NC")
                        {
                            try
                            {
                                DataManager.AddNC(filePath);
                            }
                            catch
                            {
                                MessageDialog.Show(Renrano_.Message((LM.Message)532));
                            }
                        }
                        // Every path that is not '.Gerber' stops here, NC or not, so none of them
                        // reach AddGerber.
                        continue;                        
                    }
                    try
                    {
                        DataManager.AddGerber(filePath);
                    }
                    catch
                    {
                        MessageDialog.Show(Renrano_.Message((LM.Message)532));
                    }
                }                
            }
        }

        #endregion Constructor

        #region Constructor

        #region Property

        public string DocumentName
        {
            get => _documentName;
            set => _documentName = value;
        }

        public string DocumentPath
        {
            get => _documentPath;
            set => _documentPath = value;
        }

        public EditType EditType
        {
            get => _editType;
            set => _editType = value;
        }

        public GerberDataManager DataManager
        {
            get => _gerberDataManager;
            set => _gerberDataManager = value;
        }

        public GerberEnvironment Enviroment
        {
            get => _libConfig;
            set => _libConfig = value;
        }

        public GerberTempDataManager TempDataManager
        {
            get => _tempDataManager;
            set => _tempDataManager = value;
        }

        public IGerberCommandManager CommandManager => _commandManager;

        public ICatetaker<string> Catetaker => null;

        public GerberEnvironment Environment
        {
            get => _environmentManager;
            set => _environmentManager = value;
        }
        public string ProjectName => null;
        public string ProjectPath => null;

        /// <summary>
        /// Looked up again on every access. The 'as' cast yields null when the found document is
        /// not a Gerber drawing document.
        /// </summary>
        public IGerberDrawingDocument ActiveDocument => ParentWindow.DocumentManager.GetDocument(DocumentPath) as IGerberDrawingDocument;

        public IDocument ActiveIDocument => ParentWindow.DocumentManager.GetDocument(DocumentPath);

        public IRenranoWindow ParentWindow
        {
            get => _parentWindow;
            set => _parentWindow = value;
        }

        public IDocumentManager DocumentManager => ParentWindow.DocumentManager;
        #endregion Property

        #region Method

        /// <summary>
        /// Returns null. A using statement over null still runs its body and skips Dispose, so
        /// callers can wrap work in these sections without failing.
        /// </summary>
        public IDisposable CreateSection_ProjectMultiEntryCommand()
        {
            return null;
        }

        public IDisposable CreateSection_SheetMultiEntryCommand()
        {
            return null;
        }

        public IDisposable CreateSection_NoneEntryCommand()
        {
            return null;
        }

        public PointL GetOldPoint()
        {
            return _calculator.GetOldPoint();
        }

        /// <summary>
        /// Gives the same point as GetOldPoint, because the calculator keeps only one cached entry.
        /// </summary>
        public PointL GetTempOldPoint()
        {
            return _calculator.GetOldPoint();
        }

        /// <summary>
        /// Replaces the calculator's whole cache entry. GetOldPoint then returns logicPoint as long
        /// as the environment's old mouse point, offset and scale equal these arguments.
        /// </summary>
        public void SetOldPoint(Point mousePoint, PointL offset, double scale, PointL logicPoint)
        {
            _calculator.SetOldPoint(mousePoint, offset, scale, logicPoint);
        }

        public void SetOldPoint(PointL logicPoint)
        {

        }

        public void ClearOldPoint()
        {

        }

        public void SetTempOldPoint(PointL logicPoint)
        {

        }

        public void ClearTempOldPoint()
        {

        }

        public PointL GetScreenPoint(Point mousePoint)
        {
            return _calculator.GetScreenPoint(mousePoint);
        }

        public PointL GetLogicPoint(Point mousePoint)
        {
            return _calculator.GetLogicPoint(mousePoint);
        }

        public PointL GetLogicPoint_withCached(Point mousePoint)
        {
            // Runs the same calculation as GetLogicPoint and keeps no cache of its own.
            return _calculator.GetLogicPoint(mousePoint);
        }

        public HashSet<PointL> GetNearLogicPointList(Point mousePoint)
        {
            return _calculator.GetNearLogicPointList(mousePoint);
        }

        public HashSet<PointL> GetNearLogicPointList(PointL logicPoint)
        {
            return _calculator.GetNearLogicPointList(logicPoint);
        }

        public PointL GetDxy(Point mousePoint)
        {
            return _calculator.GetDxy(mousePoint);
        }

        public void Refresh()
        {

        }

        #endregion Method

        #endregion Constructor

        #region Interface

        #region IGerberDataCore Interface

        #endregion IGerberDataCore Interface

        #region IDataCoreBase Interface

        #region Event

        public event EventHandler IsDirtyChanged;

        /// <summary>
        /// Uses a null-conditional invoke, so raising the event with no subscribers does nothing.
        /// </summary>
        protected virtual void OnIsDirtyChanged(EventArgs e)
        {
            IsDirtyChanged?.Invoke(this, e);
        }

        #endregion Event

        #region Property

        public string Shadow => _shadow;

        #endregion Property

        #region Method

        public void Saved() { }

        public void SourceChanged()
        {
            // Raises IsDirtyChanged on every call, without checking any state first.
            OnIsDirtyChanged(EventArgs.Empty);
        }

        #endregion Method

        #endregion IDataCoreBase Interface

        #endregion Interface
    }
}
