/*
 * Project-level commands for saving, per-net PCB settings, SPICE attribute visibility, building a
 * new PCB from the schematic and reloading libraries. Every class is a lazily created singleton
 * whose Execute8 checks the parameter count from the CommandAnalyzer, converts the parameters and
 * calls a public method that works on the IProjectManager it receives. Each such method reports
 * the outcome as ProjectOperationResult.OK or Error. Every class reports ViewerLimit as its
 * LimitState. Work that touches several sheets runs inside the core's sections, and sheets are
 * refreshed only after those sections close.
 */
using PCB = Renrano.Data.PCB;
using Schematic = Renrano.Command.Schematic;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Interface;
using Renrano.Command.Project.Operation;
using ReloadLibraryCommand = Renrano.Command.Project.Operation.ReloadLibraryCommand;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Library = Renrano.Data.Library;
using Symbol = Renrano.Data.Symbol;

/// <summary>
/// Saves the project through one of three paths: SaveAs for a temporary project, CpmSaveFile for an
/// ICpmProjectManager, or a lock check followed by AllSave and rebinding of open documents.
/// </summary>
sealed class SaveProjectCommand : ProjectCommandBase
{
	#region SingletonSection
	#region Fields
	static SaveProjectCommand _instance;
	#endregion Fields
	SaveProjectCommand() { }
	/// <summary>
	/// Creates the instance on the first call and returns that same object on every later call.
	/// </summary>
	public static SaveProjectCommand GetInstance()
	{
		if (_instance == null)
			_instance = new SaveProjectCommand();
		return _instance;
	}
	#endregion SingletonSection

