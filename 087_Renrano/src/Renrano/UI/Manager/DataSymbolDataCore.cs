/*
 * Holds the per-document state of a data symbol drawing: its owning window and project, its
 * document name and path, and a two-way link to a DataSymbolDataManager. Dirty tracking combines
 * an explicit flag with a cursor string compared against a per-instance GUID marker. Saved puts
 * the cursor back to that marker, SourceChanged sets it to null, and IsDirty is true while they
 * differ or the flag is set. Coordinate queries are forwarded to a PCBPointCalculator, command
 * sections are forwarded to the parent project, and the active document is looked up in the
 * window's DocumentManager by DocumentPath.
 */
using Renrano.Data.DataSymbol;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using System;
using System.Collections.Generic;
using System.Drawing;



namespace Renrano.UI.Manager
{
    public partial class DataSymbolDataCore : IDataSymbolDataCore
    {
        private IProjectManager parentProject;
        /// <summary>
        /// Every Get... point query in this class forwards to this calculator.
        /// </summary>
        private PCBPointCalculator pointCalculator;
        private string documentName;
        private string documentPath;
        /// <summary>
        /// Equal to Shadow means unchanged since the last save; any other value, null included,
        /// makes IsDirty true.
        /// </summary>
        private string cursorValue;
        /// <summary>
        /// Explicit flag that IsDirty ORs with the cursor test, so setting it to false does not
        /// clear dirtiness while the cursor differs from Shadow, and Saved does not reset it.
        /// </summary>
        private bool isDirty;

        /// <summary>
        /// A new GUID string for each instance, so the clean marker is distinct per object, and
        /// readonly keeps Shadow fixed for the object's lifetime.
        /// </summary>
        private readonly string shadow = Guid.NewGuid().ToString();

        private DataSymbolDataManager dataManager;
        private Interface.UI.Window.IRenranoWindow parentWindow;

        /// <summary>
        /// The parentFolder argument is stored as ParentProject, and the cursor starts at Shadow.
        /// When no dataManager is given, a new one is built around this core; otherwise the given
        /// manager's ParentLibrary is pointed back at this core.
        /// </summary>
        public DataSymbolDataCore(Interface.UI.Window.IRenranoWindow parentWindow, IProjectManager parentFolder, string documentName, string documentPath, DataSymbolDataManager dataManager)
        {
            this.parentWindow = parentWindow;
            this.parentProject = parentFolder;
            this.cursorValue = this.shadow;
            this.DoucmentName = documentName;
            this.DocumentPath = documentPath;
            if (dataManager == null)
            {
                // The new manager receives this core through its constructor, and the return skips
                // the back-link assignment below.
                this.dataManager = new DataSymbolDataManager(this);
                return;
            }
            this.dataManager = dataManager;
            // Points the supplied manager back at this core; the DataManager setter makes the same
            // link.
            this.dataManager.ParentLibrary = this;
        }

        public DataSymbolDataManager DataManager
        {
            get => this.dataManager;
            set
            {
                // A null value throws on the next line, so the setter needs a manager.
                this.dataManager = value;
                this.dataManager.ParentLibrary = this;     // 相互依存に注意
            }
        }

        /// <summary>
        /// Resolved through parentWindow on each access, so it follows a window replaced through
        /// ParentWindow, and it throws while the window is null.
        /// </summary>
        public IDocumentManager DocumentManager => this.parentWindow.DocumentManager;

        public Interface.UI.Window.IRenranoWindow ParentWindow
        {
            get { return this.parentWindow; }
            set
            {
                this.parentWindow = value;
            }
        }

        public IProjectManager ParentProject
        {
            get { return this.parentProject; }
            set { this.parentProject = value; }
        }

        public string DoucmentName
        {
            get { return this.documentName; }
            set
            {
                documentName = value;
            }
        }

        public string DocumentPath
        {
            get { return this.documentPath; }
            set
            {
                documentPath = value;
            }
        }

