/*
 * Holds the state of one solid-tracing document and ties it to its window and project. The
 * constructor links a SolidDataManager back to this object, either the one passed in or a new one.
 * It then builds the command manager and the undo/redo caretaker, each handed this instance.
 * Commands sent here go to the command manager, document lookups go through the parent window's
 * DocumentManager, and multi-entry command sections go through the parent project. Dirty state
 * compares a saved breath number with the caretaker's breath, adds a separate source-changed flag,
 * and announces changes through IsDirtyChanged.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using Console = System.Diagnostics.Debug;


using Renrano.Interface;

using Renrano.Data;
using Renrano.Data.Extension.Com;
using Renrano.Data.Solid;
using Renrano.Data.FileHandler;
using Renrano.Data.PCB;
using Renrano.Data.PCB.Construction;
using Renrano.Data.PCB.Item;

using Renrano.Interface.CadData;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.Setting;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Sign;
using Renrano.Interface.UI.Window;

using Renrano.UI.Window;

using Renrano.Utility;
using Renrano.Utility.Type;

using Renrano.Command.MainFrame;

using Renrano.Win32;

using Renrano.Type;
using Renrano.Converter.UL;

using Renrano.Manager;

using Renrano.Resources.LanguageCommunity;
using Renrano.Resources.Image;

namespace Renrano.UI.Manager
{
    /// <summary>
    /// Serves as the data core for one document, identified by its name and path, and exposes it
    /// through several core and info interfaces.
    /// </summary>
    public class SolidDataCore : Renrano.Interface.Manager.ISolidDataCore, Renrano.Interface.Manager.IDataCoreBase, Renrano.Data.Interface.IDataCoreInfoBase, Renrano.Data.Solid.ISolidDataCoreInfo
    {
        /// <summary>
        /// solidtraceing manager
        /// </summary>
        private Renrano.Data.Solid.SolidDataManager _parent;
        /// <summary>
        /// solidtraceing command
        /// </summary>
        private Renrano.Interface.Command.ISolidCommandManager _commandManager;

        /// <summary>
        /// parent window
        /// </summary>
        private Renrano.Interface.UI.Window.IRenranoWindow _parentWindow;
        /// <summary>
        /// parent Project
        /// </summary>
        private Renrano.Interface.Manager.IProjectManager _parentProject;

        private PCBPointCalculator _pcbPointCalculator;

        /// <summary>
        ///  For Undo/Redo
        /// </summary>
        private Renrano.Data.Solid.SolidDataManagerCatetaker _schDocCatetaker;

        /// <summary>
        /// The order matters: the data manager is linked first, and the command manager and
        /// caretaker are created afterwards, so all of them are tied to this fully assigned
        /// instance.
        /// </summary>
        public SolidDataCore(Renrano.Interface.UI.Window.IRenranoWindow parentWindow, Renrano.Interface.Manager.IProjectManager parentFolder, string documentName, string documentPath,  Renrano.Data.Solid.SolidDataManager dataManager)
        {
            this._parentWindow = parentWindow;
            this._parentProject = parentFolder;
            this.DoucmentName = documentName;
            this.DocumentPath = documentPath;

            // A supplied manager has its ParentLibrary pointed back here, so it reports to this
            // core rather than to whatever owned it before.
            if (dataManager != null)
            {
                this._parent = dataManager;
                this._parent.ParentLibrary = this;
            }
            else
            {
                this._parent = new Renrano.Data.Solid.SolidDataManager(this);
            }
            this._commandManager = new Renrano.Command.Solid.SolidCommandManager(this);

            this._schDocCatetaker = new Renrano.Data.Solid.SolidDataManagerCatetaker(this);
        }

        public Renrano.Data.Solid.SolidDataManager DataManager
        {
            get { return this._parent; }
            // The new value must not be null, because it is dereferenced at once to link its
            // ParentLibrary back to this core.
            set
            {
                this._parent = value;
                this._parent.ParentLibrary = this;
            }
        }

        /// <summary>
        /// command manager
        /// </summary>
        public Renrano.Interface.Command.ISolidCommandManager CommandManager
        {
            get { return this._commandManager; }
            set { this._commandManager = value; }
        }

        #region DataCoreInfo
        public Renrano.Interface.Manager.IDocumentManager DocumentManager
        {
            get { return this._parentWindow.DocumentManager; }
        }

        public Renrano.Data.Interface.ICatetaker<string> Catetaker
        {
            get { return this._schDocCatetaker; }
        }

        /// <summary>
        /// Read through DataManager, so after the setter replaces the manager this returns the new
        /// manager's environment.
        /// </summary>
        public Renrano.Data.Solid.SolidEnvironment Environment
        {
            get { return this.DataManager.Environment; }
        }

        public Renrano.Interface.UI.Window.IRenranoWindow ParentWindow
        {
            get { return this._parentWindow; }
            set { this._parentWindow = value; }
        }

        public Renrano.Interface.Manager.IProjectManager ParentProject
        {
            get { return this._parentProject; }
            set { this._parentProject = value; }
        }

        private string _name;

        public string DoucmentName
        {
            get { return this._name; }
            set { this._name = value; }
        }

        private string _path;

        public string DocumentPath
        {
            get { return this._path; }
            set { this._path = value; }
        }

        /// <summary>
        /// Looks up the document registered under DocumentPath, so a path change moves this to a
        /// different document. It gives null when nothing is registered or when the document is not
        /// a PCB drawing document.
        /// </summary>
        public Renrano.Interface.UI.Document.IPCBDrawingDocument ActiveDocument
        {
            get
            {
                IDocument document = this._parentWindow.DocumentManager.GetDocument(this.DocumentPath);

                if (document == null) return null;

                return document as Renrano.Interface.UI.Document.IPCBDrawingDocument;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="command"></param>
        public Renrano.Utility.Type.CommandResponse Send(string command)
        {
            return this.CommandManager.Send(command);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="command"></param>
        /// <param name="args"></param>
        public Renrano.Utility.Type.CommandResponse Send(string command, object[] args)
        {
            return this.CommandManager.Send(command ,args);
        }

        /// <summary>
        /// current schDoc modified breath 
        /// </summary>
        public long CurrentBreath
        {
            get;
            set;
        }

        /// <summary>
        /// Dirty when the breaths differ or the source flag is set. For example, caretaker breath 7
        /// with CurrentBreath 5 is dirty, and after Saved both are 7. Setting false clears only the
        /// flag, so a breath difference still reports dirty. The setter raises IsDirtyChanged on
        /// every assignment, even when the value is unchanged.
        /// </summary>
        public bool IsDirty
        {
            get { return this.CurrentBreath != this.Catetaker.Breath || this._sourceChanged; }
            set
            {
                this._sourceChanged = value;
                this.OnIsDirtyChanged(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Marks the current undo position as saved and clears the source flag, but raises no
        /// IsDirtyChanged notification.
        /// </summary>
        public void Saved()
        {
            this.CurrentBreath = Catetaker.Breath;
            this._sourceChanged = false;
        }
        /// <summary>
        /// Only notifies listeners; unlike the IsDirty setter it leaves _sourceChanged untouched,
        /// so any dirty state has to come from the breath comparison.
        /// </summary>
        public void SourceChanged()
        {
            this.OnIsDirtyChanged(EventArgs.Empty);
        }
        private EventHandler _isDirtyChanged;
        /// <summary>
        /// Subscription uses a compare-and-swap loop instead of a lock. If another thread replaced
        /// the delegate between the read and the exchange, the loop retries with the newer delegate
        /// so no handler is lost.
        /// </summary>
        public event EventHandler IsDirtyChanged
        {
            add
            {
                EventHandler handler2;
                EventHandler isDirtyChanged = this._isDirtyChanged;
                do
                {
                    handler2 = isDirtyChanged;
                    EventHandler handler3 = (EventHandler)Delegate.Combine(handler2, value);
                    isDirtyChanged = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._isDirtyChanged, handler3, handler2);
                }
                while (isDirtyChanged != handler2);
            }

            // Same retry pattern as add, removing the handler from whichever delegate is current
            // at the moment of the exchange.
            remove
            {
                EventHandler handler2;
                EventHandler isDirtyChanged = this._isDirtyChanged;
                do
                {
                    handler2 = isDirtyChanged;
                    EventHandler handler3 = (EventHandler)Delegate.Remove(handler2, value);
                    isDirtyChanged = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._isDirtyChanged, handler3, handler2);
                }
                while (isDirtyChanged != handler2);
            }
        }
        /// <summary>
        /// Calls every subscribed handler with this core as sender; does nothing when none are
        /// subscribed.
        /// </summary>
        protected virtual void OnIsDirtyChanged(EventArgs e)
        {
            if (this._isDirtyChanged != null)
            {
                this._isDirtyChanged(this, e);
            }
        }

        /// <summary>
        /// Returns the project's disposable section, or null when there is no parent project, so
        /// callers that dispose it must allow for null.
        /// </summary>
        public IDisposable CreateSection_ProjectMultiEntryCommand()
        {
            if (this.ParentProject != null)
            {
                return this.ParentProject.CreateSection_MultiEntryCommand();
            }

            return null;
        }


        /// <summary>
        /// Uses the project-level section directly, so sheet and project multi-entry sections
        /// behave identically here.
        /// </summary>
        public IDisposable CreateSection_SheetMultiEntryCommand()
        {
            return this.CreateSection_ProjectMultiEntryCommand();
        }

        /// <summary>
        /// Like the multi-entry variant, this yields null when the core has no parent project.
        /// </summary>
        public IDisposable CreateSection_NoneEntryCommand()
        {
            if (this.ParentProject != null)
            {
                return this.ParentProject.CreateSection_NoneEntryCommand();
            }
            return null;
        }

        public PointL GetOldPoint()
        {
            return this._pcbPointCalculator.GetOldPoint();
        }
        public PointL GetTempOldPoint()
        {
            return this._pcbPointCalculator.GetOldPoint();
        }

        public PointL GetScreenPoint(Point mousePoint)
        {
            return this._pcbPointCalculator.GetScreenPoint(mousePoint);
        }
        public PointL GetLogicPoint(Point mousePoint)
        {
            return this._pcbPointCalculator.GetLogicPoint(mousePoint);
        }
        public PointL GetLogicPoint_withCached(Point mousePoint)
        {
            return this._pcbPointCalculator.GetLogicPoint_withCached(mousePoint);
        }
        public HashSet<PointL> GetNearLogicPointList(Point mousePoint)
        {
            return this._pcbPointCalculator.GetNearLogicPointList(mousePoint);
        }
        public HashSet<PointL> GetNearLogicPointList(PointL logicPoint)
        {
            return this._pcbPointCalculator.GetNearLogicPointList(logicPoint);
        }
        public PointL GetDxy(Point mousePoint)
        {
            return this._pcbPointCalculator.GetDxy(mousePoint);
        }

        /// <summary>
        /// Runs the Refresh command through the command manager rather than redrawing directly.
        /// </summary>
        public void Refresh()
        {
            this.CommandManager.Commands.Refresh.Exucecute();
        }

        /// <summary>
        /// Requires a parent project; with ParentProject null, reading this throws.
        /// </summary>
        public string ProjectName
        {
            get { return this.ParentProject.ProjectName; }
        }

        public string ProjectPath
        {
            get { return this.ParentProject.ProjectPath; }
        }

        /// <summary>
        /// Exposes ActiveDocument through the plain IDocument interface, so it carries the same
        /// null cases.
        /// </summary>
        public IDocument ActiveIDocument
        {
            get { return this.ActiveDocument; }
        }

        public void SetOldPoint(Point mousePoint,PointL offset, double scale,PointL logicPoint)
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


        #endregion


        private bool _sourceChanged;

        /// <summary>
        /// A new GUID string is made once per instance when it is constructed and never reassigned,
        /// so each core has its own fixed Shadow value.
        /// </summary>
        private string _shadow = System.Guid.NewGuid().ToString();
        public string Shadow
        {
            get { return this._shadow; }
        }
    }
}
