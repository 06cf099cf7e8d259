/*
 * Loads a 3D scene from one file and serves it through the solid data core interfaces, while the
 * project, PCB, section and point members return null, defaults or do nothing. The constructor
 * opens a visualize scope, keeps the file name and path, and builds the command manager and the
 * SolidDataManagerCatetaker, each given this instance. SceneController stays null until
 * RunInitializationWithProgressDialog builds a scene and its callback reports true. Dispose
 * releases the controller and the scope, and the finalizer calls it as well.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Renrano.Command.Solid;
using Renrano.Data.Interface;
using Renrano.Data.Solid;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.QualenixInitialize.Shared.Services;
using Renrano.QualenixVisualize.Pcb3DAssembler;
using Renrano.Utility.CSharp;

namespace Renrano.UI.Manager
{
	public partial class FileSolidDataCore : ISolidDataCore, ISolidDataCoreInfo
	{
		/// <summary>
		/// A new GUID string per instance, exposed through Shadow, so no two instances share a
		/// value.
		/// </summary>
		string shadow = Guid.NewGuid().ToString();

		public event Action<SceneControllerUpdateType> SceneControllerUpdated;

		~FileSolidDataCore()
		{
			// Dispose calls GC.SuppressFinalize, so after an explicit Dispose this finalizer does
			// not run.
			Dispose();
		}

		public string FilePath { get; private set; }

		private ISolidCommandManager commandManager;
		private readonly Renrano.QualenixInitialize.Shared.TokenRedeemer.DisposeToken disposeToken;
		private IRenranoWindow parentWindow;
		private ISceneController sceneController;
		private readonly string docuemnt_name;
		private readonly string doucment_path;
		private EventHandler isDirtyChanged;
		private ICatetaker<string> catetaker;

		public FileSolidDataCore(IRenranoWindow parent_window, string file_path)
		{
			// The scope is opened first and is released through disposeToken in Dispose.
			disposeToken = QualenixVisualizeServices.CreateScope();
			parentWindow = parent_window;
			FilePath = file_path;
			var doc_name = Path.GetFileName(file_path);
			this.docuemnt_name = doc_name;
			this.doucment_path = file_path;
			var smr = new SolidCommandManager(this);
			commandManager = smr;
			catetaker = new SolidDataManagerCatetaker(this);
		}

		public void RunInitializationWithProgressDialog(Action<bool?> loaded_callback, string msg = null)
		{
			var dialog = ProgressNavigator.CreateProcessingDialog(Renrano_.Message(System.LM.Message.Mes_RunningImport));

			if (string.IsNullOrEmpty(msg))
			{
				msg = Renrano_.Message(System.LM.Message.Mes_RunningImport);
			}

			// The action runs once the dialog has loaded. If BuildSceneAsync throws, the new
			// controller is disposed and the exception is passed on.
			dialog.LoadedAction(async token =>
			{
				var controller = SceneControllerCreator.CreateFileSceneController(FilePath);

				// ファイルから3Dデータを読み込み格納する
				try
				{
					await controller.BuildSceneAsync();
				}
				catch
				{
					controller.Dispose();
					throw;
				}

				// The dialog is closed before the result is checked, so loaded_callback always
				// runs after it is gone.
				dialog.Dispose();

				// A null context means the file gave no scene. The callback gets false, and
				// SceneController keeps its previous value.
				if (controller.QualenixVisualizeContext == null)
				{
					loaded_callback.Invoke(false);
					return;
				}

				// The controller is stored before the event is raised, so subscribers that read
				// SceneController see the new scene. The callback then gets true.
				this.SceneController = controller;
				this.SceneControllerUpdated?.Invoke(SceneControllerUpdateType.Update);
				loaded_callback.Invoke(true);
			});

			// Showing the dialog is what starts the loaded action above.
			dialog.ProgressShowDialog();
		}

		public ISceneController SceneController { get => sceneController; private set => sceneController = value; }

		public ISolidCommandManager CommandManager { get => commandManager; set => commandManager = value; }

		public IDocumentManager DocumentManager => parentWindow.DocumentManager;

		public IRenranoWindow ParentWindow { get => parentWindow; set => parentWindow = value; }

		public IPCBDataCore ParentPcbDataCore
		{
			get => null;
		}

		public IProjectManager ParentProject
		{
			get => null;
		}

		public string DoucmentName
		{
			get => docuemnt_name;
		}

		public string DocumentPath
		{
			get => doucment_path;
		}

		public string PcbDataCoreId
		{
			get => null;
		}

		public IPCBDrawingDocument ActiveDocument
		{
			// DocumentPath is the file path given to the constructor. The result is null when that
			// document is not an IPCBDrawingDocument.
			get => DocumentManager.GetDocument(DocumentPath) as IPCBDrawingDocument;
		}

		public Renrano.Utility.Type.CommandResponse Send(string command)
		{
			return CommandManager.Send(command);
		}

		public Renrano.Utility.Type.CommandResponse Send(string command, object[] args)
		{
			return CommandManager.Send(command, args);
		}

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

		public IDisposable CreateSection_OverrideGetLogicPoint(PointL point)
		{
			return null;
		}


		public PointL GetOldPoint()
		{
			return new();
		}

		public PointL GetTempOldPoint()
		{
			return new();
		}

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

		public PointL GetScreenPoint(Point mousePoint)
		{
			return new PointL();
		}

		public PointL GetLogicPoint(Point mousePoint)
		{
			return new PointL();
		}

		public PointL GetLogicPoint_withCached(Point mousePoint)
		{
			return new PointL();
		}

		public HashSet<PointL> GetNearLogicPointList(Point mousePoint)
		{
			return null;
		}

		public HashSet<PointL> GetNearLogicPointList(PointL logicPoint)
		{
			return null;
		}

		public PointL GetDxy(Point mousePoint)
		{
			return new PointL();
		}

		public void Refresh()
		{
		}

		public void Saved()
		{
		}

		public void SourceChanged()
		{
		}

		/// <summary>
		/// ParentProject is always null here, so ProjectName and ProjectPath are null too.
		/// </summary>
		public string ProjectName { get => ParentProject?.ProjectName; }
		public string ProjectPath { get => ParentProject?.ProjectPath; }
		public IDocument ActiveIDocument => ActiveDocument;

		public event EventHandler IsDirtyChanged
		{
			add
			{
				// Handlers are kept in the isDirtyChanged field.
				isDirtyChanged += value;
			}
			remove
			{
				isDirtyChanged -= value;
			}
		}
		public string Shadow => shadow;
		public ICatetaker<string> Catetaker => catetaker;

		public void Dispose()
		{
			((IDisposable)SceneController)?.Dispose();
			// The controller is cast with a null check, so Dispose also works before
			// initialization has set SceneController.
			disposeToken.Dispose();
			System.GC.SuppressFinalize(this);
		}
	}
}