        public IDataSymbolDrawingDocument ActiveDocument
        {
            get
            {
                // Returns null when GetDocument returns null or when the document found is not an
                // IDataSymbolDrawingDocument.
                if (!(DocumentManager.GetDocument(this.DocumentPath) is IDataSymbolDrawingDocument document))
                    return null;

                return document;
            }
        }

        public string cursor
        {
            get => this.cursorValue;
            set => this.cursorValue = value;
        }

        public bool IsDirty
        {
            get
            {
                // Trace: a new instance has cursor equal to Shadow and the flag false, so this
                // gives false; after SourceChanged the cursor is null and it gives true; after
                // Saved it gives false again unless the flag was set.
                return (cursor != Shadow) || this.isDirty;
            }
            set
            {
                // IsDirtyChanged is raised on every set, even when the value does not change.
                isDirty = value;

                this.OnIsDirtyChanged(EventArgs.Empty);
            }
        }

        public void Saved()
        {
            // Unlike SourceChanged, this raises no IsDirtyChanged event.
            cursor = Shadow;
        }

        public void SourceChanged()
        {
            // Null never equals Shadow, so IsDirty turns true whatever the flag holds.
            cursor = null;

            this.OnIsDirtyChanged(EventArgs.Empty);
        }

        public event EventHandler IsDirtyChanged;

        /// <summary>
        /// IsDirtyChangeイベントを発生させます。
        /// </summary>
        /// <param name="e">イベントデータを格納しているEventArgs。</param>
        protected virtual void OnIsDirtyChanged(EventArgs e)
        {
            this.IsDirtyChanged?.Invoke(this, e);
        }

        public IDisposable CreateSection_ProjectMultiEntryCommand()
        {
            // With no parent project this returns null, which a C# using statement accepts without
            // error.
            return this.ParentProject?.CreateSection_MultiEntryCommand();
        }

        /// <summary>
        /// シート内での複数回入力可能コマンドを実行させるための領域
        /// </summary>
        /// <returns></returns>
        public IDisposable CreateSection_SheetMultiEntryCommand()
        {
            // Sheet-level sections reuse the project-level multi-entry section.
            return CreateSection_ProjectMultiEntryCommand();
        }

        /// <summary>
        /// シート内での入力なしコマンドを実行させるための領域
        /// </summary>
        /// <returns></returns>
        public IDisposable CreateSection_NoneEntryCommand()
        {
            return this.ParentProject?.CreateSection_NoneEntryCommand();
        }

        public PointL GetOldPoint()
        {
            // Forwards to the calculator and adds no caching or checks of its own.
            return this.pointCalculator.GetOldPoint();
        }

        public PointL GetTempOldPoint()
        {
            return this.pointCalculator.GetOldPoint();
        }

        public PointL GetScreenPoint(Point mousePoint)
        {
            return this.pointCalculator.GetScreenPoint(mousePoint);
        }

        public PointL GetLogicPoint(Point mousePoint)
        {
            return this.pointCalculator.GetLogicPoint(mousePoint);
        }

        public PointL GetLogicPoint_withCached(Point mousePoint)
        {
            return this.pointCalculator.GetLogicPoint_withCached(mousePoint);
        }

        public HashSet<PointL> GetNearLogicPointList(Point mousePoint)
        {
            return this.pointCalculator.GetNearLogicPointList(mousePoint);
        }

        public HashSet<PointL> GetNearLogicPointList(PointL logicPoint)
        {
            return this.pointCalculator.GetNearLogicPointList(logicPoint);
        }

        public PointL GetDxy(Point mousePoint)
        {
            return this.pointCalculator.GetDxy(mousePoint);
        }

        /// <summary>
        /// Unlike the section methods, these two properties throw when ParentProject is null.
        /// </summary>
        public string ProjectName => this.ParentProject.ProjectName;

        public string ProjectPath => this.ParentProject.ProjectPath;

        public void SetOldPoint(Point mousePoint, PointL offset, double scale, PointL logicPoint)
        {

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

        public IDocument ActiveIDocument => null;

        public string Shadow => this.shadow;

    }
}