	/// <summary>
	/// Zero parameters saves with isSyncIDs set to true. A single parameter must be converted to a
	/// bool by ParameterConverter, or Error is returned. Any other count is Error.
	/// </summary>
	public override ProjectOperationResult Execute8(IProjectManager core, CommandAnalyzer analyzer)
	{
		switch (analyzer.Parameters.Count)
		{
			case 0: return this.Save(core);
			case 1:
				bool flag;
				return Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(analyzer.Parameters, out flag) ? this.SaveProject(core, flag) : ProjectOperationResult.Error;
			default: return ProjectOperationResult.Error;
		}
	}
	public ProjectOperationResult Save(IProjectManager core)
	{
		return this.SaveProject(core, true);
	}
	/// <summary>
	/// Any exception thrown along the way is caught below, shown to the user, and turned into
	/// Error.
	/// </summary>
	public ProjectOperationResult SaveProject(IProjectManager core, bool isSyncIDs)
	{
		try
		{
			bool isNewCreated = false;
			// A temporary project has no saved location yet, so the whole save is handed to
			// SaveAs.
			if (core.IsTemp)
			{
				return SaveAsCommand.GetInstance().SaveAs(core);
			}
			else
			{
				// A CPM project is saved by its ID and returns before the progress, locking and
				// document-rebinding steps below. An update check is requested only when the save
				// succeeds and the project has at least one PCB.
				if (core is ICpmProjectManager)
				{
					bool result = core.Commands.CpmSaveFile.Exucecute(core.GetProjectID(), true);
					if (result)
					{
						if (core.PCBs().Any())
						{
							RenranoModule.UI.CreatePanelUpdateCheckService().RequestImmediateCheck();
						}
						return ProjectOperationResult.OK;
					}
					else
						return ProjectOperationResult.Error;

				}
				// Both using blocks are disposed on every exit from here on, including the early
				// Error returns after a failed lock.
				using (ProgressNavigator.IClient navigator = ProgressNavigator.CreateNavigator(Renrano_.Message(LM.Message.Mes_RunningSave)))
				{
					using (core.ParentWindow.ProjectWindow.CreateSection_LazyRefresh())
					{
						core.FixCorruptedData(false);

						// Before saving, each identifier's header is paired with the document
						// currently open at that header's path. A header that appears twice makes
						// Dictionary.Add throw, and the catch turns that into Error.
						Dictionary<AbstractHeader, IDocument> documents = new Dictionary<AbstractHeader, IDocument>();
						foreach (AbstractDataIdentifier identifier in core.Project.InnerIdentifiers.Tap())
						{
							AbstractHeader header = identifier.Header;
							if (header != null)
								documents.Add(identifier.Header, core.ParentWindow.DocumentManager.GetDocument(header.Path));

						}
						// The Uri constructor throws on a path it cannot parse, which also ends in
						// Error. The lock file is handled only for local-file paths in non-CPM
						// projects.
						Uri path = new Uri(core.ProjectPath);
						if (path.IsFile && !core.IsCPM)
						{
							// If a lock already exists, the save continues only when that lock
							// carries the current signature. Otherwise the lock message is shown
							// and nothing is written.
							PartsFileProjectIO.IsLockedResult lockstate = PartsFileProjectIO.IsLockedFile(core.ProjectPath, "", "");
							if (lockstate.Locked)
							{
								if (!lockstate.IsLockedWithCurrentSignature())
								{
									lockstate.ShowFailedLockMessage();
									documents.Clear();
									documents = null;
									return ProjectOperationResult.Error;
								}
							}
							else
							{
								bool lockResult = PartsFileProjectIO.Lock(core.ProjectPath, false, false);
								if (!lockResult) //錠ファイルのかけなおしに失敗した場合
								{
									documents.Clear();
									documents = null;
									return ProjectOperationResult.Error;
								}
							}
						}
						#region プロジェクトdbに対するファイルの有効化
						if (isNewCreated)
						{
							core.AllSave(Value.Strings.Message_OvewriteMode);
						}
						else
						{
							core.AllSave("");
						}
						if (core.PCBs().Any())
						{
							RenranoModule.UI.CreatePanelUpdateCheckService().RequestImmediateCheck();
						}
						#endregion プロジェクトdbに対するファイルの有効化

						// The temporary flag is cleared only after AllSave has returned.
						core.IsTemp = false;
						// Entries whose header had no open document hold null and are skipped. The
						// rest are rebound to the header's path and name.
						foreach (var kp in documents)
						{
							if (kp.Value != null)
							{
								core.ParentWindow.DocumentManager.ReplaceDocument(kp.Value, kp.Key.Path, kp.Key.Name);
							}
						}
						documents.Clear();
						documents = null;
						return ProjectOperationResult.OK;
					}
				}
			}
		}
		catch (Exception e)
		{
			ExceptionTool.Trap_ShowMessage(e);
			return ProjectOperationResult.Error;
		}
	}
	public override string ToString()
	{
		return "Save Project";
	}

	public override global::Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState
	{
		get
		{
			return global::Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
		}
	}
}

/// <summary>
/// Sets the colour of one net in the project's PCBDirection. The net entry is created if it is
/// missing.
/// </summary>
sealed class SetNetColorCommand : ProjectCommandBase
{
	#region SingletonSection
	#region Fields
	static SetNetColorCommand _instance;
	#endregion Fields
	SetNetColorCommand() { }
	public static SetNetColorCommand GetInstance()
	{
		if (_instance == null)
			_instance = new SetNetColorCommand();
		return _instance;
	}
	#endregion SingletonSection

	/// <summary>
	/// Exactly two parameters are required, converted to a net name and a uint colour. A failed
	/// conversion breaks out of the switch and returns Error.
	/// </summary>
	public override ProjectOperationResult Execute8(IProjectManager core, CommandAnalyzer analyzer)
	{
		int paramCount = analyzer.Parameters.Count;
		const int NEW_COMMAND_PARAM_SIZE = 2;
		switch (paramCount)
		{
			case NEW_COMMAND_PARAM_SIZE:
				string netName; uint color;
				if (!Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(analyzer.Parameters, out netName, out color))
					break;
				return SetNetColor(core, netName, color);

			default: break;
		}
		return ProjectOperationResult.Error;
	}

