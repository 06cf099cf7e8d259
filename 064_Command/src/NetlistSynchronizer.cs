/*
 * Synchronizes the schematic project's netlist with a target netlist and applies the user's chosen
 * differences back to the schematic sheets. The target is either another project's netlist or a
 * PCB document's netlist. Run builds both netlists, compares them and marks some differences as
 * not applicable to the schematic. It then lets the user pick differences in a dialog and runs a
 * fix command on the enabled ones. In the result-returning path this repeats until nothing
 * differs, the user cancels or the fix reports messages. Fields carry state between passes, most
 * importantly the differences the user disabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Data.CompareDifference;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using AbstractData = Renrano.Data.AbstractData;
using ConnectionPoint = Renrano.Data.ConnectionPoint;

internal sealed class NetlistSynchronizer
{
	private Netlist sourceNetlist;

	private Netlist targetNetlist;

	private IDataCore dataCore;

	private IPCBDataCore pcbDataCore;

	private IProjectManager targetProject;

	/// <summary>
	/// True when the target is a project netlist and false when it is a PCB netlist; this picks the
	/// failure-dialog overload and the dialog labels.
	/// </summary>
	private bool targetIsProject;

	/// <summary>
	/// Set once a pass has applied fixes, so a later empty comparison reports completion instead of
	/// opening an empty dialog.
	/// </summary>
	private bool hasApplied;

	/// <summary>
	/// Chooses the modeless old-and-new dialog (Synchronize) or the modal differences dialog
	/// (SynchronizeWithResult); it also swaps which netlist counts as current in the comparison.
	/// </summary>
	private bool useOldAndNewDialog;

	private bool isSilence;

	/// <summary>
	/// Both netlist builders add their failures to this list; any entry stops Run before the
	/// comparison.
	/// </summary>
	private List<FailedToECOItem> failedItems = new List<FailedToECOItem>();

	/// <summary>
	/// Differences the user disabled in earlier passes; each comparison receives them so they are
	/// not offered again.
	/// </summary>
	private List<AbstractNetlistDifference> notApplyDifferences = new List<AbstractNetlistDifference>();

	private List<AbstractNetlistDifference> enableDifferences = new List<AbstractNetlistDifference>();

	/// <summary>
	/// Returns null unless Ccm2 IO is in use and unapproved objects are allowed; `using` accepts
	/// null, so callers can wrap code in it either way.
	/// </summary>
	internal IDisposable CreateSection(bool useApproved)
	{
		if (Parts.UseCcm2IO)
		{
			if (PartsCcm2IO.AllowUseUnApprovedObject())
			{
				if (useApproved)
				{
					return PartsCcm2IO.CreateSectionUseApprovedLatest();
				}
				return PartsCcm2IO.CreateSectionUseLatest();
			}
		}
		return null;
	}

	/// <summary>
	/// Fire-and-forget entry: it always uses the old-and-new dialog and silent comparison, and
	/// shows an error dialog on an exception, with the exception text after the mg688 message.
	/// </summary>
	internal void Synchronize(IDataCore core, string projectPath, string documentPath)
	{
		try
		{
			useOldAndNewDialog = true;
			dataCore = core;
			isSilence = true;
			Run(projectPath, documentPath);
		}
		catch (Exception ex)
		{
			string text = string.Format("{0}\n{1}", Renrano_.Message(System.LM.Message.mg688), ex.Message);
			Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(text, MessageDialog_CaptionType.Error);
		}
	}

	/// <summary>
	/// Same flow as Synchronize, but it uses the modal differences dialog and returns the message
	/// and caption types for the caller to show instead of showing them itself.
	/// </summary>
	internal (string msg, MessageDialog_CaptionType type, MessageCaptionType capType) SynchronizeWithResult(IDataCore core, string projectPath, string documentPath, bool silence)
	{
		try
		{
			useOldAndNewDialog = false;
			dataCore = core;
			isSilence = silence;
			return Run(projectPath, documentPath);
		}
		catch (Exception ex)
		{
			return (msg: string.Format("{0}\n{1}", Renrano_.Message(System.LM.Message.mg688), ex.Message), type: MessageDialog_CaptionType.Error, capType: MessageCaptionType.Error);
		}
	}

	/// <summary>
	/// Each loop pass rebuilds both netlists from the current data, so a pass sees the edits made
	/// by the previous pass.
	/// </summary>
	private (string msg, MessageDialog_CaptionType type, MessageCaptionType capType) Run(string projectPath, string documentPath)
	{
		using (Parts.CreateSection_CacheAndShared())
		{
			using (Parts.DefaultIO.CreateSection_LeaveConnections())
			{
				using (dataCore.CreateSection_LazyUpdateCache())
				{
					dataCore.CommandManager.Commands.Select.Exucecute();
					while (true)
					{
						// The target project is resolved again on every pass; if it is no longer
						// open, the loop ends with the mg688 error.
						IProjectKey projectKey = Renrano.Interface.RenranoModule.CommonServiceFactory.CreateProjectKey(projectPath);
						targetProject = dataCore.ParentWindow.Projects.At(projectKey);
						if (targetProject == null)
						{
							return (msg: Renrano_.Message(System.LM.Message.mg688), type: MessageDialog_CaptionType.Error, capType: MessageCaptionType.Error);
						}
						CreateTargetNetlist(projectPath, documentPath);
						NetCalculator netCalculator = dataCore.ParentProject.GetNetCalculator(true);
						CreateSourceNetlist(netCalculator);
						// Netlist build failures get their own dialog and an empty result, so no
						// comparison runs on partial netlists.
						if (failedItems.Any())
						{
							if (targetIsProject)
							{
								Renrano.Interface.RenranoModule.UIDialog.CreateFailedToECODialog(failedItems, dataCore.ParentProject, targetProject).ShowDialog();
							}
							else
							{
								Renrano.Interface.RenranoModule.UIDialog.CreateFailedToECODialog(failedItems, dataCore.ParentProject, pcbDataCore).ShowDialog();
							}
							return (msg: string.Empty, type: MessageDialog_CaptionType.None, capType: MessageCaptionType.None);
						}
						if (targetNetlist == null || sourceNetlist == null)
						{
							return (msg: Renrano_.Message(System.LM.Message.mg688), type: MessageDialog_CaptionType.Error, capType: MessageCaptionType.Error);
						}
						List<AbstractNetlistDifference> list = CompareNetlists();
						// An empty result on the first pass still opens the dialog; only after
						// fixes have been applied does it mean the sync is complete.
						if (list.Count == 0 && hasApplied)
						{
							return (msg: Renrano_.Message(System.LM.Message.mg577), type: MessageDialog_CaptionType.None, capType: MessageCaptionType.Information);
						}
						// Groups the symbols of every sheet in the project by library instance ID,
						// so one instance placed on several sheets maps to several sheet/symbol
						// pairs.
						SafetyNewDictionary<string, List<Pair<IDataCore, Symbol>>> dictionary = new SafetyNewDictionary<string, List<Pair<IDataCore, Symbol>>>();
						Dictionary<string, ConnectionPoint> dictionary2 = new Dictionary<string, ConnectionPoint>();
						foreach (IDataCore sheet in dataCore.GetSameProjectSheets)
						{
							foreach (int symbolID in sheet.DataManager.Objects.SymbolIDs)
							{
								Symbol symbol = sheet.DataManager.Objects[symbolID] as Symbol;
								if (symbol.ParentLibrary != null)
								{
									if (!string.IsNullOrEmpty(symbol.ParentLibrary.InstanceID))
									{
										dictionary[symbol.ParentLibrary.InstanceID].Add(new Pair<IDataCore, Symbol>(sheet, symbol));
									}
									else
									{
										Logger.Default.Out("SymbolのParentLibraryのInstanceIDが見つかりませんでした。ParentLibraryのReference:{0} ID={1}", symbol.Reference, symbol.ID);
									}
								}
							}
							foreach (int connectionPointID in sheet.DataManager.Objects.ConnectionPointIDs)
							{
								ConnectionPoint connectionPoint = sheet.DataManager.Objects[connectionPointID] as ConnectionPoint;
								if (!string.IsNullOrEmpty(connectionPoint.InstanceID))
								{
									dictionary2[connectionPoint.InstanceID] = connectionPoint;
								}
								else
								{
									Logger.Default.Out("ConnectionPointのInstanceIDが見つかりませんでした。ID={0}", connectionPoint.ID);
								}
							}
						}
						// Net names already used on any sheet; renames into this set are rejected
						// below.
						HashSet<string> hashSet = new HashSet<string>();
						foreach (IDataCore sheet in dataCore.GetSameProjectSheets)
						{
							hashSet.AddRange(sheet.DataManager.Objects.NetNames);
						}
						Dictionary<SwapPinNetName, Action> editsSwapPinNetNames = new Dictionary<SwapPinNetName, Action>();
						foreach (AbstractNetlistDifference item in list)
						{
							if (item is ChangeWholeNetName)
							{
								string @from = (item as ChangeWholeNetName).From;
								string to = (item as ChangeWholeNetName).To;
								bool flag = true;
								// Add both tests the name and reserves it: if two renames target
								// "GND" and no sheet uses it yet, the first one passes and the
								// second is marked not applicable.
								if (!hashSet.Add(to))
								{
									flag = false;
								}
								// A source net that holds a net-defining object can't simply be
								// renamed on the schematic, so the difference is also marked not
								// applicable.
								if (flag && netCalculator.Nets.ContainsKey(@from))
								{
									foreach (AbstractData netObject in netCalculator.Nets[@from])
									{
										if (netObject.IsNetDefineObject)
										{
											flag = false;
											break;
										}
									}
								}
								if (!flag)
								{
									item.ApplicableToSCH = false;
								}
							}
							else
							{
								if (!(item is SwapPinNetName))
								{
									continue;
								}
								SwapPinNetName swapPinNetName = item as SwapPinNetName;
								// Swap edits are built before the dialog so that unworkable swaps
								// show up as not applicable; the ones that can be built are passed
								// to the fix command.
								Action value = CreateSwapPinNetNameEdit(dictionary, swapPinNetName);
								if (value == null)
								{
									swapPinNetName.ApplicableToSCH = false;
								}
								else
								{
									editsSwapPinNetNames[swapPinNetName] = value;
								}
							}
						}
						// True means Run should stop: the old-and-new dialog was opened or the
						// user cancelled the modal dialog.
						if (SelectDifferences(list))
						{
							return (msg: string.Empty, type: MessageDialog_CaptionType.None, capType: MessageCaptionType.None);
						}
						// The fix command returns messages for the changes it could not make; any
						// message ends the loop after the messages are shown.
						List<string> list2 = new Renrano.Command.Schematic.DetailCommand.CompareDifferenceFixCommand(dataCore, netCalculator.Nets, dictionary, editsSwapPinNetNames).Execute(enableDifferences);
						if (list2.Any())
						{
							IMessageListDialog messageListDialog = Renrano.Interface.RenranoModule.UIDialog.CreateMessageListDialog();
							messageListDialog.AddRangeMessage(list2);
							messageListDialog.ShowDialog();
							break;
						}
						hasApplied = true;
					}
				}
			}
		}
		return (msg: string.Empty, type: MessageDialog_CaptionType.None, capType: MessageCaptionType.None);
	}

	/// <summary>
	/// Equal paths mean the project itself is the target. Otherwise the document path selects a
	/// PCB; if none matches, targetNetlist is not assigned, so on a first pass it stays null and
	/// Run reports mg688.
	/// </summary>
	private void CreateTargetNetlist(string projectPath, string documentPath)
	{
		if (projectPath == documentPath)
		{
			targetNetlist = targetProject.GetNetCalculator(false).CreateNetlist(ref failedItems, false);
			targetIsProject = true;
			return;
		}
		pcbDataCore = targetProject.PCBs().FirstOrDefault((IPCBDataCoreInfo m) => m.DocumentPath == documentPath) as IPCBDataCore;
		if (pcbDataCore != null)
		{
			targetNetlist = Netlist.FromPCB(pcbDataCore, true, failedItems, true);
		}
	}

	private void CreateSourceNetlist(NetCalculator netCalculator)
	{
		sourceNetlist = netCalculator.CreateNetlist(ref failedItems, false);
	}

	private List<AbstractNetlistDifference> CompareNetlists()
	{
		// Carries the list over between passes. The dialog later adds the differences the user disabled,
		// and the comparison reads them through NotApplys.
		notApplyDifferences = new List<AbstractNetlistDifference>(notApplyDifferences);
		// The netlist that counts as current differs by dialog: the target for the old-and-new
		// dialog and the schematic source for the differences dialog.
		CompareDifference compareDifference = new CompareDifference
		{
			IsSilence = isSilence,
			ForceUnuseBottomFootprint = false
		};
		if (useOldAndNewDialog)
		{
			compareDifference.CurrentNetlist = targetNetlist;
			compareDifference.OtherNetlist = sourceNetlist;
		}
		else
		{
			compareDifference.CurrentNetlist = sourceNetlist;
			compareDifference.OtherNetlist = targetNetlist;
		}
		compareDifference.ConsiderPinSwap = true;
		compareDifference.NotApplys = notApplyDifferences;
		return compareDifference.Compare();
	}

	/// <summary>
	/// Returns true when Run should stop. It returns false only after the modal dialog is
	/// confirmed, with enableDifferences filled.
	/// </summary>
	private bool SelectDifferences(List<AbstractNetlistDifference> differences)
	{
		if (useOldAndNewDialog)
		{
			// The old-and-new dialog is opened first and then fetched by project to set its
			// labels; this path always returns true, so Synchronize makes a single pass.
			Renrano.Interface.RenranoModule.UIDialog.OldAndNewDialog_DoOpen(dataCore.ParentProject, targetProject, differences);
			IOldAndNewDialog oldAndNewDialog = Renrano.Interface.RenranoModule.UIDialog.OldAndNewDialog_GetInstance(dataCore.ParentProject);
			oldAndNewDialog.SetDestIconKey("ホスト側CAD");
			oldAndNewDialog.SetDestProject(sourceNetlist.FileName);
			oldAndNewDialog.SetDestSheet("PcbMainSheet");
			if (targetIsProject)
			{
				oldAndNewDialog.SetTargetIconKey("ホスト側CAD");
				oldAndNewDialog.SetTargetProject(targetNetlist.FileName);
				oldAndNewDialog.SetTargetSheet("PcbMainSheet");
			}
			else
			{
				oldAndNewDialog.SetTargetIconKey("設計ツール");
				oldAndNewDialog.SetTargetProject(targetNetlist.FileName);
				// A PCB target is labelled with its document name instead of the fixed sheet
				// label.
				oldAndNewDialog.SetTargetSheet(targetNetlist.PcbDataCore.DoucmentName);
			}
			return true;
		}
		IDifferencesDialog differencesDialog = Renrano.Interface.RenranoModule.UIDialog.CreateDifferencesDialog(dataCore.ParentProject, differences);
		differencesDialog.SetDestIconKey("ホスト側CAD");
		differencesDialog.SetDestProject(sourceNetlist.FileName);
		differencesDialog.SetDestSheet("PcbMainSheet");
		if (targetIsProject)
		{
			differencesDialog.SetTargetIconKey("ホスト側CAD");
			differencesDialog.SetTargetProject(targetNetlist.FileName);
			differencesDialog.SetTargetSheet("PcbMainSheet");
		}
		else
		{
			differencesDialog.SetTargetIconKey("設計ツール");
			differencesDialog.SetTargetProject(targetNetlist.FileName);
			differencesDialog.SetTargetSheet(targetNetlist.PcbDataCore.DoucmentName);
		}
		// A cancelled or closed dialog (false or null) stops the loop without applying anything.
		if (!differencesDialog.ShowDialog().GetValueOrDefault())
		{
			return true;
		}
		enableDifferences = new List<AbstractNetlistDifference>();
		enableDifferences.AddRange(differencesDialog.GetEnableDifferences);
		// Appended rather than replaced, so differences disabled in earlier passes stay excluded
		// from later comparisons.
		notApplyDifferences.AddRange(differencesDialog.GetDisableDifferences);
		return false;
	}

	/// <summary>
	/// Builds a deferred edit for a pin swap. For each pin pair it finds, on each symbol of the
	/// instance, the pin whose shared number equals the first pin. The connection points on that
	/// pin's net are then renamed to the second pin's net name. Example: pair (pin 3 on "A", pin 5
	/// on "B") renames the "A" connection points on pin 3's net to "B". It returns null when the
	/// swap can't be done this way.
	/// </summary>
	private Action CreateSwapPinNetNameEdit(SafetyNewDictionary<string, List<Pair<IDataCore, Symbol>>> symbolsByInstance, SwapPinNetName swapPinNetName)
	{
		Dictionary<IDataCore, List<Tuple<int, string>>> netNameChanges = new Dictionary<IDataCore, List<Tuple<int, string>>>();
		Tuple<Netlist.Pin, Netlist.Pin>[] array = swapPinNetName.EnumPair().ToArray();
		foreach (Tuple<Netlist.Pin, Netlist.Pin> tuple in array)
		{
			Netlist.Pin item = tuple.Item1;
			string netName = tuple.Item2.NetName;
			foreach (Pair<IDataCore, Symbol> item2 in symbolsByInstance[swapPinNetName.InstanceID])
			{
				IDataCore type = item2.Type1;
				Symbol type2 = item2.Type2;
				if (!netNameChanges.ContainsKey(type))
				{
					netNameChanges[type] = new List<Tuple<int, string>>();
				}
				AbstractPin abstractPin = null;
				foreach (AbstractPin pin in type2.GetPins())
				{
					if (pin.SharedPinNo == item.No)
					{
						abstractPin = pin;
						break;
					}
				}
				// A symbol part that lacks this pin number is skipped; other parts of the same
				// instance may carry it.
				if (abstractPin == null)
				{
					continue;
				}
				List<AbstractData> list = new List<AbstractData>();
				foreach (AbstractData relatedObject in type.DataManager.Objects.GetObjectsFromNetName(abstractPin.NetName))
				{
					if (abstractPin != relatedObject)
					{
						switch (relatedObject.ObjectType.ToBitType())
						{
						case ItemType.BitType.ConnectionPoint:
							// A connection point with a different text means the net is not the
							// one the netlist expects, so the whole swap is abandoned.
							if (relatedObject.SharedText != item.NetName)
							{
								return null;
							}
							list.Add(relatedObject);
							break;
						case ItemType.BitType.SymbolItem:
						case ItemType.BitType.JunctionItem:
						case ItemType.BitType.Unknown:
							// Any symbol, junction or unknown object on the net makes renaming
							// connection points alone insufficient, so the swap is abandoned.
							return null;
						}
					}
				}
				// A matched pin with no connection point on its net has nothing to rename, so the
				// swap can't be done.
				if (!list.Any())
				{
					return null;
				}
				foreach (AbstractData item3 in list)
				{
					netNameChanges[type].Add(new Tuple<int, string>(item3.ID, netName));
				}
			}
		}
		if (!netNameChanges.Keys.Any())
		{
			return null;
		}
		// Sheets are changed only when this delegate runs. Until then nothing is edited, and each
		// sheet gets its text changes through its own command manager.
		return delegate
		{
			foreach (IDataCore key in netNameChanges.Keys)
			{
				foreach (Tuple<int, string> item4 in netNameChanges[key])
				{
					key.CommandManager.Commands.SetText.Exucecute(item4.Item1, item4.Item2);
				}
			}
		};
	}
}
