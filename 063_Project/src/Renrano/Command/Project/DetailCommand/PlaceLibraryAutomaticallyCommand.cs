/*
 * Places library symbols on the current sheet for each project part that has no placed symbol yet.
 * It can then remove wiring and symbols whose references are not among the project's parts, and it
 * reports every outcome in a message list. Execute shows the options dialog and, inside nested
 * sections, runs PlaceLibraries and then ArrangeAndCleanUp. PlaceLibraries searches components by
 * name, builds temporary symbols and fixes them into the sheet. ArrangeAndCleanUp aligns the new
 * symbols and runs the optional deletions. Three message lists are filled along the way and are
 * shown only after all sections have closed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Helper;
using Renrano.Data.Extension;
using Renrano.Utility.Extension;



namespace Renrano.Command.Project.DetailCommand;

public class PlaceLibraryAutomaticallyCommand
{
	/// <summary>
	/// Holds the reference and component name that fill two columns of the result dialog;
	/// subclasses supply the message text and the caption type. The setters are private, so both
	/// values are fixed once the constructor has run.
	/// </summary>
	private abstract class MessageBase
	{
		private string reference;
		private string componentName;

		public abstract string Message { get; }

		public abstract global::Renrano.Type.MessageCaptionType CaptionType { get; }

		public string Reference()
		{
			return reference;
		}

		private void Reference(string value)
		{
			reference = value;
		}

		public string ComponentName()
		{
			return componentName;
		}

		private void ComponentName(string value)
		{
			componentName = value;
		}

		protected MessageBase(string reference, string componentName)
		{
			Reference(reference);
			ComponentName(componentName);
		}
	}

	private class ErrorMessage : MessageBase
	{
		public enum ErrorKind
		{
			NotRegistered,
			LoadFailed,
			AmbiguousHits
		}

		/// <summary>
		/// Selects which resource string Message returns.
		/// </summary>
		private ErrorKind kind;

		public override string Message
		{
			get
			{
				switch (kind)
				{
				case ErrorKind.NotRegistered:
					return global::System.LM.GetResource(global::System.LM.Message.LibraryNotFound);
				case ErrorKind.LoadFailed:
					return global::System.LM.GetResource(global::System.LM.Message.FailureToPlaceLibrary);
				case ErrorKind.AmbiguousHits:
					return global::System.LM.GetResource(global::System.LM.Message.MultipleComponents);
				// A value outside the three declared kinds calls Debug.Setting.Break and yields an
				// empty message instead of throwing.
				default:
					global::Renrano.Utility.Debug.Setting.Break();
					return string.Empty;
				}
			}
		}

		public override global::Renrano.Type.MessageCaptionType CaptionType => global::Renrano.Type.MessageCaptionType.Error;

		public ErrorMessage(ErrorKind kind, string reference, string componentName)
			: base(reference, componentName)
		{
			this.kind = kind;
		}
	}

	/// <summary>
	/// Recorded by PlaceLibraries for a part whose reference already has a placed symbol; such
	/// parts are skipped, and the entry is shown with an Information caption.
	/// </summary>
	private class UnusedReferenceMessage : MessageBase
	{
		public override string Message => global::System.LM.GetResource(global::System.LM.Message.UnUse);

		public override global::Renrano.Type.MessageCaptionType CaptionType => global::Renrano.Type.MessageCaptionType.Information;

		public UnusedReferenceMessage(string reference, string componentName)
			: base(reference, componentName)
		{
		}
	}

	/// <summary>
	/// Placed is recorded by CreateTempSymbols for each part whose library loaded; Deleted is
	/// recorded by DeleteUnusedComponents for each symbol it removes.
	/// </summary>
	private class PlacedMessage : MessageBase
	{
		public enum ResultKind
		{
			Placed,
			Deleted
		}

		private ResultKind kind;

		public override string Message
		{
			get
			{
				switch (kind)
				{
				case ResultKind.Placed:
					return global::System.LM.GetResource(global::System.LM.Message.Updated);
				case ResultKind.Deleted:
					return global::System.LM.GetResource(global::System.LM.Message.Deleted);
				default:
					global::Renrano.Utility.Debug.Setting.Break();
					return string.Empty;
				}
			}
		}

		public override global::Renrano.Type.MessageCaptionType CaptionType => global::Renrano.Type.MessageCaptionType.Information;

		public PlacedMessage(ResultKind kind, string reference, string componentName)
			: base(reference, componentName)
		{
			this.kind = kind;
		}
	}

	/// <summary>
	/// Search outcome for one component name; CreateTempSymbols places the part only when HitCount
	/// is exactly 1, and it loads the library through the stored PartsIO.
	/// </summary>
	private class SearchResultGroup
	{
		private List<Data.IO.SQLite.SearchResult> results;

		private int hitCount;

		private global::Renrano.Data.Interface.IPartsIO partsIO;

		private string componentName;

		public List<Data.IO.SQLite.SearchResult> Results()
		{
			return results;
		}

		private void Results(List<Data.IO.SQLite.SearchResult> value)
		{
			results = value;
		}

		public int HitCount()
		{
			return hitCount;
		}

		private void HitCount(int value)
		{
			hitCount = value;
		}

		public global::Renrano.Data.Interface.IPartsIO PartsIO()
		{
			return partsIO;
		}

		private void PartsIO(global::Renrano.Data.Interface.IPartsIO value)
		{
			partsIO = value;
		}

		public string ComponentName()
		{
			return componentName;
		}

		private void ComponentName(string value)
		{
			componentName = value;
		}

		public SearchResultGroup(List<Data.IO.SQLite.SearchResult> results, int hitCount, global::Renrano.Data.Interface.IPartsIO partsIO, string componentName)
		{
			Results(results);
			HitCount(hitCount);
			PartsIO(partsIO);
			ComponentName(componentName);
		}
	}

	private Interface.Manager.IProjectManager projectManager;

	/// <summary>
	/// Shown first by ShowMessages, ahead of the unused-reference and error entries.
	/// </summary>
	private List<PlacedMessage> placedMessages;

	private List<UnusedReferenceMessage> unusedReferenceMessages;

	private List<ErrorMessage> errorMessages;

	/// <summary>
	/// The message lists are created only here, so each Execute on the same instance appends to
	/// what earlier runs collected.
	/// </summary>
	public PlaceLibraryAutomaticallyCommand(Interface.Manager.IProjectManager project_manager)
	{
		projectManager = project_manager;
		placedMessages = new List<PlacedMessage>();
		unusedReferenceMessages = new List<UnusedReferenceMessage>();
		errorMessages = new List<ErrorMessage>();
	}

	public void Execute()
	{
		global::Renrano.Interface.Manager.IDataCore currentDataCore = projectManager.ParentWindow.CurrentDataCore;
		// With no current sheet the command returns before any dialog is created.
		if (currentDataCore == null)
		{
			return;
		}
		Interface.UI.Dialog.IPlaceLibraryAutomaticallyDialog iPlaceLibraryAutomaticallyDialog = Interface.RenranoModule.UIDialog.CreatePlaceLibraryAutomaticallyDialog();
		try
		{
			bool? flag = iPlaceLibraryAutomaticallyDialog.ShowDialog();
			// A null result from a closed dialog counts as false, so the command returns; the
			// finally block still disposes the dialog.
			if (!flag.GetValueOrDefault())
			{
				return;
			}
			// These sections close in reverse order once placement and cleanup finish;
			// UpdateLimitState, Refresh and ShowMessages run only after every section has been
			// disposed.
			using (projectManager.ParentWindow.LimitObserver.CreateSection_Off())
			{
				using (global::Renrano.Utility.CSharp.ProgressNavigator.IClient client = global::Renrano.Utility.CSharp.ProgressNavigator.CreateNavigator(null))
				{
					using (projectManager.CreateSection_MultiEntryCommand())
					{
						using (projectManager.CreateSection_LazyLibrariesGC())
						{
							using (projectManager.CreateSection_LazyUpdateCache())
							{
								using (global::Renrano.Data.IO.Parts.CreateSection_CacheAndShared())
								{
									// Materialized once so that PlaceLibraries and
									// ArrangeAndCleanUp work from the same part list.
									global::Renrano.Data.PartInfo[] allPartInfos = projectManager.Project.ConnectionInfos.PartInfos.ToArray();
									// Receives the IDs of symbols that appeared in the sheet's
									// data while the temporary objects were fixed, so only those
									// are aligned.
									int[] add = PlaceLibraries(currentDataCore, iPlaceLibraryAutomaticallyDialog, allPartInfos, client);
									ArrangeAndCleanUp(currentDataCore, iPlaceLibraryAutomaticallyDialog, client, allPartInfos, add);
								}
							}
						}
					}
				}
			}
			projectManager.ParentWindow.LimitObserver.UpdateLimitState();
			currentDataCore.CommandManager.Commands.Refresh.Exucecute();
			ShowMessages();
		}
		finally
		{
			if (iPlaceLibraryAutomaticallyDialog != null)
			{
				iPlaceLibraryAutomaticallyDialog.Dispose();
			}
		}
	}

	/// <summary>
	/// Splits the parts into already-placed and to-place, then searches, builds temp symbols and
	/// fixes them. It returns the new symbol IDs from FixTempObjects.
	/// </summary>
	private int[] PlaceLibraries(global::Renrano.Interface.Manager.IDataCore dataCore, global::Renrano.Interface.UI.Dialog.IPlaceLibraryAutomaticallyDialog dialog, global::Renrano.Data.PartInfo[] partInfos, global::Renrano.Utility.CSharp.ProgressNavigator.IClient client)
	{
		List<global::Renrano.Data.PartInfo> list = new List<global::Renrano.Data.PartInfo>();
		global::Renrano.Data.PartInfo[] array = partInfos;
		for (int i = 0; i < array.Length; i++)
		{
			global::Renrano.Data.PartInfo partInfo = array[i];
			// Example: for parts R1 and R2 where R1 already has a placed symbol, R1 gets an
			// UnusedReferenceMessage and only R2 goes on to searching and placement.
			if (projectManager.GetPlacedSymbolsFindReference(partInfo.Reference).Any())
			{
				unusedReferenceMessages.Add(new UnusedReferenceMessage(partInfo.Reference, partInfo.ComponentName));
			}
			else
			{
				list.Add(partInfo);
			}
		}
		Dictionary<string, SearchResultGroup> dictionary = SearchComponents(dialog, list, client);
		CreateTempSymbols(dataCore, list, dictionary, dialog.IsUseApprovedLatest, client);
		return FixTempObjects(dataCore, client);
	}

	/// <summary>
	/// The sub-navigator has three steps, and each step advances whether or not its option is
	/// enabled, so progress always completes.
	/// </summary>
	private void ArrangeAndCleanUp(global::Renrano.Interface.Manager.IDataCore dataCore, global::Renrano.Interface.UI.Dialog.IPlaceLibraryAutomaticallyDialog dialog, global::Renrano.Utility.CSharp.ProgressNavigator.IClient client, global::Renrano.Data.PartInfo[] partInfos, int[] addedSymbolIds)
	{
		using global::Renrano.Utility.CSharp.ProgressNavigator.ISubClient iSubClient = client.CreateSubNavigator(1.0, 3L);
		AlignPlacedSymbols(dataCore, addedSymbolIds);
		iSubClient.IncStep(1);
		if (dialog.IsDeleteUnNecessaryRoute)
		{
			// Route deletion runs before component deletion because it finds the wiring through
			// the pins of those same symbols; once the symbols are gone, their connected net
			// objects could no longer be located.
			DeleteUnnecessaryRoutes(partInfos);
		}
		iSubClient.IncStep(1);
		if (dialog.IsDeleteUnUseComponent)
		{
			DeleteUnusedComponents(partInfos);
		}
		iSubClient.IncStep(1);
	}

	/// <summary>
	/// An iterator, so the search runs only on first enumeration, which SearchComponents forces
	/// with ToArray. It uses two of the sub-navigator's three steps, and names without a result
	/// yield nothing.
	/// </summary>
	private IEnumerable<SearchResultGroup> SearchLibraries(IEnumerable<string> names, global::Renrano.Data.IO.Parts.Header.SubTypes subTypes, bool useLibraryCache, string localDirPath, string masterDirPath, global::Renrano.Utility.CSharp.ProgressNavigator.ISubClient subClient)
	{
		// Duplicate names stay in the array, so a name listed twice yields two groups for the same
		// name.
		string[] array = names.ToArray();
		Data.IO.SearchForNameFromIO search = new Data.IO.SearchForNameFromIO(array, subTypes)
		{
			IsUseLibraryCache = useLibraryCache,
			LocalDirPath = localDirPath,
			MasterDirPath = masterDirPath
		};
		subClient.IncStep(1);
		search.DoSearch();
		subClient.IncStep(1);
		foreach (string text in array)
		{
			// At returns null for a name with no entry; that name is left out, and
			// CreateTempSymbols later reports it as NotRegistered.
			global::Renrano.Data.IO.SearchForNameFromIO.Result result = search.At(text);
			if (result != null)
			{
				yield return new SearchResultGroup(result.Results, result.HitCount, result.IO, text);
			}
		}
	}

	/// <summary>
	/// Returns null when creation yields null, when InvalidStrict reports the library invalid, or
	/// when InvalidUnknownModelException is thrown; any other exception reaches the caller.
	/// </summary>
	private Data.ProjectHasLibrary LoadLibrary(Data.IO.SQLite.SearchResult.Object searchResult, global::Renrano.Data.Interface.IPartsIO partsIO, bool useApprovedLatest)
	{
		global::Renrano.Data.IO.Parts.Header iOHeader = searchResult.GetIOHeader(partsIO);
		IDisposable disposable = null;
		// The approved-latest or latest section is opened only for a CCM object under Ccm2 IO when
		// unapproved objects are allowed; otherwise disposable stays null, and using on null is a
		// no-op.
		if (Data.IO.Parts.UseCcm2IO && searchResult is Data.IO.SQLite.SearchResult.CcmObject && Data.IO.PartsCcm2IO.AllowUseUnApprovedObject())
		{
			disposable = (useApprovedLatest ? Data.IO.PartsCcm2IO.CreateSectionUseApprovedLatest() : Data.IO.PartsCcm2IO.CreateSectionUseLatest());
		}
		using (disposable)
		{
			try
			{
				Data.ProjectHasLibrary projectHasLibrary = Data.ProjectHasLibrary.Create(iOHeader.Path, partsIO, isUseCheckForGateCount: true);
				// A null from Create makes the condition false, so null is returned unchanged and
				// the caller reports LoadFailed.
				if (projectHasLibrary?.InvalidStrict() ?? false)
				{
					return null;
				}
				return projectHasLibrary;
			}
			catch (global::Renrano.Utility.InvalidUnknownModelException)
			{
				return null;
			}
		}
	}

	private Dictionary<string, SearchResultGroup> SearchComponents(Interface.UI.Dialog.IPlaceLibraryAutomaticallyDialog dialog, List<global::Renrano.Data.PartInfo> partInfos, global::Renrano.Utility.CSharp.ProgressNavigator.IClient client)
	{
		using global::Renrano.Utility.CSharp.ProgressNavigator.ISubClient iSubClient = client.CreateSubNavigator(0.3, 3L);
		// A database path is passed only when that database is selected as a target; otherwise an
		// empty string is passed for it.
		string local = ((!dialog.IsLocalDBTarget) ? string.Empty : dialog.ComponentPathID);
		string master = ((!dialog.IsMasterDBTarget) ? string.Empty : dialog.ComponentPathID);
		// Grouping by name before ToDictionary avoids duplicate-key exceptions when two parts
		// share a component name; Last keeps the final group for that name. Both parts then use
		// the same search outcome.
		return (from result in SearchLibraries(partInfos.Select((global::Renrano.Data.PartInfo j) => j.ComponentName), global::Renrano.Data.IO.Parts.Header.SubTypes.symbols | global::Renrano.Data.IO.Parts.Header.SubTypes.libraries, dialog.IsUseLibraryCache, local, master, iSubClient).ToArray()
			group result by result.ComponentName()).ToDictionary((IGrouping<string, SearchResultGroup> g) => g.Key, (IGrouping<string, SearchResultGroup> g) => g.Last());
	}

	/// <summary>
	/// Checks each part in order and records NotRegistered when no search entry exists,
	/// AmbiguousHits when HitCount is not 1 (for example 0 or 2), and LoadFailed when loading fails
	/// or the library has no symbol group. Only parts that pass are added as temp objects and get a
	/// Placed message.
	/// </summary>
	private void CreateTempSymbols(global::Renrano.Interface.Manager.IDataCore dataCore, List<global::Renrano.Data.PartInfo> partInfos, Dictionary<string, SearchResultGroup> searchResults, bool useApprovedLatest, global::Renrano.Utility.CSharp.ProgressNavigator.IClient client)
	{
		using global::Renrano.Utility.CSharp.ProgressNavigator.ISubClient iSubClient = client.CreateSubNavigator(0.6, partInfos.Count);
		// Clearing first ensures FixTempObjects commits only the symbols built in this run.
		dataCore.TempDataManager.Clear();
		global::Renrano.Data.AbstractModeSetting modeSetting = dataCore.SchematicEnvironment.GetModeSetting(global::Renrano.Type.ItemType.AttributeItem);
		foreach (global::Renrano.Data.PartInfo item in partInfos)
		{
			using global::Renrano.Utility.CSharp.ProgressNavigator.ISubClient iSubClient2 = iSubClient.IncStepCreateSubNavigator(1);
			string compName = item.ComponentName;
			string reference = item.Reference;
			if (!searchResults.ContainsKey(compName))
			{
				errorMessages.Add(new ErrorMessage(ErrorMessage.ErrorKind.NotRegistered, reference, compName));
				continue;
			}
			if (searchResults[compName].HitCount() != 1)
			{
				errorMessages.Add(new ErrorMessage(ErrorMessage.ErrorKind.AmbiguousHits, reference, compName));
				continue;
			}
			// Uses the first result of type SearchResult.Object from the group.
			Data.IO.SQLite.SearchResult.Object searchResult = searchResults[compName].Results().OfType<Data.IO.SQLite.SearchResult.Object>().First();
			Data.ProjectHasLibrary projectHasLibrary = LoadLibrary(searchResult, searchResults[compName].PartsIO(), useApprovedLatest);
			if (projectHasLibrary == null)
			{
				errorMessages.Add(new ErrorMessage(ErrorMessage.ErrorKind.LoadFailed, reference, compName));
				continue;
			}
			// Writes the part's reference into the library's Reference attribute, so the placed
			// symbol carries it; for example, "R2" for part R2.
			global::Renrano.Data.LibraryHasAttribute[] array = projectHasLibrary.Library.Attributes.ToArray();
			foreach (global::Renrano.Data.LibraryHasAttribute libraryHasAttribute in array)
			{
				if (libraryHasAttribute.Name == global::Renrano.Type.DefinitionedAttribute.Reference.ToString())
				{
					libraryHasAttribute.Value = reference;
				}
			}
			// Only the first symbol group is placed, and it is made the library's active group.
			global::Renrano.Data.LibraryHasSymbolGroup libraryHasSymbolGroup = projectHasLibrary.Library.SymbolGroups.FirstOrDefault();
			if (libraryHasSymbolGroup == null)
			{
				errorMessages.Add(new ErrorMessage(ErrorMessage.ErrorKind.LoadFailed, reference, compName));
				continue;
			}
			foreach (global::Renrano.Data.LibraryHasGate gate in libraryHasSymbolGroup.Gates)
			{
				global::Renrano.Data.Symbol symbol = projectHasLibrary.CreateSymbolFromGate(gate);
				// A gate that yields no symbol adds a LoadFailed entry but does not stop the part.
				// The library is still added and a Placed message is recorded, so one part can
				// show both.
				if (symbol == null)
				{
					errorMessages.Add(new ErrorMessage(ErrorMessage.ErrorKind.LoadFailed, reference, compName));
					continue;
				}
				symbol.SetParentLibrary(gate, false);
				symbol.SetParentLibraryToInnerAttributes(modeSetting);
				projectHasLibrary.Library.ActiveSymbolGroupInstanceID = libraryHasSymbolGroup.InstanceID;
				dataCore.TempDataManager.Objects.Add(symbol);
			}
			dataCore.TempDataManager.ProjectHasLibraries.Add(projectHasLibrary);
			placedMessages.Add(new PlacedMessage(PlacedMessage.ResultKind.Placed, item.Reference, item.ComponentName));
		}
	}

	/// <summary>
	/// Snapshots the sheet's symbol IDs before the fix and returns those present afterward but not
	/// before. Example: {1,2,3} before and {1,2,3,7,8} after returns [7,8].
	/// </summary>
	private static int[] FixTempObjects(global::Renrano.Interface.Manager.IDataCore dataCore, global::Renrano.Utility.CSharp.ProgressNavigator.IClient client)
	{
		using (client.CreateSubNavigator(0.7, 100L))
		{
			// Instance IDs of the temp objects are reset before they are fixed into the sheet.
			global::Renrano.Command.Schematic.DetailCommand.ResetInstanceIDToTempObjectsCommand.Instance.Execute(dataCore.TempDataManager);
			int[] result = dataCore.DataManager.Objects.SymbolIDs.ToArray();
			global::Renrano.Command.Schematic.DetailCommand.TempObjectFixCommand.Instance().Execute(dataCore, isOverlappingWiresDelete: false, isFixOutline: false, isJunctionChangeDotOnly: false, null);
			// The temp data is cleared so the committed objects are not left behind as
			// temporaries.
			dataCore.TempDataManager.Clear();
			return dataCore.DataManager.Objects.SymbolIDs.Except(result).ToArray();
		}
	}

	private void AlignPlacedSymbols(global::Renrano.Interface.Manager.IDataCore dataCore, IEnumerable<int> symbolIds)
	{
		new AlignSymbols(dataCore, symbolIds).Execute();
	}

	/// <summary>
	/// Builds a three-column list of type, reference and library, adding placed and deleted entries
	/// first, then unused references, then errors.
	/// </summary>
	private void ShowMessages()
	{
		using (global::Renrano.Interface.UI.Dialog.IMessageListDialog iMessageListDialog = Interface.RenranoModule.UIDialog.CreateMessageListDialog())
		{
			iMessageListDialog.ResetColumns();
			iMessageListDialog.AddColumn(global::System.LM.GetResource(global::System.LM.Message.Type), double.NaN);
			iMessageListDialog.AddColumn(global::System.LM.GetResource(global::System.LM.Message.Reference), double.NaN);
			iMessageListDialog.AddColumn(global::System.LM.GetResource(global::System.LM.Message.Library), double.NaN);
			foreach (PlacedMessage item in placedMessages)
			{
				iMessageListDialog.AddMessage(item.CaptionType, item.Reference(), item.ComponentName(), item.Message);
			}
			foreach (UnusedReferenceMessage item2 in unusedReferenceMessages)
			{
				iMessageListDialog.AddMessage(item2.CaptionType, item2.Reference(), item2.ComponentName(), item2.Message);
			}
			foreach (ErrorMessage item3 in errorMessages)
			{
				iMessageListDialog.AddMessage(item3.CaptionType, item3.Reference(), item3.ComponentName(), item3.Message);
			}
			iMessageListDialog.ShowDialog();
		}
	}

	/// <summary>
	/// Collects, on every sheet, the symbols whose Reference is absent from the full part list,
	/// including parts skipped as already placed, and deletes them. The ID set is not reset between
	/// sheets, so each sheet's delete call also receives IDs gathered on earlier sheets.
	/// </summary>
	private void DeleteUnusedComponents(IEnumerable<global::Renrano.Data.PartInfo> partInfos)
	{
		HashSet<string> target = partInfos.Select((global::Renrano.Data.PartInfo j) => j.Reference).ToHashSet();
		HashSet<int> hashSet = new HashSet<int>();
		foreach (global::Renrano.Interface.Manager.IDataCore sheet in projectManager.Sheets)
		{
			global::Renrano.Data.Symbol[] array = sheet.DataManager.Objects.GetAllObjects<global::Renrano.Data.Symbol>().ToArray();
			foreach (global::Renrano.Data.Symbol symbol in array)
			{
				if (!target.Contains(symbol.Reference))
				{
					hashSet.Add(symbol.ID);
					string item = symbol.Name;
					// The message shows the parent library's name when the symbol has one, and the
					// symbol's own name otherwise.
					if (symbol.ParentLibrary != null)
					{
						item = symbol.ParentLibrary.Name;
					}
					placedMessages.Add(new PlacedMessage(PlacedMessage.ResultKind.Deleted, symbol.Reference, item));
				}
			}
			((global::Renrano.Interface.Command.ISchematicCommandsExpansion)sheet.CommandManager.Commands).DeleteObjects.Exucecute(false, hashSet.ToArray());
		}
	}

	/// <summary>
	/// For each symbol whose reference is not in the part list, gathers the net objects connected
	/// at each of its pin points and deletes them per sheet. The symbols themselves are left in
	/// place.
	/// </summary>
	private void DeleteUnnecessaryRoutes(IEnumerable<global::Renrano.Data.PartInfo> partInfos)
	{
		HashSet<string> target = partInfos.Select((global::Renrano.Data.PartInfo j) => j.Reference).ToHashSet();
		HashSet<int> hashSet = new HashSet<int>();
		foreach (global::Renrano.Interface.Manager.IDataCore sheet in projectManager.Sheets)
		{
			global::Renrano.Data.Symbol[] array = sheet.DataManager.Objects.GetAllObjects<global::Renrano.Data.Symbol>().ToArray();
			foreach (global::Renrano.Data.Symbol symbol in array)
			{
				if (!target.Contains(symbol.Reference))
				{
					global::Renrano.Data.AbstractPin[] array2 = symbol.GetPins().ToArray();
					foreach (global::Renrano.Data.AbstractPin abstractPin in array2)
					{
						// Pin items are excluded so that only wiring objects are deleted, not the
						// pins of this or any other symbol.
						global::Renrano.Data.AbstractData[] array3 = (from j in Command.Schematic.NetLogic.Instance.GetNetObjectsConnectedPoint(sheet.DataManager.Objects, abstractPin.NetName, abstractPin.GetPinPointPoint(), false, false)
							where j.ObjectType != global::Renrano.Type.ItemType.PinItem
							select j).ToArray();
						hashSet.AddRange(array3.Select((global::Renrano.Data.AbstractData j) => j.ID));
					}
				}
			}
			((global::Renrano.Interface.Command.ISchematicCommandsExpansion)sheet.CommandManager.Commands).DeleteObjects.Exucecute(false, hashSet.ToArray());
		}
	}
}