	/// <summary>
	/// A missing net is appended to env.Net with MustBeChecked false. An existing net keeps its
	/// other fields and only its Color is replaced.
	/// </summary>
	public ProjectOperationResult SetNetColor(IProjectManager core, string netName, uint netColor)
	{
		PCBDirection env = core.ProjectEnvironment.PCBDirection;

		PCBDirectionNet net = env.GetNet(netName);

		if (net == null)
		{
			net = new PCBDirectionNet() { NetName = netName, Color = netColor, MustBeChecked = false };
			env.Net.Add(net);
		}
		else
		{
			net.Color = netColor;
		}
		// The notification is sent only when the running application is an IRenranoApplication.
		if (System.Windows.Application.Current is global::Renrano.Interface.UI.IRenranoApplication app)
			app.OnNotifyEvent(global::Renrano.Interface.UI.NotifyEvent.Types.pcbdirection_changed, core.ProjectEnvironment.PCBDirection, net);
		return ProjectOperationResult.OK;
	}

	public override string ToString()
	{
		return "Add PCB Net Color";
	}

	public override LimitStateType LimitState
	{
		get
		{
			return LimitStateType.ViewerLimit;
		}
	}
}

/// <summary>
/// Adds a net name to the prioritised list of a named schematic.
/// </summary>
sealed class PrioritizeNetCommand : ProjectCommandBase
{
	#region SingletonSection
	#region Fields
	static PrioritizeNetCommand _instance;
	#endregion Fields
	PrioritizeNetCommand() { }
	public static PrioritizeNetCommand GetInstance()
	{
		if (_instance == null)
			_instance = new PrioritizeNetCommand();
		return _instance;
	}
	#endregion SingletonSection

	/// <summary>
	/// Requires exactly two parameters, both converted to strings: the net name first, then the
	/// schematic name.
	/// </summary>
	public override ProjectOperationResult Execute8(IProjectManager core, CommandAnalyzer analyzer)
	{
		int paramCount = analyzer.Parameters.Count;
		const int NEW_COMMAND_PARAM_SIZE = 2;
		switch (paramCount)
		{
			case NEW_COMMAND_PARAM_SIZE:
				string netName; string schematicName;
				if (!Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs(analyzer.Parameters, out netName, out schematicName))
					break;
				return PrioritizeNet(core, netName, schematicName);

			default: break;
		}
		return ProjectOperationResult.Error;
	}

	/// <summary>
	/// No validation happens here. The result is OK regardless of whether the net or the schematic
	/// exists.
	/// </summary>
	public ProjectOperationResult PrioritizeNet(IProjectManager core, string netName, string schematicName)
	{
		core.ProjectEnvironment.SCHNetSetting.AddPrioritizedNetName(netName, schematicName);
		return ProjectOperationResult.OK;
	}

	public override string ToString()
	{
		return "Add PCB As Prioritized Net";
	}

	public override LimitStateType LimitState
	{
		get
		{
			return LimitStateType.ViewerLimit;
		}
	}
}

/// <summary>
/// Turns SPICE attributes on for every symbol in every sheet and sets the project flag that makes
/// them visible.
/// </summary>
sealed class ShowSpiceAttributesCommand : ProjectCommandBase
{
	#region SingletonSection
	#region Fields
	static ShowSpiceAttributesCommand _instance;
	#endregion Fields
	ShowSpiceAttributesCommand() { }
	public static ShowSpiceAttributesCommand GetInstance()
	{
		if (_instance == null)
			_instance = new ShowSpiceAttributesCommand();
		return _instance;
	}
	#endregion SingletonSection

	public override ProjectOperationResult Execute8(IProjectManager core, CommandAnalyzer analyzer)
	{
		if (analyzer.Parameters.Count == 0)
			return ShowSpiceAttributes(core);
		return ProjectOperationResult.Error;
	}

