/*
 * Applies a list of netlist differences to a PCB design and returns the error messages it
 * collected. ApplyDifferences first indexes existing footprints and connection points, then runs
 * three passes over the same list inside sections opened on the design. The first pass handles
 * components, footprint paths, attributes and connection points, the second handles net names and
 * pins, and the third handles instance-ID changes. Every handler reads footPrintDictionary and
 * writes to errorList, and handlers that replace a footprint re-key the dictionary, so later
 * differences and passes reach the new object. Footprints created by AddComponent are tracked and
 * aligned at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.CompareDifference;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;

/// <summary>
/// One instance holds state for a run: lookups, collected errors and added footprint IDs. None of
/// these is cleared, so a second ApplyDifferences call on the same instance also returns the
/// messages from earlier calls.
/// </summary>
internal sealed class NetlistDifferenceApplier
{
	/// <summary>
	/// Design that every lookup and command in this class works on.
	/// </summary>
	private readonly IPCBDataCore pcb;

	/// <summary>
	/// Messages from every handler, in the order the differences were processed; returned by
	/// ApplyDifferences.
	/// </summary>
	private readonly List<string> errorList;

	/// <summary>
	/// Read once in the constructor; AddComponent uses it to test whether a library reference-text
	/// layer exists on this board.
	/// </summary>
	private LayerStack layerStack;

	/// <summary>
	/// Object IDs of footprints committed by AddComponent; ChangeActiveFootPrint swaps an entry for
	/// the ID the resolver returns, and the final step aligns the IDs still present.
	/// </summary>
	private readonly List<int> addedFootPrint;

	/// <summary>
	/// Handlers look footprints up here by the difference's InstanceID, and every handler that
	/// replaces or renames a footprint writes the new entry back.
	/// </summary>
	private readonly Dictionary<string, FootPrint> footPrintDictionary;

	/// <summary>
	/// Filled once from existing objects; AddConnectionPoint does not add to it, so a later delete
	/// or change in the same list cannot find a point added earlier in that list.
	/// </summary>
	private readonly Dictionary<string, ConnectionPoint> connectionPointDictionary;

	/// <summary>
	/// Message templates, built once per instance and filled with String_.F by the handlers.
	/// </summary>
	private readonly string errorMessage_NoFoundFootPrint = System.Renrano_.Message(System.LanguageMessages.Message.NotFoundFootPrint);

	private readonly string errorMessage_NoLoadFootPrint = System.Renrano_.Message(System.LanguageMessages.Message.NotLoadFootPrint);

	private readonly string errorMessage_NoFoundPinNumber = System.Renrano_.Message(System.LanguageMessages.Message.NotFoundPinNumber);

	/// <summary>
	/// Used without further arguments, so this message carries no instance ID.
	/// </summary>
	private readonly string errorMessage_NoFoundConnectionPoint = string.Format(StringTable.GetString(51949), System.Renrano_.Message(System.LanguageMessages.Message.NotFoundConnectionPoint), System.LanguageMessages.GetResource(System.LanguageMessages.Type.ConnectionPoint));

	private readonly string errorMessage_ErrorInner = System.Renrano_.Message(System.LanguageMessages.Message.ErrorInner);

	/// <summary>
	/// Only captures the design and the layer stack; the lookups stay empty until ApplyDifferences
	/// fills them.
	/// </summary>
	public NetlistDifferenceApplier(IPCBDataCore p)
	{
		pcb = p;
		errorList = new List<string>();
		layerStack = pcb.Environment.LayerSetting;
		addedFootPrint = new List<int>();
		footPrintDictionary = new Dictionary<string, FootPrint>();
		connectionPointDictionary = new Dictionary<string, ConnectionPoint>();
	}

	/// <summary>
	/// Order matters: pass one may replace footprints that pass two then reads by key, and pass
	/// three renames keys, so it runs after every handler that looks footprints up.
	/// </summary>
	internal List<string> ApplyDifferences(List<AbstractNetlistDifference> p)
	{
		// The lookup is keyed by LibraryInstanceID, so the guard tests both InstanceID and
		// LibraryInstanceID before a footprint reaches the indexer.
		foreach (int symbolID in pcb.DataManager.Objects.SymbolIDs)
		{
			FootPrint footPrint = pcb.DataManager.Objects[symbolID] as FootPrint;
			if (!string.IsNullOrEmpty(footPrint.InstanceID) && !string.IsNullOrEmpty(footPrint.LibraryInstanceID))
			{
				footPrintDictionary[footPrint.LibraryInstanceID] = footPrint;
			}
			else
			{
				// Footprints missing either ID are logged and left out, so any difference naming
				// them reports NotFoundFootPrint.
				Renrano.Utility.Debug.Logger.Default.Out(StringTable.GetString(51925), footPrint.Reference, footPrint.ID);
			}
		}
		// Connection points only need InstanceID, because that is the key the delete and change
		// handlers use.
		foreach (int connectionPointID in pcb.DataManager.Objects.ConnectionPointIDs)
		{
			ConnectionPoint connectionPoint = pcb.DataManager.Objects[connectionPointID] as ConnectionPoint;
			if (!string.IsNullOrEmpty(connectionPoint.InstanceID))
			{
				connectionPointDictionary[connectionPoint.InstanceID] = connectionPoint;
			}
			else
			{
				Renrano.Utility.Debug.Logger.Default.Out(StringTable.GetString(51750), connectionPoint.ID);
			}
		}
		// Each sub-navigator advances one step per difference; they are created with 0.6, 0.9 and
		// 1.0 for the three passes.
		using (Renrano.Utility.CSharp.ProgressNavigator.IClient client = Renrano.Utility.CSharp.ProgressNavigator.CreateNavigator(null))
		{
			using (pcb.CreateSection_SheetMultiEntryCommand())
			{
				// The limit observer stays off while objects are changed; its state is updated
				// once, after the sections close.
				using (pcb.ParentWindow.LimitObserver.CreateSection_Off())
				{
					// The via-stack state is changed to true only for the length of this section.
					using (pcb.DisableOptimizeViaStackState.CreateSection_Change(true))
					{
						using (Renrano.Utility.CSharp.ProgressNavigator.ISubClient subClient = client.CreateSubNavigator(0.6, p.Count))
						{
							// Pass one: differences that are not structural are ignored by this
							// dispatcher.
							foreach (AbstractNetlistDifference item in p)
							{
								subClient.IncStep(1);
								Execute(item);
							}
						}
						// Net membership is copied after pass one, so it includes footprints added
						// or replaced there. Whole-net renames use this copy and not live data:
						// for renames A to B and then B to C, the copy lists only B's original
						// objects, so objects moved from A stay in B.
						Dictionary<string, List<int>> dictionary = new Dictionary<string, List<int>>();
						foreach (KeyValuePair<string, List<AbstractData>> netObject in pcb.DataManager.DataDictionary.NetObjects)
						{
							if (!dictionary.ContainsKey(netObject.Key))
							{
								dictionary[netObject.Key] = new List<int>();
							}
							foreach (AbstractData item2 in netObject.Value)
							{
								dictionary[netObject.Key].Add(item2.ID);
							}
						}
						using (Renrano.Utility.CSharp.ProgressNavigator.ISubClient subClient = client.CreateSubNavigator(0.9, p.Count))
						{
							// Collects nets that still hold objects after pin removals, so the
							// user is asked once for all of them.
							HashSet<string> hashSet = new HashSet<string>();
							foreach (AbstractNetlistDifference item3 in p)
							{
								subClient.IncStep(1);
								Execute(dictionary, hashSet, item3);
							}
							// No prompt appears when no net was queued, and nothing is deleted
							// unless the answer is Yes.
							if (hashSet.Count > 0 && Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(System.LanguageMessages.GetResource(System.LanguageMessages.Message.DeleteNetObjectsConfirm), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.None, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
							{
								foreach (string item4 in hashSet)
								{
									pcb.CommandManager.Commands.DeleteNetObjects.Exucecute(item4);
								}
							}
						}
						// Pass three: only ChangeInstanceID is handled, after every lookup by the
						// old ID has already run.
						using (Renrano.Utility.CSharp.ProgressNavigator.ISubClient subClient = client.CreateSubNavigator(1.0, p.Count))
						{
							foreach (AbstractNetlistDifference item5 in p)
							{
								subClient.IncStep(1);
								if (item5 is ChangeInstanceID changeInstanceID)
								{
									Execute(changeInstanceID);
								}
							}
						}
						if (addedFootPrint.Count > 0)
						{
							// Temporary data is cleared so only the added footprints are handed to
							// the align command.
							pcb.TempDataManager.Clear(true);
							foreach (int item6 in addedFootPrint)
							{
								// The ID may no longer exist, because a later difference in the
								// list can delete or replace that footprint.
								if (pcb.DataManager.Objects.ContainsKey(item6))
								{
									pcb.TempDataManager.AddHandle(pcb.DataManager.Objects[item6]);
								}
							}
							// Alignment uses the settings saved by the align dialog.
							AlignFootPrintDialogConfig alignFootPrintDialogConfig = AbstractConfig.AlignFootPrintDialogConfig;
							pcb.CommandManager.Commands.AlignFootPrints.Exucecute(alignFootPrintDialogConfig.Align.ToAlignType(), alignFootPrintDialogConfig.ColIndex, alignFootPrintDialogConfig.IsClassify, true);
						}
					}
				}
			}
		}
		// Runs after all sections are closed, once per call.
		pcb.ParentWindow.LimitObserver.UpdateLimitState();
		pcb.CommandManager.Commands.Refresh.Exucecute();
		return errorList;
	}

	/// <summary>
	/// Pass-one dispatcher. Top and Bottom variants share a handler and pass true for top, false
	/// for bottom. An exception adds an ErrorInner message with the difference's type and detail,
	/// and processing moves on to the next difference; commands the handler already sent are not
	/// undone here.
	/// </summary>
	private void Execute(AbstractNetlistDifference p)
	{
		try
		{
			switch (p)
			{
			case ChangeReference p2:
				Execute(p2);
				break;
			case DeleteComponent p3:
				Execute(p3);
				break;
			case AddComponent p4:
				Execute(p4);
				break;
			case ChangeComponent p5:
				Execute(p5);
				break;
			case ChangeFootPrintToComponent p6:
				Execute(p6);
				break;
			case AddTopFootPrint p7:
				Execute(p7, x: true);
				break;
			case AddBottomFootPrint p8:
				Execute(p8, x: false);
				break;
			case AddTopIPCFootPrint p9:
				Execute(p9, x: true);
				break;
			case AddBottomIPCFootPrint p10:
				Execute(p10, x: false);
				break;
			case ChangeTopActiveFootPrint p11:
				Execute(p11, x: true);
				break;
			case ChangeBottomActiveFootPrint p12:
				Execute(p12, x: false);
				break;
			case DeleteTopFootPrint p13:
				Execute(p13, x: true);
				break;
			case DeleteBottomFootPrint p14:
				Execute(p14, x: false);
				break;
			case DeleteTopIPCFootPrint p15:
				Execute(p15, x: true);
				break;
			case DeleteBottomIPCFootPrint p16:
				Execute(p16, x: false);
				break;
			case SetAttribute p17:
				Execute(p17);
				break;
			case RemoveAttribute p18:
				Execute(p18);
				break;
			case AddConnectionPoint p19:
				Execute(p19);
				break;
			case DeleteConnectionPoint p20:
				Execute(p20);
				break;
			case ChangeConnectionPoint p21:
				Execute(p21);
				break;
			}
		}
		catch (Exception)
		{
			errorList.Add(String_.F(errorMessage_ErrorInner, p.Type, p.Detail));
		}
	}

	/// <summary>
	/// Pass-two dispatcher; it has the same error rule, and also passes the net snapshot and the
	/// deletion set to the handlers that need them.
	/// </summary>
	private void Execute(Dictionary<string, List<int>> changeNetList, HashSet<string> deleteNetList, AbstractNetlistDifference p)
	{
		try
		{
			switch (p)
			{
			case ChangeWholeNetName p2:
				Execute(changeNetList, p2);
				break;
			case AddPinNetName p3:
				Execute(p3);
				break;
			case DeletePinNetName p4:
				Execute(deleteNetList, p4);
				break;
			case ChangePinNetName p5:
				Execute(p5);
				break;
			case SetPinSwapID p6:
				Execute(p6);
				break;
			}
		}
		catch (Exception)
		{
			errorList.Add(String_.F(errorMessage_ErrorInner, p.Type, p.Detail));
		}
	}

	/// <summary>
	/// Sets the reference of the matched footprint; the design object keeps its ID, so the
	/// dictionary needs no update.
	/// </summary>
	private void Execute(ChangeReference p)
	{
		string text = p.InstanceID;
		string text2 = p.ToReference;
		if (!footPrintDictionary.ContainsKey(text))
		{
			errorList.Add(String_.F(errorMessage_NoFoundFootPrint, text));
			return;
		}
		FootPrint footPrint = footPrintDictionary[text];
		pcb.CommandManager.Commands.SetReference.Exucecute(footPrint.ID, text2, true);
	}

	/// <summary>
	/// Deletes the whole footprint object; the dictionary entry is left in place.
	/// </summary>
	private void Execute(DeleteComponent p)
	{
		string text = p.Component.InstanceID;
		if (!footPrintDictionary.ContainsKey(text))
		{
			errorList.Add(String_.F(errorMessage_NoFoundFootPrint, text));
		}
		else
		{
			FootPrint footPrint = footPrintDictionary[text];
			pcb.CommandManager.Commands.DeleteObjects.Exucecute(true, footPrint.ID);
		}
	}

	/// <summary>
	/// Creates a footprint from the netlist component and commits it with FixObject, which returns
	/// the data-manager key. It then tries to load the library body for the top active footprint to
	/// copy reference-text style and revisions. A failed load is silent and the footprint keeps
	/// default settings; its key is tracked for alignment either way.
	/// </summary>
	private void Execute(AddComponent p)
	{
		Renrano.Data.Netlist.Component component = p.Component;
		FootPrint footPrint = new FootPrint();
		footPrint.LibraryPath = component.Path;
		footPrint.SetSymbolHasAttribute(Renrano.Type.DefinitionedAttribute.Reference.ToString(), component.Reference, true, null);
		footPrint.LibraryInstanceID = component.InstanceID;
		footPrint.Name = component.Name;
		footPrint.CcmWorkspace = new Ccm2Workspace();
		footPrint.CcmWorkspace.Update(component.Ccm2Workspace);
		int key = FixTempObjectsCommand.Instance.FixObject(pcb, -1, footPrint, false, false);
		FootPrint footPrint2 = pcb.DataManager.Objects[key] as FootPrint;
		// Registered at once, so later differences in pass one and pass two can find the new
		// footprint.
		footPrintDictionary[footPrint2.LibraryInstanceID] = footPrint2;
		try
		{
			// The last argument is the negation of EnableBottomFootprint from the library
			// settings.
			if (Parts.LoadPcbBodyToPlace(component.Path, component.TopActiveFootPrintPath, null, false, true, !pcb.Environment.PCBLibrarySetting.EnableBottomFootprint) is FootPrint footPrint3)
			{
				AttributeText innerAttributeText = footPrint3.GetInnerAttributeText(Renrano.Type.DefinitionedAttribute.Reference.ToString());
				AttributeText innerAttributeText2 = footPrint2.GetInnerAttributeText(Renrano.Type.DefinitionedAttribute.Reference.ToString());
				// The component's own reference text and layer are saved before ShallowCopyFrom
				// overwrites them with the library values.
				string sharedText = innerAttributeText2.SharedText;
				int sharedLayer = innerAttributeText2.SharedLayer;
				string sharedLayerType = innerAttributeText2.SharedLayerType;
				innerAttributeText2.ShallowCopyFrom(innerAttributeText);
				innerAttributeText2.SharedText = sharedText;
				// When the library text sits on a layer missing from this board's stack, GetLayer
				// returns null and the saved layer and layer type are restored.
				if (layerStack.GetLayer(innerAttributeText.SharedLayer, innerAttributeText.SharedLayerType) == null)
				{
					innerAttributeText2.SharedLayer = sharedLayer;
					innerAttributeText2.SharedLayerType = sharedLayerType;
				}
				footPrint2.SetAttributeSetting(Renrano.Type.DefinitionedAttribute.Reference.ToString(), pcb.Environment.GetModeSetting(footPrint2.ItemType));
				footPrint2.LibraryRevision.ShallowCopy(footPrint3.LibraryRevision);
				footPrint2.FootprintRevision.ShallowCopy(footPrint3.FootprintRevision);
			}
		}
		catch
		{
		}
		addedFootPrint.Add(key);
	}

	/// <summary>
	/// Loads the new component's top active footprint, gives it the new path, name, workspace and
	/// revision, keeps the old reference and instance ID, and swaps it in for the placed footprint.
	/// A failed load reports NotLoadFootPrint and changes nothing.
	/// </summary>
	private void Execute(ChangeComponent p)
	{
		string text = p.InstanceID;
		if (!footPrintDictionary.ContainsKey(text))
		{
			errorList.Add(String_.F(errorMessage_NoFoundFootPrint, text));
			return;
		}
		Renrano.Data.Netlist.Component componentTo = p.ComponentTo;
		Renrano.Data.Netlist.Component componentFrom = p.ComponentFrom;
		if (!(Parts.LoadPcbBodyToPlace(componentTo.TopActiveFootPrintPath, null, null, false, true, false) is FootPrint footPrint))
		{
			errorList.Add(String_.F(errorMessage_NoLoadFootPrint, text));
			return;
		}
		FootPrint footPrint2 = footPrintDictionary[text];
		footPrint.LibraryPath = componentTo.Path;
		footPrint.SetSymbolHasAttribute(Renrano.Type.DefinitionedAttribute.Reference.ToString(), componentFrom.Reference, true, null);
		footPrint.LibraryInstanceID = componentFrom.InstanceID;
		footPrint.CcmWorkspace = new Ccm2Workspace();
		footPrint.CcmWorkspace.Update(componentTo.Ccm2Workspace);
		footPrint.Name = componentTo.Name;
		footPrint.LibraryRevision.ShallowCopy(componentTo.LibraryRevision);
		int key = Execute(footPrint2, footPrint);
		FootPrint footPrint3 = pcb.DataManager.Objects[key] as FootPrint;
		// The replacement has a new object ID, so the entry is rewritten to point at the committed
		// object.
		footPrintDictionary[footPrint3.LibraryInstanceID] = footPrint3;
	}

	/// <summary>
	/// Same swap as ChangeComponent, but the loaded footprint keeps its own CcmWorkspace and the
	/// footprint check runs before the load.
	/// </summary>
	private void Execute(ChangeFootPrintToComponent p)
	{
		string text = p.InstanceID;
		Renrano.Data.Netlist.Component componentTo = p.ComponentTo;
		Renrano.Data.Netlist.Component componentFrom = p.ComponentFrom;
		if (!footPrintDictionary.ContainsKey(text))
		{
			errorList.Add(String_.F(errorMessage_NoFoundFootPrint, text));
			return;
		}
		if (!(Parts.LoadPcbBodyToPlace(componentTo.TopActiveFootPrintPath, null, null, false, true, false) is FootPrint footPrint))
		{
			errorList.Add(String_.F(errorMessage_NoLoadFootPrint, text));
			return;
		}
		footPrint.LibraryPath = componentTo.Path;
		footPrint.SetSymbolHasAttribute(Renrano.Type.DefinitionedAttribute.Reference.ToString(), componentFrom.Reference, true, null);
		footPrint.LibraryInstanceID = componentFrom.InstanceID;
		footPrint.Name = componentTo.Name;
		footPrint.LibraryRevision.ShallowCopy(componentTo.LibraryRevision);
		FootPrint footPrint2 = footPrintDictionary[text];
		int key = Execute(footPrint2, footPrint);
		FootPrint footPrint3 = pcb.DataManager.Objects[key] as FootPrint;
		footPrintDictionary[footPrint3.LibraryInstanceID] = footPrint3;
	}

	/// <summary>
	/// Adds the path to the top or bottom assigned list only if the list does not already hold it;
	/// the thumbnail name is the difference's footprint name, or empty when there is none.
	/// </summary>
	private void Execute(AddFootPrint p, bool x)
	{
		string text = p.InstanceID;
		Renrano.Data.QID.Path path = System.Exception_.PathToPath(p.Path);
		FootPrint foot = p.Foot;
		if (!footPrintDictionary.ContainsKey(text))
		{
			errorList.Add(String_.F(errorMessage_NoFoundFootPrint, text));
			return;
		}
		FootPrint footPrint = footPrintDictionary[text];
		if (!(x ? footPrint.TopFootprints.ContainsPath(path) : footPrint.BottomFootprints.ContainsPath(path)))
		{
			string text2 = foot?.Name;
			if (text2 == null)
			{
				text2 = string.Empty;
			}
			string thumbNailName = text2;
			pcb.CommandManager.Commands.AddAssignedFootPrint.Exucecute(footPrint.ID, (string)path, thumbNailName, x);
		}
	}

	/// <summary>
	/// Same steps as the non-IPC add, with the same command and side flag.
	/// </summary>
	private void Execute(AddIPCFootPrint p, bool x)
	{
		string text = p.InstanceID;
		Renrano.Data.QID.Path path = System.Exception_.PathToPath(p.Path);
		FootPrint foot = p.Foot;
		if (!footPrintDictionary.ContainsKey(text))
		{
			errorList.Add(String_.F(errorMessage_NoFoundFootPrint, text));
			return;
		}
		FootPrint footPrint = footPrintDictionary[text];
		if (!(x ? footPrint.TopFootprints.ContainsPath(path) : footPrint.BottomFootprints.ContainsPath(path)))
		{
			string text2 = foot?.Name;
			if (text2 == null)
			{
				text2 = string.Empty;
			}
			string thumbNailName = text2;
			pcb.CommandManager.Commands.AddAssignedFootPrint.Exucecute(footPrint.ID, (string)path, thumbNailName, x);
		}
	}

	/// <summary>
	/// The resolver may return a new object ID for the footprint. When it does and the old ID is
	/// tracked for alignment, the tracked ID is swapped so alignment still finds it. The object is
	/// then fetched again by its object InstanceID and stored under its LibraryInstanceID.
	/// </summary>
	private void Execute(ChangeActiveFootPrint p, bool x)
	{
		string text = p.InstanceID;
		string text2 = p.ToPath;
		if (!footPrintDictionary.ContainsKey(text))
		{
			errorList.Add(String_.F(errorMessage_NoFoundFootPrint, text));
			return;
		}
		FootPrint footPrint = footPrintDictionary[text];
		int id = footPrint.ID;
		string instanceID = footPrint.InstanceID;
		int? num = new FootprintPathResolver(pcb).ResolveByPath(id, text2, x);
		if (num.HasValue && addedFootPrint.Contains(id))
		{
			addedFootPrint.Remove(id);
			addedFootPrint.Add(num.Value);
		}
		FootPrint footPrint2 = pcb.DataManager.Objects.FindObjectByInstanceID(instanceID) as FootPrint;
		footPrintDictionary[footPrint2.LibraryInstanceID] = footPrint2;
	}

	/// <summary>
	/// Removes one path from the top or bottom assigned list of the matched footprint.
	/// </summary>
	private void Execute(DeleteFootPrint p, bool x)
	{
		string text = p.InstanceID;
		string text2 = p.Path;
		if (!footPrintDictionary.ContainsKey(text))
		{
			errorList.Add(String_.F(errorMessage_NoFoundFootPrint, text));
			return;
		}
		FootPrint footPrint = footPrintDictionary[text];
		pcb.CommandManager.Commands.RemoveAssignedFootPrint.Exucecute(footPrint.ID, text2, x);
	}

	/// <summary>
	/// Same removal as the non-IPC delete.
	/// </summary>
	private void Execute(DeleteIPCFootPrint p, bool x)
	{
		string text = p.InstanceID;
		string text2 = p.Path;
		if (!footPrintDictionary.ContainsKey(text))
		{
			errorList.Add(String_.F(errorMessage_NoFoundFootPrint, text));
			return;
		}
		FootPrint footPrint = footPrintDictionary[text];
		pcb.CommandManager.Commands.RemoveAssignedFootPrint.Exucecute(footPrint.ID, text2, x);
	}

	/// <summary>
	/// The name and value go through ConvertAttributeNameToImport first. UseBottomFootprint is
	/// parsed with Convert.ToBoolean, so a value other than a boolean string throws and the
	/// dispatcher records ErrorInner. After that command the footprint is fetched again by library
	/// instance ID and re-keyed; other attributes are set in place with the QID.
	/// </summary>
	private void Execute(SetAttribute p)
	{
		string text = p.InstanceID;
		string toAttribute = p.ToAttribute;
		string toValue = p.ToValue;
		string qID = p.QID;
		if (!footPrintDictionary.ContainsKey(text))
		{
			errorList.Add(String_.F(errorMessage_NoFoundFootPrint, text));
			return;
		}
		FootPrint footPrint = footPrintDictionary[text];
		(string, string) tuple = Renrano.Type.DefinitionedAttribute.ConvertAttributeNameToImport(toAttribute, toValue);
		string item = tuple.Item1;
		string item2 = tuple.Item2;
		if (item == Renrano.Type.DefinitionedAttribute.UseBottomFootprint.ViewName)
		{
			pcb.CommandManager.Commands.SetUseBottomFootprintToLibrary.Exucecute(footPrint.ID, Convert.ToBoolean(item2));
			FootPrint footPrint2 = pcb.DataManager.Objects.FindObjectByLibraryInstanceID(text) as FootPrint;
			footPrintDictionary[footPrint2.LibraryInstanceID] = footPrint2;
		}
		else
		{
			pcb.CommandManager.Commands.SetAttributeValueToLibrary.Exucecute(footPrint.ID, item, item2, qID);
		}
	}

	/// <summary>
	/// Removes the attribute with the given QID from the matched footprint; the object is kept, so
	/// no re-keying.
	/// </summary>
	private void Execute(RemoveAttribute p)
	{
		string text = p.InstanceID;
		string attribute = p.Attribute;
		string qID = p.QID;
		if (!footPrintDictionary.ContainsKey(text))
		{
			errorList.Add(String_.F(errorMessage_NoFoundFootPrint, text));
			return;
		}
		FootPrint footPrint = footPrintDictionary[text];
		pcb.CommandManager.Commands.RemoveFootPrintHasAttribute.Exucecute(footPrint.ID, attribute, qID);
	}

	/// <summary>
	/// The point is created at the origin, and the new object is taken from LastAddedID right after
	/// the command, before any other command can add an object. Its InstanceID is set last,
	/// directly on the object.
	/// </summary>
	private void Execute(AddConnectionPoint p)
	{
		string instanceID = p.InstanceID;
		List<string> netNames = p.NetNames;
		pcb.CommandManager.Commands.AddConnectionPoint.Exucecute(0L, 0L, 1);
		ConnectionPoint connectionPoint = pcb.DataManager.Objects[pcb.DataManager.Objects.LastAddedID] as ConnectionPoint;
		foreach (string item in netNames)
		{
			pcb.CommandManager.Commands.SetNetNameConnectionPoint.Exucecute(connectionPoint.ID, item);
		}
		connectionPoint.InstanceID = instanceID;
	}

	/// <summary>
	/// The matched point is deleted by ID.
	/// </summary>
	private void Execute(DeleteConnectionPoint p)
	{
		string text = p.InstanceID;
		if (!connectionPointDictionary.ContainsKey(text))
		{
			errorList.Add(errorMessage_NoFoundConnectionPoint);
			return;
		}
		ConnectionPoint connectionPoint = connectionPointDictionary[text];
		pcb.CommandManager.Commands.DeleteObjects.Exucecute(false, connectionPoint.ID);
	}

	/// <summary>
	/// Nets are cleared first and the new list is set after, so an empty list leaves the point with
	/// no net.
	/// </summary>
	private void Execute(ChangeConnectionPoint p)
	{
		string text = p.InstanceID;
		List<string> toNetNames = p.ToNetNames;
		if (!connectionPointDictionary.ContainsKey(text))
		{
			errorList.Add(errorMessage_NoFoundConnectionPoint);
			return;
		}
		ConnectionPoint connectionPoint = connectionPointDictionary[text];
		pcb.CommandManager.Commands.ClearNetName.Exucecute(connectionPoint.ID);
		foreach (string item in toNetNames)
		{
			pcb.CommandManager.Commands.SetNetNameConnectionPoint.Exucecute(connectionPoint.ID, item);
		}
	}

	/// <summary>
	/// A source net missing from the snapshot is skipped with no error. Command strings for every
	/// member are built first and sent afterwards. Both names are marked for net recalculation.
	/// </summary>
	private void Execute(Dictionary<string, List<int>> changeNetList, ChangeWholeNetName p)
	{
		string fromNetName = p.FromNetName;
		string toNetName = p.ToNetName;
		if (!changeNetList.Keys.Contains(fromNetName))
		{
			return;
		}
		using (pcb.CreateSection_SheetMultiEntryCommand())
		{
			List<string> commandScriptList = new List<string>();
			foreach (int item in changeNetList[fromNetName])
			{
				commandScriptList.Add(pcb.CommandManager.Commands.SetNetName.GetCommandString(item, toNetName));
			}
			commandScriptList.ForEach(delegate(string r)
			{
				pcb.CommandManager.Send(r);
			});
			pcb.NetMap.RecalcNetName.Add(fromNetName);
			pcb.NetMap.RecalcNetName.Add(toNetName);
		}
	}

	/// <summary>
	/// Pins are found by pin number on the footprint.
	/// </summary>
	private void Execute(AddPinNetName p)
	{
		string instanceID = p.InstanceID;
		string pinNo = p.PinNo;
		string netName = p.NetName;
		if (!footPrintDictionary.ContainsKey(instanceID))
		{
			errorList.Add(String_.F(errorMessage_NoFoundFootPrint, instanceID));
			return;
		}
		FootPrint footPrint = footPrintDictionary[instanceID];
		PadStack padStack = footPrint.GetPadStack(pinNo);
		if (padStack == null)
		{
			// A missing pad is not reported when the reference starts with this table string.
			if (footPrint.Reference.StartsWith(StringTable.GetString(51724)))
			{
				return;
			}
			errorList.Add(String_.F(errorMessage_NoFoundPinNumber, footPrint.Reference, pinNo));
		}
		else
		{
			pcb.CommandManager.Commands.SetNetName.Exucecute(padStack.ID, netName);
		}
	}

	/// <summary>
	/// Clears the pad's net. If the net still holds objects afterwards, it is queued for the
	/// deletion prompt; for example, a net with three pads that loses one still has two and is
	/// queued.
	/// </summary>
	private void Execute(HashSet<string> deleteNetList, DeletePinNetName p)
	{
		string instanceID = p.InstanceID;
		string pinNo = p.PinNo;
		string netName = p.NetName;
		if (!footPrintDictionary.ContainsKey(instanceID))
		{
			errorList.Add(String_.F(errorMessage_NoFoundFootPrint, instanceID));
			return;
		}
		FootPrint footPrint = footPrintDictionary[instanceID];
		PadStack padStack = footPrint.GetPadStack(pinNo);
		if (padStack == null)
		{
			errorList.Add(String_.F(errorMessage_NoFoundPinNumber, footPrint.Reference, pinNo));
			return;
		}
		pcb.CommandManager.Commands.SetNetName.Exucecute(padStack.ID, string.Empty);
		List<AbstractData> list = pcb.DataManager.DataDictionary.NetObjects.At(netName);
		if (list != null && list.Any())
		{
			deleteNetList.Add(netName);
		}
	}

	/// <summary>
	/// Unlike AddPinNetName, every missing pad is reported, whatever the reference.
	/// </summary>
	private void Execute(ChangePinNetName p)
	{
		string instanceID = p.InstanceID;
		string pinNo = p.PinNo;
		string toNetName = p.ToNetName;
		if (!footPrintDictionary.ContainsKey(instanceID))
		{
			errorList.Add(String_.F(errorMessage_NoFoundFootPrint, instanceID));
			return;
		}
		FootPrint footPrint = footPrintDictionary[instanceID];
		PadStack padStack = footPrint.GetPadStack(pinNo);
		if (padStack == null)
		{
			errorList.Add(String_.F(errorMessage_NoFoundPinNumber, footPrint.Reference, pinNo));
		}
		else
		{
			pcb.CommandManager.Commands.SetNetName.Exucecute(padStack.ID, toNetName);
		}
	}

	/// <summary>
	/// Sets the pad's swap ID; a missing pad is reported the same way as for net names.
	/// </summary>
	private void Execute(SetPinSwapID p)
	{
		string instanceID = p.InstanceID;
		string pinNo = p.PinNo;
		string toSwapID = p.ToSwapID;
		if (!footPrintDictionary.ContainsKey(instanceID))
		{
			errorList.Add(String_.F(errorMessage_NoFoundFootPrint, instanceID));
			return;
		}
		FootPrint footPrint = footPrintDictionary[instanceID];
		PadStack padStack = footPrint.GetPadStack(pinNo);
		if (padStack == null)
		{
			errorList.Add(String_.F(errorMessage_NoFoundPinNumber, footPrint.Reference, pinNo));
		}
		else
		{
			pcb.CommandManager.Commands.SetPadSwapID.Exucecute(padStack.ID, toSwapID);
		}
	}

	/// <summary>
	/// The command renames by ID string; the same footprint object is then moved to the new key, so
	/// nothing looked up later in the list uses the old ID.
	/// </summary>
	private void Execute(ChangeInstanceID p)
	{
		string fromComponentInstanceID = p.FromComponent.InstanceID;
		string toComponentInstanceID = p.ToComponent.InstanceID;
		if (!footPrintDictionary.ContainsKey(fromComponentInstanceID))
		{
			errorList.Add(String_.F(errorMessage_NoFoundFootPrint, fromComponentInstanceID));
			return;
		}
		FootPrint footPrint = footPrintDictionary[fromComponentInstanceID];
		pcb.CommandManager.Commands.SetLibraryInstanceID.Exucecute(fromComponentInstanceID, toComponentInstanceID);
		footPrintDictionary.Remove(fromComponentInstanceID);
		footPrintDictionary[toComponentInstanceID] = footPrint;
	}

	/// <summary>
	/// Replaces placed footprint p with a clone of q and returns the new object key, or -1 when the
	/// committed object is not a footprint. The clone takes p's library instance ID, reference,
	/// position, angle, layer, reference text, export and lock flags, silk visibility and pin nets.
	/// p is deleted before the clone is committed.
	/// </summary>
	private int Execute(FootPrint p, FootPrint q)
	{
		int iD = p.ID;
		FootPrint footPrint = q.Clone(true) as FootPrint;
		footPrint.LibraryInstanceID = p.LibraryInstanceID;
		footPrint.SharedReference = p.Reference;
		footPrint.SharedPointX = p.SharedPointX;
		footPrint.SharedPointY = p.SharedPointY;
		// The clone is turned by the angle difference around its centre: p at 90 and q at 0 gives
		// a 90-degree turn.
		footPrint.Rotate(footPrint.CenterPoint(), p.SharedAngle - footPrint.SharedAngle);
		footPrint.SetPlaceLayer(p.SharedLayer);
		footPrint.CopyReferenceTextFrom(p);
		footPrint.IsExportNetlist = p.IsExportNetlist;
		footPrint.IsExportBom = p.IsExportBom;
		footPrint.IsUnAnnotateReference = p.IsUnAnnotateReference;
		footPrint.IsLocked = p.IsLocked;
		footPrint.VisibleSilk = p.VisibleSilk;
		foreach (FootPrintHasAttribute userAttribute in footPrint.GetUserAttribute())
		{
			FootPrintHasAttribute symbolHasAttribute = p.GetSymbolHasAttribute(userAttribute.Name);
			// User attributes that p lacks become hidden.
			userAttribute.Visible = symbolHasAttribute?.Visible ?? false;
		}
		// The pin-to-net map is read from p and applied to the clone, so pins with matching
		// numbers keep their nets.
		Dictionary<string, string> dictionary = p.ExtractNetlist();
		footPrint.ImportNetlist(dictionary);
		pcb.CommandManager.Commands.DeleteObjects.Exucecute(false, false, iD);
		int num = FixTempObjectsCommand.Instance.FixObject(pcb, -1, footPrint);
		if (pcb.DataManager.Objects[num] is FootPrint footPrint3)
		{
			// Set again on the committed object, after FixObject, so it carries p's library
			// instance ID.
			footPrint3.LibraryInstanceID = footPrint.LibraryInstanceID;
			return num;
		}
		return -1;
	}
}
