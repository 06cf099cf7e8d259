/*
 * Saves the active document under a path and name, taking footprints and PCB or panel documents
 * along separate routes. Execute chooses by parameter count: none opens a save dialog, one always
 * ends in Cancel, and three go to SaveDocument. A footprint is validated first. It is then cloned
 * and written through an IO chosen from its header: the CCM2 route, with conflict and approval
 * handling, or a transactional route with SQLite validation. During the save a
 * DocumentReplacementScope holds the path change, and it restores the old path and name unless
 * ExitSaveAsMode commits the new ones. PCB and panel saves go through the parent project, which
 * adds a copy and rebinds the open document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.Command;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Data;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Utility;
using Renrano.Utility.Cache;
using Renrano.Utility.Checker;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Soap.CCM;
using Message = System.LM.Message;
using IRenranoService = Renrano.Interface.IRenranoService;
using Parts = Renrano.Data.IO.Parts;

internal sealed class SaveDocumentCommand : OperationCommand
{

	/// <summary>
	/// Holds a pending path change for one document. SetDocumentPath swaps the core's path and name
	/// and keeps the old ones. CommitReplacement registers the new pair with the document manager.
	/// If it is disposed without a commit, the old pair is put back.
	/// </summary>
	private class DocumentReplacementScope : IDisposable
	{
		public DocumentReplacementScope(IPCBDataCore p)
		{
			// The document is captured here, so a restore or commit acts on this document even if
			// ActiveDocument changes during the save.
			document = p.ActiveDocument;
			core = p;
		}

		public void SetDocumentPath(string path, string name)
		{
			// The cached values are set only here, so a scope that never had SetDocumentPath
			// called leaves them null and Dispose returns early.
			cashedPath = core.DocumentPath;
			cashedName = core.DoucmentName;
			core.DocumentPath = path;
			core.DoucmentName = name;
		}

		/// <summary>
		/// Nothing happens unless SetDocumentPath ran while the document had a path and name; then
		/// they are put back. A save to the current path therefore never touches the document manager here.
		/// </summary>
		public void Dispose()
		{
			if(committed)
				return;

			if(cashedPath.IsEmpty() || cashedName.IsEmpty())
				return;

			core.DocumentPath = cashedPath;
			core.DoucmentName = cashedName;
			((IRenranoService)core.ParentWindow).DocumentManager.ReplaceDocument(document,cashedPath,cashedName);
		}
		public void CommitReplacement(string path,string name)
		{
			// The flag is set before registering, so the Dispose that follows at the end of the
			// using block skips the restore.
			committed = true;
			((IRenranoService)core.ParentWindow).DocumentManager.ReplaceDocument(document,path,name);
		}

		Renrano.Interface.UI.Document.IDocument document;
		string cashedPath;
		string cashedName;
		bool committed;
		IPCBDataCore core;
	}
	/// <summary>
	/// Footprint checks run in order: pad numbers of every pad stack, then attribute names, then
	/// mesh coppers. The first two show an error dialog on failure. The mesh case returns false
	/// with no message and breaks first if a debugger is attached.
	/// </summary>
	static bool IsOkOfFootPrint(IPCBDataCore p)
	{
		var cateProp = p.DataManager.Objects.PadStackIDs.Select(p2 => p.DataManager.Objects[p2].SharedPinNo).ToList();
		string msg;
		if(StringChecker.IsWrongPadNosFromSaveFootPrint(cateProp,out msg))
		{
			RenranoModule.UIDialog.MessageDialog_Show(msg,Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.ERROR);
			return false;
		}

		// Groups attribute texts by attribute name. For example, two texts with attribute "A" give
		// one key holding two (text, visibility) entries. Only the keys reach the check below.
		var attrs = new Dictionary<string,List<(string value,bool IsVisible)>>();
		
		foreach(var obj in p.DataManager.Objects.AttributeTexts)
		{
			if(attrs.TryGetValue(obj.SharedAttribute,out var arr) == false)
			{
				arr = new List<(string value, bool IsVisible)>();
				attrs[obj.SharedAttribute] = arr;
			}

			arr.Add((obj.SharedText,obj.GetAttributeVisible()));
		}
		
		if(StringChecker.IsWrongAttributes(attrs.Keys,ref msg))
		{
			RenranoModule.UIDialog.MessageDialog_Show(msg,Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.ERROR);
			return false;
		}

		if(p.DataManager.Objects.DynamicCoppers.Where(p2 => p2.SharedUseMesh).Any())
		{
			if (System.Diagnostics.Debugger.IsAttached)
				System.Diagnostics.Debugger.Break();
			return false;
		}

		return true;
	}

	/// <summary>
	/// Writes a footprint and returns Cancel on any refusal or user cancel, and Success otherwise.
	/// Exceptions propagate to SaveDocument.
	/// </summary>
	OperationResult SaveAsFootPrint(IPCBDataCore p, string path, string name)
	{
		var document = p.ActiveDocument;
		var scope = new DocumentReplacementScope(p);
		var isSaveAs = false;

		// A differing path means save-as. It is refused when the document manager already holds
		// that path; otherwise the core takes the new path through the scope.
		if(p.DocumentPath != path)
		{
			if(((IRenranoService)p.ParentWindow).DocumentManager.IsExists(path))
			{
				RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(Message.M0002),Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.ERROR);
				return OperationResult.Cancel;
			}

			isSaveAs = true;
			scope.SetDocumentPath(path,name);
		}

		var saveCompleted = false;
		// The clone lets the callback put back the header that ShowSaveAsDialog may have replaced,
		// unless saveCompleted was set. The using blocks dispose in reverse: progress counter,
		// then scope, then callback.
		var originalHeader = document.Header?.Clone() as AbstractHeader;

		using(new CallbackSection(() => { if(saveCompleted == false) document.Header = originalHeader; }))
		using(scope)
		using(((IRenranoService)p.ParentWindow).StatusBar.CreateProgressCounter(Renrano_.Message(Message.S00446),1))
		{
			// IO receives a serializable clone of the document, and the saved header path is read
			// from that clone afterwards.
			var core = (IOFootPrint)((IPcbObjectCloner)document).CloneSerializableObject();
			Logger.Default.Out("パーツ保存:{0}",document.Header.Path);

			var result = this.ResolveIO(document);
			var io = result.Item1;
			var proj = result.Item2;

			if(Parts.UseCcm2IO && io == Parts.Ccm2IO)
			{
				// When the server copy conflicts with this one, anything but OK in the
				// confirmation cancels.
				if(((document as ICcm2UpdatedAt)?.IsCcm2SaveConflict(document.Header.ID) ?? false))
				{
					if(MessageDialog.Show(Renrano_.Message(Message.M0201),MessageDialog.CaptionType.Information,System.Windows.MessageBoxButton.OKCancel) != System.Windows.MessageBoxResult.OK)
					{
						return OperationResult.Cancel;
					}
				}

				// A document under review blocks only an overwrite; a save-as to a new path passes
				// this check.
				if(!isSaveAs && (document as Renrano.Interface.UI.Document.ICcm2UnderReviewDocument)?.IsReadOnly() == true)
				{
					RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(Message.M0126).F(Renrano_.Message(LanguageMessages.String.S00453)),Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.ERROR);
					return OperationResult.Cancel;
				}

				// The approval choice normally comes from the section opened in ShowSaveAsDialog.
				// It is asked for here only when none is set and the IO is PartsCcm2IO.
				var approveOption = PartsCcm2IO.SaveWithApproveRequest.State;
				if(approveOption == null && io is PartsCcm2IO)
				{
					using(var dlg = RenranoModule.UIDialog.CreateCcm2ApproveAfterSaveDialog(false))
					{
						if(dlg.ShowDialog() != true)
						{
							return OperationResult.Cancel;
						}
						approveOption = dlg.GetApproveOption();
					}
				}

				using(PartsCcm2IO.SaveWithApproveRequest.CreateSection_Change(approveOption))
				using(PartsCcm2IO.CreateSectionUseLatest())
				{
					core.Save(io);

					// Called inside the sections so that the approval state ExitSaveAsMode reads
					// is still the chosen one.
					this.ExitSaveAsMode(p,document,name,scope,core,true,proj);
					saveCompleted = true;
				}

				if(document is ICcm2UpdatedAt ccm2UpdatedAt)
				{
					ccm2UpdatedAt.UpdateCcm2UpdatedAt(document.Header.ID);
				}
			}
			else
			{
				// The header's transaction is added at high priority before the core is saved.
				// Commit runs only after the validator and SQLite objects are disposed. A declined
				// confirmation returns before Commit.
				using(var tran = io.CreateSection_Transaction())
				{
					using(var sql = io.CreateSQLite())
					using(var sv = sql.CreateValidater(io))
					{
						sv.Add(document.Header);

						if(sv.AnyConfirmBeforeSaveing() == false)
						{
							return OperationResult.Cancel;
						}

						tran.Add(document.Header.CreateTransaction(),TransactionChain.Priorities.HIGH);

						core.Save(io);
					}

					tran.Commit();
				}

				this.ExitSaveAsMode(p,document,name,scope,core,false,proj);
				saveCompleted = true;
			}
			
		}

		return OperationResult.Success;
	}

	/// <summary>
	/// Finishes a successful save in a fixed order: an optional approval dialog, marking the
	/// project dirty, committing the scope, then updating the path, the title and the saved events.
	/// </summary>
	void ExitSaveAsMode(IPCBDataCore p, IDocument document, string name, DocumentReplacementScope scope, IOFootPrint core, bool isCcm2, IProjectManager proj)
	{
		if(isCcm2 && PartsCcm2IO.SaveWithApproveRequest.State.IsApprove)
		{
			this.ShowApprovalRequestDialog(core.Header.ID);
		}

		if(proj != null)
		{
			proj.Project.SharedIsDirty = true;
		}
		// The commit must precede disposal of the scope, or Dispose would restore the previous
		// path and name.
		scope.CommitReplacement(core.Header.Path,name);
		p.DocumentPath = core.Header.Path;

		((IRenranoService)p.ParentWindow).DocumentManager.SetSavedDocumentTitle(core.Header.Path,name);

		document.OnSaved(EventArgs.Empty);

		p.ActiveDocument?.OnSaved(EventArgs.Empty);
	}

	void ShowApprovalRequestDialog(string id)
	{
		// Shows the approval request dialog only when the latest server object for the ID is
		// found.
		var latest = API.AtLatestObject(id,false);
		if(latest == null)
			return;

		RenranoModule.UIDialog.CreateCcm2CreateApprovalRequestDialog(latest.ObjectID.Value,Parts.Header.SubTypes.foot_prints).ShowDialog();
	}

	/// <summary>
	/// Temporary projects are saved whole, ignoring path and name. Otherwise the document is added
	/// to the project as a copy, and the open document is rebound to the new core and name.
	/// </summary>
	OperationResult SaveAsPCBOrPanel(IPCBDataCore p, string path, string name)
	{
		IProjectManager proj = p.ParentProject;
		if(proj is null)
			return OperationResult.Cancel;
			
		if(p.ParentProject.IsTemp)
		{
			if(p.ParentProject.Commands.SaveProject.Exucecute())
				return OperationResult.Success;

			return OperationResult.Cancel;
		}

		var nav = ProgressNavigator.CreateNavigator();

		try
		{
			using(((IRenranoService)p.ParentWindow).ProjectWindow.CreateSection_LazyRefresh())
			{
				string newName = null;

				var newTitle = name;
				using(nav.CreateSubNavigator(0.3,100))
				{
					if(p.CommandManager.EditType.Equals(EditType.Panel))
						newName = p.ParentProject.AddPanelAs(path,name,true);
					else
						newName = p.ParentProject.AddPCBAs(path,name,true);

					// The title stays the requested name when the project has no identifier for
					// the new name.
					var proper = p.ParentProject.GetIdentifier(newName);
					if(proper != null)
						newTitle = proper.Name;
				}

				if(newName.IsPresent())
				{
					if(p.DocumentManager.GetDocument(path) is IPCBDrawingDocument doc)
					{
						if(p.ParentProject.GetCore(newName) is IPCBDataCore newCore)
						{
							doc.ResetCore(newCore);
						}

						p.DocumentManager.ReplaceDocument(doc,newName,newTitle);
					}

					return OperationResult.Success;
				}
			}
		}
		finally
		{
			nav?.Dispose();
		}

		// Reached when the project returns a null or empty name.
		return OperationResult.Cancel;

	}

	/// <summary>
	/// Picks the IO from the header's spatial kind and defaults to the local qdb IO. A shadow
	/// header returns the first project whose IO shadow matches, and ExitSaveAsMode marks that
	/// project dirty. A ccm header uses CCM2 only when the global CCM flag is on.
	/// </summary>
	Tuple<IPartsIO,IProjectManager> ResolveIO(Renrano.Interface.UI.Document.IDocument p)
	{
		IProjectManager proj = null;
		IPartsIO io = Parts.QdbLocalIO;

		var hder = Parts.Header.Create(p.Header.Path,null);

		switch(hder.Spatial)
		{
		case Parts.Header.Spatials.master:
			io = Parts.QdbMasterIO;
			break;

		case Parts.Header.Spatials.Shadow:
			var shadow = Parts.Header.Path2IOShadow(p.Header.Path);

			foreach(var project in p.ParentWindow.Projects.Values)
			{
				if(project.IO.Shadow == shadow)
				{
					proj = project;
					io = project.IO;
					break;
				}
			}
			break;

		case Parts.Header.Spatials.ccm:
			if(GlobalFlag.Instance.UseCCM == false)
				break;
			io = Parts.Ccm2IO;
			break;
		}

		return Tuple.Create(io,proj);
	}

	#region IOperationCommand メンバ

	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch(anal.Parameters.Count)
		{
		case 0:
			return ShowSaveAsDialog(window,mgr);
		case 1:
			if(ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters,out string dummy1) == false)
				return OperationResult.Cancel;

			return RejectSaveRequest(window,dummy1,mgr);

		case 3:
			if(ParameterConverter.Instance.ConvertArgs<string,string,bool>(anal.Parameters,out string dummy2,out string dummy3,out bool dummy4) == false)
				return OperationResult.Cancel;

			return SaveDocument(window,dummy2,dummy3,dummy4,mgr);

		default:
			return OperationResult.Cancel;
		}
	}


	/// <summary>
	/// Forwards the same arguments to the SaveAs command. It returns true for zero parameters, and
	/// true for one or three only when conversion succeeds.
	/// </summary>
	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch(anal.Parameters.Count)
		{
		case 0:
			var resp0 = window.CommandManager.Commands.SaveAs.Exucecute();
			return true;

		case 1:
			if(ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters,out string dummy1))
			{
				window.CommandManager.Commands.SaveAs.Exucecute(dummy1);
				return true;
			}
			return false;

		case 3:
			if(ParameterConverter.Instance.ConvertArgs<string,string,bool>(anal.Parameters,out string dummy2,out string dummy3,out bool dummy4))
			{
				window.CommandManager.Commands.SaveAs.Exucecute(dummy2,dummy3,dummy4);
				return true;
			}
			return false;

		default:
			return false;
		}

	}

	/// <summary>
	/// For footprints, the chosen header replaces the document's header before the three-argument
	/// SaveAs runs. The approval choice is held in a section for the duration of that call.
	/// </summary>
	public OperationResult ShowSaveAsDialog(IPCBDataCore p, DetailCommandModeManager mgr)
	{
		var isFoot = mgr.DocumentType.Equals(EditType.FootPrint);

		//on footprint
		if(isFoot)
		{
			var docSaver = p.ActiveDocument;
			if(docSaver == null)
				return OperationResult.Cancel;

			if(IsOkOfFootPrint(p) == false)
				return OperationResult.Cancel;

			using(var dlg = RenranoModule.UIDialog.CreateSavePartsDialog(Parts.Header.EditType2SubType(docSaver.DocumentType)))
			{
				dlg.SetSelectedPath(docSaver.Header as PartsBase);
				var res = dlg.ShowDialog();

				if(res == true) //保存開始
				{
					if(dlg.ObjectHeader == null)
						return OperationResult.Cancel;
					else
					{
						docSaver.Header = (AbstractHeader)dlg.ObjectHeader;
						using (PartsCcm2IO.SaveWithApproveRequest.CreateSection_Change(dlg.ObjectApprove))
						{
							p.CommandManager.Commands.SaveAs.Exucecute(dlg.ObjectHeader.Path, dlg.ObjectHeader.Name, false);
						}
					}
				}
			}
			return OperationResult.Success;
		}

		// For other documents, a unique name is derived from the sheet name. CPM projects let the
		// user edit it, and only a false dialog result stops the save, still returning Success.
		var serial = p.ParentProject.GetUniqeName(p.SheetName);

		if(p.ParentProject is ICpmProjectManager)
		{
			var val = new AnyCharacterValidator();
			var inpVals = new InputValidators<string>();
			inpVals.Validators.Add(val);

			var dlg = RenranoModule.UIDialog.CreateInputDialog(Renrano_.Message(Message.S00941),Renrano_.Message(LanguageMessages.String.D00979),inpVals,true);
			dlg.Text = serial;
			bool? res = dlg.ShowDialog();

			if(res == false) //do nothing
				return OperationResult.Success;

			serial = dlg.Text;
		}

		if(serial.IsEmpty() == false)
		{
			var newName = serial;

			// A temporary project adds the copy directly; otherwise the SaveAs command runs. In
			// both cases the new name is then opened for editing.
			if(p.ParentProject.IsTemp)
			{
				if(p.EditType == EditType.PCB)
				{
					p.ParentProject.AddPCBAs(p.DocumentPath,newName,true);
				}
				else if(p.EditType == EditType.Panel)
				{
					p.ParentProject.AddPanelAs(p.DocumentPath,newName,true);
				}
			}
			else
			{
				p.CommandManager.Commands.SaveAs.Exucecute(p.DocumentPath,newName,false);
			}

			p.ParentProject.Commands.EditPCB.Exucecute(newName);
		}

		return OperationResult.Success;
	}

	public OperationResult RejectSaveRequest(IPCBDataCore p, string path, DetailCommandModeManager mgr)
	{
		return OperationResult.Cancel;
	}

	/// <summary>
	/// Exceptions are shown through ExceptionTool and end in Cancel, as do document types other
	/// than footprint, PCB type and panel.
	/// </summary>
	public OperationResult SaveDocument(IPCBDataCore p, string path, string name, bool displaydlg, DetailCommandModeManager mgr)
	{
		try
		{
			var isFoot = p.CommandManager.EditType.Equals(EditType.FootPrint);

			if(isFoot && IsOkOfFootPrint(p) == false)
				return OperationResult.Cancel;

			if(isFoot)
			{
				return this.SaveAsFootPrint(p,path,name);
			}

			if(mgr.DocumentType.IsPCBType())
				return SaveAsPCBOrPanel(p,path,name);

			if(p.CommandManager.EditType.Equals(EditType.Panel))
				return SaveAsPCBOrPanel(p,path,name);
		}
		catch(Exception ex)
		{
			ExceptionTool.Trap_ShowMessage(ex);
		}

		return OperationResult.Cancel;
	}

	/// <summary>
	/// Every parameter count gives Catetaker.
	/// </summary>
	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch(anal.Parameters.Count)
		{
		case 0:
			return CommandEntryType.Catetaker;
		case 1:
			return CommandEntryType.Catetaker;
		case 3:
			return CommandEntryType.Catetaker;
		default:
			return CommandEntryType.Catetaker;
		}
	}

	public override string ToString()	{ return "SAVEAS";}
	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

	#endregion


}