	/// <summary>
	/// Runs inside one multi-entry section. For each symbol with a parent library, BeginMemorizing
	/// is called with the sheet's History before the library's SpiceItem is changed. The symbol's
	/// attributes are then updated using the sheet's AttributeItem mode setting. Symbols without a
	/// library are skipped.
	/// </summary>
	public ProjectOperationResult ShowSpiceAttributes(IProjectManager core)
	{
		using (IDisposable section = core.CreateSection_MultiEntryCommand())
		{
			foreach (IDataCore sheetCore in core.Sheets)
			{
				AbstractModeSetting setting = sheetCore.SchematicEnvironment.GetModeSetting(Renrano.Type.ItemType.AttributeItem);
				foreach (int id in sheetCore.DataManager.Objects.AllSymbolIDs)
				{
					Symbol symbol = sheetCore.DataManager.Objects[id] as Symbol;
					Library library = symbol?.ParentLibrary;
					if (symbol == null || library == null)
						continue;
					library.BeginMemorizing(sheetCore, sheetCore.History);
					if (symbol != null)
					{
						symbol.ParentLibrary?.SpiceItem.ShowSpiceAttributes();
					}
					symbol?.SetParentSpiceLibraryToInnerAttributes(setting);
				}
			}
		}
		// The flag is set and every sheet is refreshed even when no symbol qualified, and only
		// after the section above has been disposed.
		core.ProjectEnvironment.ProjectDesignSetting.VisibleSpiceAttributes = true;

		#region Reset Screens
		foreach (IDataCore sheetCore in core.Sheets)
		{
			sheetCore.CommandManager.Commands.Refresh.Exucecute();
		}
		#endregion
		return ProjectOperationResult.OK;
	}

	public override string ToString()
	{
		return "Set SpiceAttribute Visibility Settings";
	}

	public override LimitStateType LimitState
	{
		get
		{
			return LimitStateType.ViewerLimit;
		}
	}
}
/// <summary>
/// Flips the project's SPICE attribute visibility flag.
/// </summary>
sealed class ToggleSpiceAttributesCommand : ProjectCommandBase
{
	#region SingletonSection
	#region Fields
	static ToggleSpiceAttributesCommand _instance;
	#endregion Fields
	ToggleSpiceAttributesCommand() { }
	public static ToggleSpiceAttributesCommand GetInstance()
	{
		if (_instance == null)
			_instance = new ToggleSpiceAttributesCommand();
		return _instance;
	}
	#endregion SingletonSection

	public override ProjectOperationResult Execute8(IProjectManager core, CommandAnalyzer analyzer)
	{
		if (analyzer.Parameters.Count == 0)
			return ToggleSpiceAttributes(core);
		return ProjectOperationResult.Error;
	}

	/// <summary>
	/// Unlike ShowSpiceAttributes, this changes only the flag and refreshes each sheet; symbols and
	/// libraries are left untouched.
	/// </summary>
	public ProjectOperationResult ToggleSpiceAttributes(IProjectManager core)
	{
		core.ProjectEnvironment.ProjectDesignSetting.VisibleSpiceAttributes = !core.ProjectEnvironment.ProjectDesignSetting.VisibleSpiceAttributes;
		foreach (IDataCore sheetCore in core.Sheets)
		{
			sheetCore.CommandManager.Commands.Refresh.Exucecute();
		}
		return ProjectOperationResult.OK;
	}

	public override string ToString()
	{
		return "Toggle Visible Spice Attribute";
	}

	public override LimitStateType LimitState
	{
		get
		{
			return LimitStateType.ViewerLimit;
		}
	}
}

/// <summary>
/// Adds a PCB built from the schematic, places its footprints and connection points at their
/// schematic positions, and then opens it.
/// </summary>
sealed class CreatePcbFromSchematicCommand : ProjectCommandBase
{
	#region SingletonSection
	#region Fields
	static CreatePcbFromSchematicCommand _instance;
	#endregion Fields
	CreatePcbFromSchematicCommand() { }
	public static CreatePcbFromSchematicCommand GetInstance()
	{
		if (_instance == null)
			_instance = new CreatePcbFromSchematicCommand();
		return _instance;
	}
	#endregion SingletonSection

