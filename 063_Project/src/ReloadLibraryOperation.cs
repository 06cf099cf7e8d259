/*
 * Reloads the library parts and symbols used in a project after the user picks options in a reload
 * dialog. ReloadLibraries builds the filtered target list and records symbol pins before the
 * change. It then runs execute to replace each library or symbol inside batched sections with
 * progress reporting. When symbols were updated, it records the pins afterward so the difference
 * container can report changed pin and net names. A library-cache environment section wraps the
 * work, and any exception is trapped, shown, and turned into Error.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Renrano.Command.Project.Operation;
using ReloadLibraryCommand = Renrano.Command.Project.Operation.ReloadLibraryCommand;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;

internal sealed class ReloadLibraryOperation
	: ProjectCommandBase
{
	private static ReloadLibraryOperation _Instance = null;
	private ReloadLibraryOperation() { }
	public static ReloadLibraryOperation GetInstance()
	{
		_Instance ??= new ReloadLibraryOperation();
		return _Instance ;
	}

	/// <summary>
	/// Applies every valid store in y: library stores go through UpdateLibrary with the chosen
	/// options, and symbol stores through UpdateGhostSymbol. Invalid stores are skipped but still
	/// count toward the progress total.
	/// </summary>
	private void execute(IProjectManager x, List<ReloadLibraryCommand.Store> y, ReloadOption reloadOption)
	{
		var core_lst = new HashSet<string>() ;
		// The sections stay open for the whole loop, so every replacement runs inside the
		// multi-entry, lazy library GC and lazy cache-update sections, which close in reverse
		// order after the loop.
		using (x.CreateSection_MultiEntryCommand())
		using (x.CreateSection_LazyLibrariesGC())
		using (x.CreateSection_LazyUpdateCache())
		using (var navi = ProgressNavigator.CreateNavigator(null))
		using (var subNavi = navi.CreateSubNavigator(1.0, y.Count))
		{
			foreach(var ppIterator in y)
			{
				if(ppIterator.IsValidStore())
				using(subNavi.IncStepCreateSubNavigator(1)) 
				{
					if(ppIterator.IsLibStore())
						ReplaceLibraryCommand.Instance.UpdateLibrary(x, ppIterator.PL, ppIterator.PLReplaced, reloadOption) ;
					else
					if(ppIterator.IsSymStore())
						ReplaceLibraryCommand.Instance.UpdateGhostSymbol(ppIterator.Core, ppIterator.Sym, ppIterator.SymReplaced) ;
					core_lst.Add(ppIterator.Reference) ;
				}
			}
		}
		// Refresh runs only after all sections are disposed, once per distinct core, since the
		// HashSet collapses stores sharing a core; cores of skipped stores are included too.
		foreach(var dataCore in new HashSet<IDataCore>(y.Select(a=>a.Core)))
			dataCore.CommandManager.Commands.Refresh.Exucecute() ;
	}
	/// <summary>
	/// If the current sheet has at least one selected symbol, preselects the update area named by
	/// that message, provided the dialog offers it; otherwise the dialog keeps its default area.
	/// </summary>
	private Renrano.Interface.UI.Dialog.IReloadLibraryDialog executePreDialog(IProjectManager x)
	{
		var mainDialog = RenranoModule.UIDialog.CreateReloadLibraryDialog(x) ;
		var windows = x.ParentWindow ;
		if(windows!=null)
		{
			var dcore = x.ParentWindow.CurrentDataCore ;
			if(dcore!=null && dcore.TempDataManager.SelectedObjects.GetObjects<Symbol>().Count()>0)
			{
				var db = System.Renrano_.Message(System.LM.String.RELOAD_FROM_UPDATE_ALL_SYM) ;
				if(mainDialog.UpdateAreas.Contains(db))
					mainDialog.SelectedUpdateArea = db ;
			}
		}
		return mainDialog ;
	}

	/// <summary>
	/// Returns a single disposable that, when disposed, disposes both inner sections: the forced
	/// library-cache change set from v, and the conflict setting switched off for the default parts
	/// IO.
	/// </summary>
	private IDisposable reloadLibraryLocalDBCacheEnvironmentSection(bool v = true)
	{
		IDisposable u0 = null ;
		var v0 = v ;
		if(v0)
			 u0 = Renrano.Data.IO.Parts.ForceUpdateLibraryCache.CreateSection_Change(true) ;
		else
			 u0 = Renrano.Data.IO.Parts.ForceUpdateLibraryCache.CreateSection_Change(false) ;

		var u1 = Renrano.Data.Extension.IPartsIO_v6_extensions_.UseCurrentProjectIfConflictFound_Change(Renrano.Data.IO.Parts.DefaultIO, false) ;
		return new Renrano.Utility.CSharp.CallbackSection(()=>{ u0.SafeDispose() ;u1.SafeDispose() ;}) ;
	}
	/// <summary>
	/// Records pins of the original library or symbol for each target core; it must run before
	/// execute so the container sees the pre-replacement state.
	/// </summary>
	public void SetBeforePins(ReloadLibraryCommand.Targets lst, DifferencePinNetNameContainer ctx)
	{
		foreach(var ppIterator in lst)
		{
			if(ppIterator.PL!=null)
				ctx.SetBeforeSymbolPins(ppIterator.PL.Library.Reference, ppIterator.Core) ;
			if(ppIterator.Sym!=null)
				ctx.SetBeforeSymbolPins(ppIterator.Sym.Reference, ppIterator.Core) ;
		}
	}
	/// <summary>
	/// Counterpart of SetBeforePins using the replacement references; it is meaningful only after
	/// execute has run.
	/// </summary>
	public void SetAfterPins(ReloadLibraryCommand.Targets lst, DifferencePinNetNameContainer ctx)
	{
		foreach(var ppIterator in lst)
		{
			if(ppIterator.PLReplaced!=null)
				ctx.SetAfterSymbolPins(ppIterator.PLReplaced.Library.Reference, ppIterator.Core) ;
			if(ppIterator.SymReplaced!=null)
				ctx.SetAfterSymbolPins(ppIterator.SymReplaced.Reference, ppIterator.Core) ;
		}
	}
	public override ProjectOperationResult Execute8(Renrano.Interface.Manager.IProjectManager x, Renrano.Utility.Command.CommandAnalyzer y)
	{
		if(y.Parameters.Count == 0)
			return this.ReloadLibraries(x) ;
		else
			return ProjectOperationResult.Error ;
	}
	public ProjectOperationResult ReloadLibraries(Renrano.Interface.Manager.IProjectManager x)
	{
		// A project with no sheets returns Error without opening the dialog.
		if(x.Sheets.Count()==0)
			return ProjectOperationResult.Error ;
		try
		{
			using(var mainDialog = executePreDialog(x))
			{
				var r = mainDialog.ShowDialog() ;
				if(r!=true)
					return ProjectOperationResult.Error ;

				// The cache section depends on whether the dialog's source is a database; both it
				// and ctx are disposed on every return below.
				using(var ctx = new DifferencePinNetNameContainer())
				using(this.reloadLibraryLocalDBCacheEnvironmentSection(mainDialog.SourceIsDatabase))
				{
					var lst = new ReloadLibraryCommand.Targets(x, new ReloadLibraryCommand.TargetsOption(mainDialog)) ;
					if(lst.MakeFilterdTargets()==false)
						return ProjectOperationResult.Error ;

					SetBeforePins(lst, ctx) ;
					execute(x, lst.ToList(), new (mainDialog.SelectedUpdateAttribute, mainDialog.SelectedUpdateSymbol, mainDialog.SelectedIsKeepFootprintAssign, mainDialog.SelectedIsKeepPinAttribute, mainDialog.ExcludeAttributes.ToArray())) ;
					// Pin differences are calculated only when symbols were updated; the
					// completion message is shown either way.
					if(mainDialog.SelectedUpdateSymbol)
					{
						SetAfterPins(lst, ctx) ;
						ctx.CalcDiffMessageList(x) ;
					}

					var msg = System.LM.GetResource(System.LM.Message.Mes_0024) ;
					ctx.ShowMessage(msg, MessageDialog_CaptionType.Information) ;
					return ProjectOperationResult.OK ;
				}
			}
		}
		catch(Exception ex)
		{
			Renrano.Utility.ExceptionTool.Trap_ShowMessage(ex) ;
		}
		return ProjectOperationResult.Error ;
	}
	public override string ToString() { return "-- QUADCEPTPROJECT ReloadLibrary --" ; }
	public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState
	{
		get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit ; }
	}
}
