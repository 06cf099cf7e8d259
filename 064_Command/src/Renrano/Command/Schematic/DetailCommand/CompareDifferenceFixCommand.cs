/*
 * Applies a list of netlist differences to the schematic sheets of one project and returns
 * messages for the differences that could not be applied. Execute runs three passes. The first
 * pass handles component, footprint, reference and attribute differences. Then the symbol index is
 * rebuilt from every sheet of the project, and the second pass handles net-name and pin
 * differences. The third pass handles instance-ID changes. The passes share the librarySymbols
 * index (library instance ID to sheet and symbol pairs), a sheet that is created lazily for added
 * components, and the IDs of the symbols placed on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Helper;
using Renrano.Data;
using Renrano.Data.CompareDifference;
using Renrano.Data.Interface;
using static Renrano.Data.Netlist;
using Renrano.Data.QID;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using ResourceMessage = Renrano.Resources.Message_ja_JP;
using Pin = Renrano.Data.Pin;

namespace Renrano.Command.Schematic.DetailCommand;

public class CompareDifferenceFixCommand
{
    /// <summary>
    /// Maps a net name to the objects that carry it. Only the whole-net rename reads it, so its
    /// keys must be the old net names used by the differences.
    /// </summary>
    private Dictionary<string, List<AbstractData>> netObjects;

    private List<string> errorMessages = [];
    /// <summary>
    /// IDs of the symbols that AddComponent placed on newSheet. Execute passes them to AlignSymbols
    /// after the first pass.
    /// </summary>
    private List<int> addedSymbolIDs = new List<int>();
    private readonly string notFoundMessage = ResourceMessage.Message_0835;
    private readonly string libraryCreateFailedMessage = ResourceMessage.Message_0854;
    private readonly string pinNotFoundMessage = ResourceMessage.Message_0849;
    private readonly string fixFailedMessage = ResourceMessage.Message_0593;
    /// <summary>
    /// Keyed by library instance ID; each entry lists every sheet and symbol of that instance. It
    /// starts as the caller's map, is used as is by the first pass, and is then cleared and
    /// refilled before the net and pin pass.
    /// </summary>
    private SafetyNewDictionary<string, List<Pair<IDataCore, Symbol>>> librarySymbols;
    /// <summary>
    /// Holds one prepared action per SwapPinNetName difference, looked up by the difference object
    /// itself.
    /// </summary>
    private Dictionary<SwapPinNetName, Action> swapExecuters;
    /// <summary>
    /// Name given to the sheet that is added once for all new components.
    /// </summary>
    private readonly string newSheetName = "1";
    private AbstractModeSetting attributeModeSetting;
    /// <summary>
    /// Stays null until the first AddComponent creates a sheet, then is reused by later additions.
    /// A non-null value is what triggers symbol alignment in Execute.
    /// </summary>
    private IDataCore newSheet;
    private IDataCore window;

    public CompareDifferenceFixCommand(IDataCore window, Dictionary<string, List<AbstractData>> net_objects, SafetyNewDictionary<string, List<Pair<IDataCore, Symbol>>> library_syms, Dictionary<SwapPinNetName, Action> swap_executer_dic)
    {
        this.window = window;
        errorMessages = new List<string>();
        netObjects = net_objects;
        librarySymbols = library_syms;
        swapExecuters = swap_executer_dic;
        // The attribute mode setting is fetched once here and applied to each new symbol's inner
        // attributes in AddComponent.
        attributeModeSetting = this.window.SchematicEnvironment.GetModeSetting(ItemType.AttributeItem);
    }

    /// <summary>
    /// Returns the collected error messages; an empty list means no failure was recorded. All edits
    /// run inside sections that group the sheet commands, switch the limit observer off and defer
    /// library garbage collection. The limit state and the refresh are handled only after those
    /// sections close.
    /// </summary>
    public List<string> Execute(List<AbstractNetlistDifference> diffs)
    {
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            using (window.ParentWindow.LimitObserver.CreateSection_Off())
            {
                using (window.ParentProject.CreateSection_LazyLibrariesGC())
                {
                    using (ProgressNavigator.IClient client = ProgressNavigator.CreateNavigator())
                    {
                        // Each of the three loops steps its progress sub-navigator once per
                        // difference, against the fractions 0.6, 0.9 and 1.0.
                        using (ProgressNavigator.ISubClient item = client.CreateSubNavigator(0.6, diffs.Count))
                        {
                            foreach (AbstractNetlistDifference diff in diffs)
                            {
                                item.IncStep();
                                FixDifference1(diff);
                            }
                        }
                        if (newSheet != null)
                        {
                            new AlignSymbols(newSheet, addedSymbolIDs).Execute();
                        }
                        // The first pass may have deleted, added or replaced symbols, so the index
                        // is rebuilt from scratch. Symbols with no parent library are left out.
                        librarySymbols.Clear();
                        foreach (IDataCore sameProjectSheet in window.GetSameProjectSheets)
                        {
                            foreach (int symbolID in sameProjectSheet.DataManager.Objects.SymbolIDs)
                            {
                                Symbol symbol = sameProjectSheet.DataManager.Objects[symbolID] as Symbol;
                                if (symbol.ParentLibrary != null)
                                {
                                    librarySymbols[symbol.ParentLibrary.InstanceID].Add(new Pair<IDataCore, Symbol>(sameProjectSheet, symbol));
                                }
                            }
                        }
                        using (ProgressNavigator.ISubClient item2 = client.CreateSubNavigator(0.9, diffs.Count))
                        {
                            foreach (AbstractNetlistDifference diff2 in diffs)
                            {
                                item2.IncStep();
                                FixDifference2(diff2);
                            }
                        }
                        // Instance IDs are renamed last, after the net and pin fixes have looked
                        // symbols up under their old IDs. The static type ChangeInstanceID selects
                        // the dedicated overload, so this call does not go through the
                        // dispatcher's try/catch.
                        using (ProgressNavigator.ISubClient item3 = client.CreateSubNavigator(1.0, diffs.Count))
                        {
                            foreach (AbstractNetlistDifference diff3 in diffs)
                            {
                                item3.IncStep();
                                if (diff3 is ChangeInstanceID diff)
                                {
                                    FixDifference1(diff);
                                }
                            }
                        }
                        // Pin connection points are rechecked on every sheet of the project once
                        // all changes are in place.
                        foreach (IDataCore sameProjectSheet2 in window.GetSameProjectSheets)
                        {
                            PinPointCheck.Instance.CheckPinPointConnection(sameProjectSheet2);
                        }
                    }
                }
            }
        }
        window.ParentWindow.LimitObserver.UpdateLimitState();
        window.CommandManager.Commands.Refresh.Exucecute();
        return errorMessages;
    }

    /// <summary>
    /// Dispatches on the runtime type of the difference; the first matching branch wins. Types with
    /// no branch here are ignored by this pass, such as net differences and instance-ID changes.
    /// Any exception from a handler becomes one fix-failed message built from the difference's Type
    /// and Detail.
    /// </summary>
    private void FixDifference1(AbstractNetlistDifference a)
    {
        try
        {
            if (a is ChangeReference diff)
            {
                FixDifference1(diff);
                return;
            }
            if (a is DeleteComponent diff2)
            {
                FixDifference1(diff2);
                return;
            }
            if (a is AddComponent diff3)
            {
                FixDifference1(diff3);
                return;
            }
            if (a is ChangeComponent diff4)
            {
                FixDifference1(diff4);
                return;
            }
            if (a is AddTopFootPrint diff5)
            {
                // For footprint differences, the matched top or bottom subtype only chooses the
                // side flag; top and bottom share one handler.
                FixDifference1(diff5, top: true);
                return;
            }
            if (a is AddBottomFootPrint diff6)
            {
                FixDifference1(diff6, top: false);
                return;
            }
            if (a is AddTopIPCFootPrint diff7)
            {
                FixDifference1(diff7, top: true);
                return;
            }
            if (a is AddBottomIPCFootPrint diff8)
            {
                FixDifference1(diff8, top: false);
                return;
            }
            if (a is ChangeTopActiveFootPrint diff9)
            {
                FixDifference1(diff9, top: true);
                return;
            }
            if (a is ChangeBottomActiveFootPrint diff10)
            {
                FixDifference1(diff10, top: false);
                return;
            }
            if (a is DeleteTopFootPrint diff11)
            {
                FixDifference1(diff11, top: true);
                return;
            }
            if (a is DeleteBottomFootPrint diff12)
            {
                FixDifference1(diff12, top: false);
                return;
            }
            if (a is DeleteTopIPCFootPrint diff13)
            {
                FixDifference1(diff13, top: true);
                return;
            }
            if (a is DeleteBottomIPCFootPrint diff14)
            {
                FixDifference1(diff14, top: false);
                return;
            }
            if (a is SetAttribute diff15)
            {
                FixDifference1(diff15);
                return;
            }
            if (a is RemoveAttribute diff16)
            {
                FixDifference1(diff16);
                return;
            }
        }
        catch (Exception)
        {
            errorMessages.Add(fixFailedMessage.F(a.Type, a.Detail));
        }
    }

    /// <summary>
    /// Second-pass dispatcher for net renames, pin swap IDs and pin net swaps. Unmatched types are
    /// skipped, and exceptions become fix-failed messages.
    /// </summary>
    private void FixDifference2(AbstractNetlistDifference a)
    {
        try
        {
            if (a is ChangeWholeNetName diff)
            {
                FixDifference2(diff);
                return;
            }
            if (a is SetPinSwapID diff2)
            {
                FixDifference2(diff2);
                return;
            }
            if (a is SwapPinNetName diff3)
            {
                FixDifference2(diff3);
                return;
            }
        }
        catch (Exception)
        {
            errorMessages.Add(fixFailedMessage.F(a.Type, a.Detail));
        }
    }

    private void FixDifference1(ChangeReference a)
    {
        // Writes the new reference value into the Reference attribute of the library instance.
        window.CommandManager.Commands.SetLibraryHasAttribute.Exucecute(a.InstanceID, DefinitionedAttribute.Reference.ToString(), a.ToReference);
    }

    /// <summary>
    /// Deletes every symbol of the component's library instance on every sheet where it appears. It
    /// then drops the key so later lookups in this pass report the instance as not found.
    /// </summary>
    private void FixDifference1(DeleteComponent a)
    {
        string symbolID = a.Component.InstanceID;
        if (!librarySymbols.ContainsKey(symbolID))
        {
            errorMessages.Add(notFoundMessage.F(symbolID));
            return;
        }
        foreach (Pair<IDataCore, Symbol> item in librarySymbols[symbolID])
        {
            item.Type1.CommandManager.Commands.DeleteObject.Exucecute(item.Type2.ID, false, false);
        }
        librarySymbols.Remove(symbolID);
    }

    /// <summary>
    /// Builds a fresh library from the component path and reduces it to a bare copy. Its symbols
    /// are placed on the shared new sheet under the component's instance ID. A null or invalid
    /// library, or an unknown model, is reported as a creation failure.
    /// </summary>
    private void FixDifference1(AddComponent a)
    {
        Component component = a.Component;
        ProjectHasLibrary projectHasLibrary2;
        try
        {
            ProjectHasLibrary projectHasLibrary = ProjectHasLibrary.Create(component.Path);
            if (projectHasLibrary == null || Exception_.InvalidStrict(projectHasLibrary))
            {
                errorMessages.Add(libraryCreateFailedMessage.F(component.Name));
                return;
            }
            projectHasLibrary2 = projectHasLibrary;
        }
        catch (InvalidUnknownModelException)
        {
            errorMessages.Add(libraryCreateFailedMessage.F(component.Name));
            return;
        }
        // ToArray takes a snapshot first, because non-Reference attributes are removed from the
        // same collection during the loop. The Reference attribute is kept and set to the
        // component's reference.
        foreach (LibraryHasAttribute item in projectHasLibrary2.Library.GetAttributesFromQID().ToArray())
        {
            if (item.Name != DefinitionedAttribute.Reference.ToString())
            {
                projectHasLibrary2.Library.Attributes.Remove(item);
            }
            else
            {
                item.Value = component.Reference;
            }
        }
        // The footprint QIDs from both sides are collected, without duplicates, before the
        // assignments are cleared. Clearing first would lose them, and the attributes of those
        // footprints would not be removed.
        QID[] array = projectHasLibrary2.Library.TopFootprints.AssignedFootprints.Concat(projectHasLibrary2.Library.BottomFootprints.AssignedFootprints).Select((IAssignedFootprint a) => a.QID).Distinct()
            .ToArray();
        projectHasLibrary2.Library.TopFootprints.ClearAssignFootprints();
        projectHasLibrary2.Library.BottomFootprints.ClearAssignFootprints();
        foreach (QID qID in array)
        {
            projectHasLibrary2.Library.RemoveAttributesOfUnAssignedFootprints(qID);
        }
        // The first symbol group is re-resolved by its instance ID, falling back to the group
        // itself. Without any group, a dialog is shown and nothing is placed.
        LibraryHasSymbolGroup libraryHasSymbolGroup = projectHasLibrary2.Library.SymbolGroups.FirstOrDefault();
        if (libraryHasSymbolGroup != null)
        {
            libraryHasSymbolGroup = projectHasLibrary2.Library.GetLibraryHasSymbolGroup(libraryHasSymbolGroup.InstanceID) ?? libraryHasSymbolGroup;
        }
        if (libraryHasSymbolGroup == null)
        {
            RenranoModule.UIDialog.MessageDialog_Show(ResourceMessage.Message_0066);
            return;
        }
        if (newSheet == null)
        {
            // The new sheet is taken to be the last sheet after AddSheet runs.
            window.ParentProject.Commands.AddSheet.Exucecute("", newSheetName);
            newSheet = window.ParentProject.Sheets.LastOrDefault();
        }
        newSheet.CommandManager.Commands.Select.Exucecute();
        // The temp manager is emptied before this component's library and symbols are added, so
        // leftovers from an earlier addition are not fixed a second time.
        newSheet.TempDataManager.Clear();
        newSheet.TempDataManager.ProjectHasLibraries.Add(projectHasLibrary2);
        foreach (LibraryHasGate gate in libraryHasSymbolGroup.Gates)
        {
            // One symbol is created per gate. A gate that yields no symbol shows a dialog and is
            // skipped, while the other gates are still placed.
            Symbol symbol = projectHasLibrary2.CreateSymbolFromGate(gate);
            if (symbol == null)
            {
                RenranoModule.UIDialog.MessageDialog_Show(ResourceMessage.Message_0066);
                continue;
            }
            symbol.SetParentLibrary(gate);
            symbol.SetParentLibraryToInnerAttributes(attributeModeSetting);
            projectHasLibrary2.Library.ActiveSymbolGroupInstanceID = libraryHasSymbolGroup.InstanceID;
            newSheet.TempDataManager.Objects.Add(symbol);
        }
        newSheet.NetNameLogic.ResetTempObjectsNetNames();
        // Fresh instance IDs are assigned to the temp objects. The library's own instance ID is
        // then swapped for the netlist component's ID, so later differences can find these symbols
        // by that ID.
        ResetInstanceIDToTempObjectsCommand.Instance.Execute(newSheet.TempDataManager);
        string instanceID = projectHasLibrary2.Library.InstanceID;
        string instanceID2 = component.InstanceID;
        ResetInstanceIDToTempObjectsCommand.Instance.ChangeToLibraryInstanceID(newSheet.TempDataManager, instanceID, instanceID2);
        // The symbol IDs before the fix are compared with those after it to find the new ones. For
        // example, [3, 5] before and [3, 5, 8, 9] after adds 8 and 9.
        int[] array2 = newSheet.DataManager.Objects.SymbolIDs.ToArray();
        TempObjectFixCommand.Instance().Execute(newSheet, false, false, false);
        newSheet.TempDataManager.Clear();
        addedSymbolIDs.AddRange(newSheet.DataManager.Objects.SymbolIDs.Except(array2));
    }

    /// <summary>
    /// Replaces the library behind an existing instance with one loaded from the target component's
    /// path. Missing symbols, and a null or invalid new library, are both reported with the
    /// not-found message. If the project has no library under that ID, nothing is replaced. The
    /// index is not updated here because Execute rebuilds it after this pass.
    /// </summary>
    private void FixDifference1(ChangeComponent a)
    {
        string instanceID = a.InstanceID;
        Component toComponent = a.ComponentTo;
        if (!librarySymbols.ContainsKey(instanceID))
        {
            errorMessages.Add(notFoundMessage.F(instanceID));
            return;
        }
        ProjectHasLibrary projectHasLibrary = ProjectHasLibrary.Create(toComponent.Path);
        if (projectHasLibrary == null || Exception_.InvalidStrict(projectHasLibrary))
        {
            errorMessages.Add(notFoundMessage.F(instanceID));
            return;
        }
        if (projectHasLibrary.Library != null)
        {
            projectHasLibrary.Library.CcmWorkspace = toComponent.Ccm2Workspace;
        }
        ProjectHasLibrary projectHasLibrary2 = window.ParentProject.GetProjectHasLibrary(instanceID);
        if (projectHasLibrary2 != null)
        {
            ReplaceLibraryCommand.Instance.ReplaceLibrary(window.ParentProject, projectHasLibrary2, projectHasLibrary, true, true, false, null);
        }
    }

    private void FixDifference1(AddFootPrint a, bool top)
    {
        // A difference without a footprint object passes an empty footprint name.
        window.CommandManager.Commands.AddAssignedFootPrint.Exucecute(a.InstanceID, a.Path, a.Foot?.Name ?? string.Empty, top);
    }

    private void FixDifference1(AddIPCFootPrint a, bool top)
    {
        window.CommandManager.Commands.AddAssignedFootPrint.Exucecute(a.InstanceID, a.Path, a.Foot?.Name ?? string.Empty, top);
    }

    private void FixDifference1(ChangeActiveFootPrint a, bool top)
    {
        // ToPath goes in the first argument for the top side and in the second for the bottom; the
        // other stays null. For example, top = true gives (ToPath, null).
        string fromQID = (top ? a.ToPath : null);
        string toQID = ((!top) ? a.ToPath : null);
        window.CommandManager.Commands.SetActiveFootPrintToLibrary.Exucecute(a.InstanceID, fromQID, toQID);
    }

    private void FixDifference1(DeleteFootPrint a, bool top)
    {
        // Removes the footprint assignment at the given path from the chosen side of the library
        // instance.
        window.CommandManager.Commands.RemoveAssignedFootPrint.Exucecute(a.InstanceID, a.Path, top);
    }

    private void FixDifference1(DeleteIPCFootPrint a, bool top)
    {
        window.CommandManager.Commands.RemoveAssignedFootPrint.Exucecute(a.InstanceID, a.Path, top);
    }

    private void FixDifference1(SetAttribute a)
    {
        string toAttribute = a.ToAttribute;
        string toValue = a.ToValue;
        string instanceID = a.InstanceID;
        string qID = a.QID;
        // The netlist attribute name and value are converted to their import form before being
        // set, scoped to the difference's QID.
        var (name, value) = DefinitionedAttribute.ConvertAttributeNameToImport(toAttribute, toValue);
        window.CommandManager.Commands.SetLibraryHasAttribute.Exucecute(instanceID, name, value, qID);
    }

    private void FixDifference1(RemoveAttribute a)
    {
        string attribute = a.Attribute;
        string instanceID = a.InstanceID;
        string qID = a.QID;
        // Unlike SetAttribute, the attribute name is passed through without conversion.
        window.CommandManager.Commands.RemoveLibraryHasAttribute.Exucecute(instanceID, attribute, qID);
    }

    /// <summary>
    /// Renames a net by grouping its objects per sheet. Nothing happens if the old name has no
    /// recorded objects.
    /// </summary>
    private void FixDifference2(ChangeWholeNetName a)
    {
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            string fromNetName = a.FromNetName;
            string fromNetName2 = a.ToNetName;
            if (!netObjects.ContainsKey(fromNetName))
            {
                return;
            }
            // Objects whose BelongDataCore is not a sheet are left out of the rename.
            Dictionary<IDataCore, List<AbstractData>> dictionary = [];
            foreach (AbstractData item in netObjects[fromNetName])
            {
                if (item.BelongDataCore is IDataCore dataCore)
                {
                    if (!dictionary.ContainsKey(dataCore))
                    {
                        dictionary[dataCore] = [];
                    }
                    dictionary[dataCore].Add(item);
                }
            }
            bool flag = false;
            // Direct renaming is used only under three conditions. The new name must match the
            // unique schematic net-name pattern. The net must lie on one sheet and form one
            // connected group. No object in it may define the net. In that case each object gets
            // the new name inside a cached net-points section, and the method returns.
            if (StringConverter.IsMatchUniqeNetNameSCH(fromNetName2) && dictionary.Keys.Count == 1)
            {
                IDataCore dataCore2 = dictionary.Keys.First();
                List<HashSet<AbstractData>> list = dataCore2.NetNameLogic.GroupNetObjectsByNetName(dictionary[dataCore2]);
                if (list.Count == 1)
                {
                    bool flag2 = false;
                    foreach (AbstractData item2 in list[0])
                    {
                        if (item2.IsNetDefineObject)
                        {
                            flag2 = true;
                            break;
                        }
                    }
                    if (!flag2)
                    {
                        flag = true;
                        using (dataCore2.NetNameLogic.CreateSection_CachedNetPoints())
                        {
                            foreach (AbstractData item3 in list[0])
                            {
                                dataCore2.CommandManager.Commands.SetNetName.Exucecute(item3.ID, fromNetName2);
                            }
                            return;
                        }
                    }
                }
            }
            if (flag)
            {
                return;
            }
            // Otherwise each connected group on each sheet is renamed through its first signal
            // wire, with a label. A group that has no signal wire keeps its old name.
            foreach (IDataCore item4 in dictionary.Keys)
            {
                foreach (HashSet<AbstractData> item5 in item4.NetNameLogic.GroupNetObjectsByNetName(dictionary[item4]))
                {
                    AbstractData abstractData = item5.Where((AbstractData a) => a.ObjectType == ItemType.SignalWireItem).FirstOrDefault();
                    if (abstractData != null)
                    {
                        item4.CommandManager.Commands.SetNetNameWithLabel.Exucecute(abstractData.ID, fromNetName2);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Sets the swap ID on the first pin with the given number found among the instance's symbols,
    /// then stops. Symbols on other sheets are not changed once a pin is found.
    /// </summary>
    private void FixDifference2(SetPinSwapID a)
    {
        string instanceID = a.InstanceID;
        string pinNo = a.PinNo;
        string toSwapID = a.ToSwapID;
        bool flag = false;
        if (!librarySymbols.ContainsKey(instanceID))
        {
            errorMessages.Add(notFoundMessage.F(instanceID));
            return;
        }
        foreach (Pair<IDataCore, Symbol> item in librarySymbols[instanceID])
        {
            Pin pinFromSymbol = item.Type1.NetNameLogic.GetPinFromSymbol(item.Type2, pinNo);
            if (pinFromSymbol != null)
            {
                flag = true;
                item.Type1.CommandManager.Commands.SetPinSwapID.Exucecute(pinFromSymbol.ID, toSwapID);
                break;
            }
        }
        if (!flag)
        {
            // When no symbol has the pin, the error names the first symbol's reference and the pin
            // number.
            errorMessages.Add(pinNotFoundMessage.F(librarySymbols[instanceID].First().Type2.Reference, pinNo));
        }
    }

    private void FixDifference2(SwapPinNetName a)
    {
        // Runs the action prepared for this exact difference. A missing entry throws, and the
        // dispatcher reports it as a fix failure.
        swapExecuters[a]();
    }

    /// <summary>
    /// Renames a library instance ID in the project. The indexed symbol list moves to the new key
    /// so the index stays usable after the rename. Any list already stored under the new ID is
    /// replaced. An unknown old ID is reported as not found.
    /// </summary>
    private void FixDifference1(ChangeInstanceID a)
    {
        string instanceID = a.FromComponent.InstanceID;
        string instanceID2 = a.ToComponent.InstanceID;
        if (!librarySymbols.ContainsKey(instanceID))
        {
            errorMessages.Add(notFoundMessage.F(instanceID));
            return;
        }
        List<Pair<IDataCore, Symbol>> list = librarySymbols[instanceID];
        window.CommandManager.Commands.SetLibraryInstanceID.Exucecute(instanceID, instanceID2);
        librarySymbols.Remove(instanceID);
        librarySymbols[instanceID2] = list;
    }
}