	/// <summary>
	/// Returns the CCM2 section to wrap the transfer in, together with whether to continue. Without
	/// CCM2 IO, or when unapproved objects are not allowed, the result is (null, true). A cancelled
	/// question gives (null, false). Otherwise the answer chooses the approved-latest or the latest
	/// section.
	/// </summary>
	private (IDisposable section, bool canContinue) CreateCCM2EnvironmentSection()
	{
		bool useCcm2 = Parts.UseCcm2IO;
		if (!useCcm2)
			return (null, true);
		bool allowed = PartsCcm2IO.AllowUseUnApprovedObject();
		if (!allowed)
			return (null, true);

		bool? useApprovedLatest = AskUseApprovedLatest();
		if (!useApprovedLatest.HasValue)
			return (null, false);
		if (useApprovedLatest.GetValueOrDefault())
			return (PartsCcm2IO.CreateSectionUseApprovedLatest(), true);
		return (PartsCcm2IO.CreateSectionUseLatest(), true);
	}

	/// <summary>
	/// The meaning of Yes depends on the default. With SelectedApprovedLatestDefaultValue true, Yes
	/// returns true, meaning approved-latest. With it false, Yes returns false and No returns true.
	/// Cancel always returns null.
	/// </summary>
	private bool? AskUseApprovedLatest()
	{
		bool approvalStateOnly = PartsCcm2IO.SelectedApprovedLatestDefaultValue;

		string msg = Renrano_.Message(LM.Message.Mes_SelectLatestOrApprovedLatestForPCBTransfer);
		if (approvalStateOnly)
			msg = Renrano_.Message(LM.Message.Mes_SelectApprovedLatestOrLatestForPCBTransfer);
		var q = Renrano.Utility.Dialog.MessageDialog.Show(msg, Renrano.Utility.Dialog.MessageDialog.CaptionType.Question, System.Windows.MessageBoxButton.YesNoCancel);
		if (q == System.Windows.MessageBoxResult.Cancel)
			return null;
		if (approvalStateOnly)
			return q == System.Windows.MessageBoxResult.Yes;

		return q != System.Windows.MessageBoxResult.Yes;
	}

	public override ProjectOperationResult Execute8(IProjectManager core, CommandAnalyzer analyzer)
	{
		switch (analyzer.Parameters.Count)
		{
			case 0: return CreatePcb(core);
			default: break;
		}
		return ProjectOperationResult.Error;
	}

	public ProjectOperationResult CreatePcb(IProjectManager core)
	{
		// A true result from TransferCheck stops the command before any dialog or change.
		if (core.ParentWindow.LimitObserver.TransferCheck(core))
			return ProjectOperationResult.Error;

		(IDisposable ccm2Section, bool canContinue) = CreateCCM2EnvironmentSection();
		if (!canContinue)
			return ProjectOperationResult.Error;

		IPCBDataCore dataCore = null;
		// C# allows using on a null resource, so a null ccm2Section is simply not disposed.
		using (ccm2Section)
		{
			// SOLDAFEN runs before any board is added, so a failed check leaves the project unchanged.
			if (!core.Commands.EnforcedSoldafen.Exucecute(false, false))
				return ProjectOperationResult.Error;
			using (IDisposable section = Renrano.Data.IO.Parts.CreateSection_CacheAndShared())
			using (IDisposable pclSection = Renrano.Data.IO.Parts.DefaultIO.CreateSection_LeaveConnections())
			using (core.CreateSection_LazyUpdateCache())
			using (ProgressNavigator.IClient navigator = ProgressNavigator.CreateNavigator(null))
			{
				// Success is detected by comparing the PCB count before and after adding one. If
				// the count is unchanged, the command returns Error. The new board is then taken
				// as the last entry in PCBs().
				int pcbCount = core.PCBs().Count();
				core.Commands.AddPCBAsDefaultName.Exucecute();
				if (pcbCount == core.PCBs().Count())
					return ProjectOperationResult.Error;

				PCB.IPCBDataCoreInfo[] datas = core.PCBs().ToArray();
				dataCore = datas[datas.Count() - 1] as IPCBDataCore;
				using (dataCore.CreateSection_SheetMultiEntryCommand())
				{
					using (navigator.CreateSubNavigator(0.7, 100))
					{
						// The new board is filled by comparing the project path with itself. If it
						// still has no objects afterwards, the command ends with Error.
						dataCore.CommandManager.Commands.Compare.Exucecute(core.ProjectPath, core.ProjectPath, true);
					}
					if (dataCore.DataManager.DataDictionary.AllObjectIDs.Count() == 0) return ProjectOperationResult.Error;
					// Maps each InstanceID to a schematic centre point. Symbols use their parent
					// library's InstanceID and connection points use their own. When two sheets
					// share a key, the sheet visited later wins.
					Dictionary<string, PointL> locations = new Dictionary<string, PointL>();
					using (navigator.CreateSubNavigator(0.9, 100))
					{
						foreach (var sheet in core.Sheets)
						{
							foreach (int cmpID in sheet.DataManager.Objects.SymbolIDs)
							{
								Symbol cmp1 = sheet.DataManager.Objects[cmpID] as Symbol;
								if (cmp1 != null && cmp1.ParentLibrary != null)
									locations[cmp1.ParentLibrary.InstanceID] = cmp1.CenterPoint();
							}
							foreach (int cnID in sheet.DataManager.Objects.ConnectionPointIDs)
							{
								ConnectionPoint cn = sheet.DataManager.Objects[cnID] as ConnectionPoint;
								if (cn != null && cn.InstanceID != null)
								{
									locations[cn.InstanceID] = cn.CenterPoint();
								}
							}
						}
					}
					using (navigator.CreateSubNavigator(1.0, 100))
					{
						// A footprint is moved only when its LibraryInstanceID was found in the
						// map. For example, if a schematic symbol is centred at (1200, 800), the
						// footprint with the matching ID is set to (1200, 800); unmatched
						// footprints keep their place.
						foreach (int cmpID in dataCore.DataManager.Objects.SymbolIDs)
						{
							PCB.FootPrint cmp2 = dataCore.DataManager.Objects[cmpID] as PCB.FootPrint;
							if (cmp2 != null && locations.ContainsKey(cmp2.LibraryInstanceID))
							{
								PointL p = locations[cmp2.LibraryInstanceID];
								dataCore.CommandManager.Commands.SetPoint.Exucecute(cmp2.ID, p.X, p.Y);
							}
						}
						foreach (PCB.AbstractData cn in dataCore.DataManager.Objects.ConnectionPoints)
						{
							PCB.ConnectionPoint cn2 = cn as PCB.ConnectionPoint;
							if (cn2 != null && locations.ContainsKey(cn2.InstanceID))
							{
								PointL p = locations[cn2.InstanceID];
								dataCore.CommandManager.Commands.SetPoint.Exucecute(cn2.ID, p.X, p.Y);
							}
						}
					}
				}
			}
		}

		// dataCore is non-null here only when the transfer block ran to its end, because every
		// failure inside it returns early.
		if (dataCore != null)
		{
			core.Commands.EditPCB.Exucecute(dataCore.DoucmentName);
			dataCore.CommandManager.Commands.FitPartsAll.Exucecute();

			// Direction data is transferred only when at least one sheet exists and PCBDirection
			// holds at least one component, net or other entry. The first sheet is used for the
			// transfer.
			if (core.Sheets.Any() && (core.ProjectEnvironment.PCBDirection.Component.Any() || core.ProjectEnvironment.PCBDirection.Net.Any() || core.ProjectEnvironment.PCBDirection.Other.Any()))
				core.Sheets.First().CommandManager.Commands.TransfarPCBDirection.Exucecute(dataCore);
		}
		return ProjectOperationResult.OK;
	}

	public override string ToString()
	{
		return "Add PCB";
	}

	public override LimitStateType LimitState
	{
		get
		{
			return LimitStateType.ViewerLimit;
		}
	}
}

/// <summary>
/// Reloads libraries on every sheet and replaces outdated ones.
/// </summary>
sealed class ReloadLibrariesCommand : ProjectCommandBase
{
	#region SingletonSection
	#region Fields
	static ReloadLibrariesCommand _instance;
	#endregion Fields
	ReloadLibrariesCommand() { }
	public static ReloadLibrariesCommand GetInstance()
	{
		if (_instance == null)
			_instance = new ReloadLibrariesCommand();
		return _instance;
	}
	#endregion SingletonSection

	public override ProjectOperationResult Execute8(IProjectManager core, CommandAnalyzer analyzer)
	{
		if (analyzer.Parameters.Count == 0)
			return ReloadAllLibraries(core);
		return ProjectOperationResult.Error;
	}

	/// <summary>
	/// Combines a forced library-cache update and a conflict setting into one section. Disposing
	/// the returned CallbackSection disposes both.
	/// </summary>
	private IDisposable CreateLibrarySection()
	{
		IDisposable libraryCacheSection = Renrano.Data.IO.Parts.ForceUpdateLibraryCache.CreateSection_Change(true);
		IDisposable conflictSection = Renrano.Data.Extension.IPartsIO_v6_extensions_.UseCurrentProjectIfConflictFound_Change(Renrano.Data.IO.Parts.DefaultIO, false);
		return new CallbackSection(new Action(() =>
		{
			libraryCacheSection.SafeDispose(false);
			conflictSection.SafeDispose(false);
		}));
	}

	/// <summary>
	/// A project with no sheets returns Error. The completion message is shown only if the reload
	/// finishes without throwing. Early Error returns inside the using block skip that message.
	/// </summary>
	public ProjectOperationResult ReloadAllLibraries(IProjectManager core)
	{
		if (core.Sheets.Count() == 0)
			return ProjectOperationResult.Error;
		try
		{
			using (CreateLibrarySection())
			{
				ReloadLibraryCommand.Targets targets = new ReloadLibraryCommand.Targets(core);
				// If filtering the targets against UCR or CCM fails, the command returns Error
				// before any library is replaced.
				if (!targets.MakeFilterdTargetsWithUcrOrCcm())
					return ProjectOperationResult.Error;

				List<ReloadLibraryCommand.Store> targetsToList = targets.ToList();
				// The UpdateAttributeOption is created with default settings and passed on as the
				// ReloadOption.
				Schematic.DetailCommand.UpdateAttributeOption option = new Schematic.DetailCommand.UpdateAttributeOption();

				ReplaceOldPCBs(core, targetsToList, option);
			}
			global::Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_Notify_Complete), global::Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);
		}
		catch (Exception e)
		{
			ExceptionTool.Trap_ShowMessage(e);
		}
		return ProjectOperationResult.OK;
	}

	/// <summary>
	/// Each target takes one progress step. Only targets with a PLReplaced library are updated; the
	/// others just advance the progress.
	/// </summary>
	private void ReplaceOldPCBs(IProjectManager core, List<ReloadLibraryCommand.Store> targets, Schematic.DetailCommand.ReloadOption option)
	{
		using (core.CreateSection_MultiEntryCommand())
		using (core.CreateSection_LazyLibrariesGC())
		using (core.CreateSection_LazyUpdateCache())
		using (ProgressNavigator.IClient navigator = ProgressNavigator.CreateNavigator(null))
		{
			using (ProgressNavigator.ISubClient subClientNavigator = navigator.CreateSubNavigator(1, targets.Count))
			{
				foreach (ReloadLibraryCommand.Store tg in targets)
				{
					using (subClientNavigator.IncStepCreateSubNavigator(1))
					{
						if ((tg.PLReplaced != null))
							Schematic.DetailCommand.ReplaceLibraryCommand.Instance.UpdateLibrary(core, tg.PL, tg.PLReplaced, option);
					}
				}
			}
		}
		// Each distinct sheet core is refreshed once, after all sections have closed. For example,
		// three targets on two sheets cause two refreshes, including refreshes of sheets whose
		// targets were not replaced.
		foreach (IDataCore core_field in new HashSet<IDataCore>(targets.Select(x => x.Core)))
		{
			core_field.CommandManager.Commands.Refresh.Exucecute();
		}
	}

	public override string ToString()
	{
		return "Update Old PCB To Newest";
	}

	public override LimitStateType LimitState
	{
		get
		{
			return LimitStateType.ViewerLimit;
		}
	}
}
