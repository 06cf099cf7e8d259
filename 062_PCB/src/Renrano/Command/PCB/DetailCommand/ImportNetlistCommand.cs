/*
 * Imports a netlist and its part list into the open PCB, in two phases. The checks run first:
 * PreCheckInitPlaceParts resolves component names to library footprints, and PreCheckNetlist
 * splits the nets into real pins and J$ bundles and compares every pin against the pads of a
 * footprint. Any recorded problem opens ShowErrorDialog and ends the import before the board is
 * changed. Otherwise Execute places and replaces footprints, diffs the board netlist against the
 * imported one to rename nets on pads, rebuilds the J$ connection points and aligns the new parts.
 * The instance fields carry data between the phases, and the result dialog reads them at the end.
 */
using SearchResult = Renrano.Data.IO.SQLite.SearchResult;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.IO;
using static Renrano.Data.IO.SQLite;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Interface.Command;
using Renrano.Command.DetailCommand.ValidationAssign;
using CompareDifference = Renrano.Data.CompareDifference;
using DataDictionary = Renrano.Data.PCB.DataDictionary;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// ネットリストの取り込みコマンドです。
    /// </summary>
    public class ImportNetlistCommand
    {
        #region FiledMenber
        /// <summary>
        /// Board the command works on; its Catetaker, CommandManager and DataManager serve for
        /// undo, edits and lookups.
        /// </summary>
        private Interface.Manager.IPCBDataCore pcb;
        /// <summary>
        /// Maps a part reference (for example R1) to the ID of the library footprint chosen for it;
        /// a reference without an entry stays unmapped.
        /// </summary>
        private Dictionary<string, string> imported_footprints_map = new Dictionary<string, string>();
        /// <summary>
        /// Maps a component name to the library ID found for it; the second loop of
        /// PreCheckInitPlaceParts is the only writer.
        /// </summary>
        private Dictionary<string, string> instances_map = new Dictionary<string, string>();
        /// <summary>
        /// Maps a part reference to the Value text from the part list; StartInitPlaceParts writes
        /// it into the Value attribute when IsSetValue is on.
        /// </summary>
        private Dictionary<string, string> attr_value_map = new Dictionary<string, string>();
        /// <summary>
        /// Maps a library ID to the loaded footprint template; placements clone from here rather
        /// than placing the template itself.
        /// </summary>
        private Dictionary<string, FootPrint> footprint_map = new Dictionary<string, FootPrint>();
        /// <summary>
        /// Maps a net name to its (reference, pin number) pairs, with J$ pins left out;
        /// PreCheckNetlist fills it and uses it to check pins against pads.
        /// </summary>
        private SafetyNewDictionary<string, List<Pair<string, string>>> nets_map = new SafetyNewDictionary<string, List<Pair<string, string>>>();
        /// <summary>
        /// Maps each J$ reference to the set of net names it touches; PreCheckDummyNetConnections
        /// turns each entry into one connection point that carries those names.
        /// </summary>
        private Dictionary<string, HashSet<string>> dummy_net_bundle_map = new Dictionary<string, HashSet<string>>();

        /// <summary>
        /// Error lists from the pre-checks, shown by ShowErrorDialog: not found is (reference,
        /// component), not selected is (reference, component) with a hit count other than one, and
        /// the exception list adds a validation message as a third item.
        /// </summary>
        private List<Pair<string, string>> not_found_partsname = new List<Pair<string, string>>();
        private List<Pair<string, string, string>> exception_partsname = new List<Pair<string, string, string>>();
        private List<Pair<string, string>> not_select_partsname = new List<Pair<string, string>>();

        /// <summary>
        /// Pin-to-pad mismatches, stored as ("ref, PinNo n", footprint name).
        /// </summary>
        private List<Pair<string, string>> nonplace_refname = new List<Pair<string, string>>();
        /// <summary>
        /// References in the netlist that have no footprint, either imported or already on the
        /// board; the second item is always null.
        /// </summary>
        private List<Pair<string, string>> unmapped_refname = new List<Pair<string, string>>();
        /// <summary>
        /// (reference, component) pairs that repeat a reference already given a footprint in an
        /// earlier run.
        /// </summary>
        private List<Pair<string, string>> dup_new_rename = new List<Pair<string, string>>();
        /// <summary>
        /// References imported but absent from the board, which StartInitPlaceParts fills and then
        /// places as new footprints.
        /// </summary>
        private List<string> new_refname = new List<string>();

        /// <summary>
        /// Result lists for ShowResultDialog. Each item pairs a reference with a text such as "old
        /// -&gt; new", except the whole-net list, which has a null reference.
        /// </summary>
        private List<Pair<string, string>> footprint_changed_list = new List<Pair<string, string>>();
        private List<Pair<string, string>> copied_footprint_list = new List<Pair<string, string>>();
        /// <summary>
        /// Board footprints that are still referenced but need their footprint swapped or
        /// refreshed.
        /// </summary>
        private List<FootPrint> mapped_footprint_list = new List<FootPrint>();
        /// <summary>
        /// Board footprints with no imported reference; the list is emptied again if unused parts
        /// are not to be deleted, so the result dialog reports only real deletions.
        /// </summary>
        private List<FootPrint> delete_new_footprint_list = new List<FootPrint>();
        /// <summary>
        /// Every board footprint at the time values are set, gathered before any attribute is
        /// touched.
        /// </summary>
        private List<FootPrint> value_target_footprint_list = new List<FootPrint>();

        private List<Pair<string, string>> changed_attribute_list = new List<Pair<string, string>>();
        private List<Pair<string, string>> changed_netname_list = new List<Pair<string, string>>();
        private List<Pair<string, string>> changed_wholenetname_list = new List<Pair<string, string>>();
        private List<Pair<string, string>> added_netname_list = new List<Pair<string, string>>();
        private List<Pair<string, string>> deleted_netname_list = new List<Pair<string, string>>();

        /// <summary>
        /// Net names removed from at least one pad; PostCheckDeleteUnneccesaryRoutes deletes their
        /// net objects, once per name.
        /// </summary>
        private HashSet<string> deleted_netname_set = new HashSet<string>();
        /// <summary>
        /// Object IDs returned by FixObject for newly placed footprints; AlignPlacedParts aligns
        /// only these.
        /// </summary>
        private HashSet<int> new_parts_set = new HashSet<int>();
        #endregion

        #region Member
        /// <summary>
        /// Keeps the board only; no field is reset by Execute, so maps and lists keep their entries
        /// from any earlier call on the same instance.
        /// </summary>
        public ImportNetlistCommand(Interface.Manager.IPCBDataCore pcb)
        {
            this.pcb = pcb;
        }

        /// <summary>
        /// ネットリスト取り込みコマンドを実行します。
        /// </summary>
        /// <param name="part_infos">部品情報</param>
        /// <param name="nets_list">ネットリスト</param>
        /// <param name="setting_dialog">取り込み設定ダイアログ</param>
        /// <returns>実行が完了したらTrue</returns>
        public bool Execute(List<PartInfo> part_infos, Netlist nets_list, Interface.UI.Dialog.IImportNetlistDialog setting_dialog)
        {
            // Read before Catetaker.Reset so it still reflects whether the board had any history
            // when the import began.
            bool is_first_breath = this.pcb.Catetaker.Breath == 0L;
            // With IsPlaceComp the search also covers CONT parts, otherwise UCON parts; COMP is
            // searched in both cases.
            Parts.Header.SubTypes types = setting_dialog.IsPlaceComp
                ? Parts.Header.SubTypes.COMP | Parts.Header.SubTypes.CONT
                : Parts.Header.SubTypes.COMP | Parts.Header.SubTypes.UCON;

            // Resets the caretaker before any edit, so that the Undo calls in catch and finally
            // target the edits made by this command.
            this.pcb.Catetaker.Reset();

            // These sections stay open across the checks and every edit, and close in reverse
            // order when the block exits, including on the early returns.
            using (Parts.CreateSection_CacheAndShared())
            using (Parts.DefaultIO.CreateSection_LeaveConnections())
            using (Parts.CurrentProjectIO.CreateReadonlySQLite())
            using (this.pcb.CreateSection_LazyUpdateCache())
            using (ProgressNavigator.IClient client = ProgressNavigator.CreateNavigator())
            {
                // Progress runs from 0.1 to 1.0; the sub-navigators below report in the ranges
                // 0.4, 0.5, 0.6, 0.7 and 0.8.
                client.CurrentStep = 0.1;

                if (setting_dialog.IsCompAutomaticPlacement)
                {
                    // Fills the maps and error lists that PreCheckNetlist depends on, so it must
                    // run first when automatic placement is on.
                    PreCheckInitPlaceParts(part_infos, setting_dialog, types);
                    if (!not_found_partsname.IsEmpty() || !not_select_partsname.IsEmpty() || !exception_partsname.IsEmpty())
                    {
                        // Any unresolved part stops the import here, before anything on the board
                        // has changed.
                        ShowErrorDialog(setting_dialog);
                        return false;
                    }
                }

                client.CurrentStep = 0.2;

                // Without automatic placement, imported_footprints_map is left unused and the
                // board's own footprints are checked instead.
                PreCheckNetlist(nets_list, setting_dialog);
                // dup_new_rename is filled in PreCheckInitPlaceParts but is only tested here,
                // together with the netlist errors.
                if (!not_found_partsname.IsEmpty()
                || !not_select_partsname.IsEmpty()
                || !exception_partsname.IsEmpty()
                || !dup_new_rename.IsEmpty()
                || !unmapped_refname.IsEmpty()
                || !nonplace_refname.IsEmpty())
                {
                    ShowErrorDialog(setting_dialog);
                    return false;
                }

                client.CurrentStep = 0.3;
                // Set only when reading the board netlist fails; the finally block then undoes the
                // placement edits that already ran.
                bool is_failed_to_read = false;

                try
                {
                    // Everything inside is a single multi-entry command, so one Undo.Exucecute can
                    // reverse the whole set of edits.
                    using (this.pcb.CreateSection_SheetMultiEntryCommand())
                    using (this.pcb.ParentWindow.LimitObserver.CreateSection_Off())
                    using (this.pcb.DisableOptimizeViaStackState.CreateSection_Change(true))
                    {
                        if (setting_dialog.IsCompAutomaticPlacement
                            && not_found_partsname.IsEmpty()
                            && not_select_partsname.IsEmpty()
                            && exception_partsname.IsEmpty())
                        {
                            // Places, swaps and deletes footprints, and sets values, before the
                            // board netlist is read below, so the net diff sees the new pads.
                            StartInitPlaceParts(setting_dialog, client);

                            // If the board had no history at the start, every object is marked
                            // with the current breath after placement.
                            if (is_first_breath)
                            {
                                (this.pcb.DataManager.Objects as DataDictionary).Touch(this.pcb.Catetaker.Breath, true);
                            }
                        }

                        if (unmapped_refname.IsEmpty() && nonplace_refname.IsEmpty())
                        {
                            List<FailedToECOItem> failed_items = new List<FailedToECOItem>();
                            // Reads the board netlist after placement; failed_items collects any
                            // pin that could not be read.
                            Netlist cur_netlist = Netlist.FromPCB(this.pcb, true, failed_items, false);
                            // Any pin that could not be read aborts net updates after placement
                            // already ran; those edits are undone once the command section closes.
                            if (failed_items.Any())
                            {
                                Renrano.Interface.RenranoModule.UIDialog.CreateFailedToECODialog(failed_items, this.pcb, null).ShowDialog();
                                is_failed_to_read = true;
                                return false;
                            }
                            // Brings pad net names in line with the imported netlist by diffing it
                            // against cur_netlist.
                            StartInitPlaceVias(nets_list, cur_netlist, client);

                            // Net merging is off while the connection points are rebuilt and
                            // routes are deleted.
                            using (DummyNet.Section.CreateSectionDisableNetMerge(this.pcb))
                            {
                                PreCheckDummyNetConnections();
                                if (setting_dialog.IsDeleteUnnecessaryRoute)
                                {
                                    // Only net names removed from pads by StartInitPlaceVias are
                                    // affected.
                                    PostCheckDeleteUnneccesaryRoutes();
                                }
                            }
                        }

                        // Runs even when no net updates were made.
                        AlignPlacedParts();
                        client.CurrentStep = 1.0;
                    }

                    // Done after the LimitObserver section closes, so the limit state is
                    // recomputed once for the finished edits.
                    this.pcb.ParentWindow.LimitObserver.UpdateLimitState();
                }
                catch (Exception e)
                {
                    // Any exception thrown during the edits, including the footprint lookups,
                    // undoes the whole command and shows the error text.
                    this.pcb.CommandManager.Commands.Undo.Exucecute();
                    string msg = String_.F(StringTable.GetString(80212), Renrano_.Message(LanguageMessages.Message.AN0804812), e.Message);
                    Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(msg, Interface.UI.Dialog.Type.MessageDialog_CaptionType.Error);
                    return false;
                }
                finally
                {
                    // Runs after return false in the read-failure branch, so that abort rolls back
                    // the same way the catch does.
                    if (is_failed_to_read) this.pcb.CommandManager.Commands.Undo.Exucecute();
                }
            }
            // Fits the view to every part after the sections have closed.
            this.pcb.CommandManager.Commands.FitPartsAll.Exucecute();

            // Each list that feeds ShowResultDialog counts as a change; if every list is empty a
            // single message is shown instead.
            if (copied_footprint_list.Any()
            || footprint_changed_list.Any()
            || delete_new_footprint_list.Any()
            || changed_attribute_list.Any()
            || changed_wholenetname_list.Any()
            || added_netname_list.Any()
            || changed_netname_list.Any()
            || deleted_netname_list.Any())
            {
                ShowResultDialog();
            }
            else
            {
                Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LanguageMessages.Message.AN0804912), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Error);
            }

            // Returns true whenever the edits complete, whether or not anything changed.
            return true;
        }

        /// <summary>
        /// 部品情報を部品が存在する場合、事前に取り込みます。
        /// </summary>
        /// <param name="parts_info">部品情報</param>
        /// <param name="setting_dialog">取り込み設定ダイアログ</param>
        /// <param name="subtype">検索タイプ</param>
        private void PreCheckInitPlaceParts(List<PartInfo> parts_info, Interface.UI.Dialog.IImportNetlistDialog setting_dialog, Parts.Header.SubTypes subtype)
        {
            // Collects the parts that still need a library search; parts resolved from an earlier
            // run skip the search.
            List<PartInfo> tmp = new List<PartInfo>();

            foreach (var parts_infomation in parts_info)
            {
                string component_name = parts_infomation.ComponentName;
                string instance_name = parts_infomation.Reference;
                string value = parts_infomation.Value;


                // J$ references are not parts; PreCheckNetlist turns their nets into dummy
                // bundles.
                if (instance_name.StartsWith("J$")) continue;

                #region 追加した部品の変更対応
                //部品名が既に取り込まれていたら
                if (instances_map.ContainsKey(component_name))
                {
                    //実体作られていたら
                    if (imported_footprints_map.ContainsKey(instance_name))
                    {
                        // The reference already has a footprint, so this row is reported as a
                        // duplicate and not remapped.
                        dup_new_rename.Add(new Pair<string, string>(instance_name, component_name));
                        continue;
                    }
                    // Reuses the library ID already found for this component name, without loading
                    // the footprint again.
                    imported_footprints_map[instance_name] = instances_map[component_name];
                    attr_value_map[instance_name] = value;
                    continue;
                }
                #endregion

                tmp.Add(parts_infomation);
            }

            // SearchDB;
            string local_root = setting_dialog.IsLocalDBTarget ? setting_dialog.CompPathLocalID : string.Empty;
            string master_root = setting_dialog.IsMasterDBTarget ? setting_dialog.CompPathMasterID : string.Empty;
            // SearchDB yields one tuple per input name, duplicates included. Grouping by part name
            // and keeping the last tuple leaves one entry per component name, and names with no
            // search result get no entry.
            var results = SearchDB(tmp.Select(x => x.ComponentName), subtype, setting_dialog.IsUseLibraryCaches, local_root, master_root)
                .GroupBy(p => p.Value.Item4)
                .ToDictionary(p => p.Key, p => p.Last());

            foreach (var parts_infomation in tmp)
            {
                string component_name = parts_infomation.ComponentName;
                string instance_name = parts_infomation.Reference;
                string value = parts_infomation.Value;

                // At returns no value for names missing from the dictionary, so result?.Item1 is
                // null for both a missing name and an empty result list.
                var result = results.At(parts_infomation.ComponentName);
                if (result?.Item1 is null)
                {
                    not_found_partsname.Add(new Pair<string, string>(instance_name, component_name));
                    continue;
                }

                var lst = result.Value.Item1;
                var io = result.Value.Item3;

                // Item2 is the hit count; zero or several hits (for example 2 for a name found in
                // both roots) need a manual choice and are reported rather than guessed.
                if (result.Value.Item2 != 1)
                {
                    not_select_partsname.Add(new Pair<string, string>(instance_name, component_name));
                    continue;
                }
                // The first SearchResult.Object is taken; with exactly one hit this is the matched
                // object, provided the list contains one of that type.
                var search_result = lst.OfType<SearchResult.Object>().First();

                if (setting_dialog.IsPlaceComp)
                {
                    // When placing components the part must load as a Library so its footprint
                    // assignment can be validated; any other type counts as not found.
                    var library = Parts.At(search_result.GetIOHeader(io).Path, io) as Renrano.Data.Web.Library;
                    if (library is null)
                    {
                        not_found_partsname.Add(new Pair<string, string>(instance_name, component_name));
                        continue;
                    }

                    // The third argument is true when bottom footprints are disabled in the board
                    // settings; every validation message becomes its own error row for this
                    // reference.
                    var validation = new ValidationFootprintAssignCommand().CheckAssignIncludingLoad(null, library, !this.pcb.Environment.PCBLibrarySetting.EnableBottomFootprint);
                    if (!validation.Result)
                    {
                        exception_partsname.AddRange(validation.GetErrorMessages(true).Select(message => new Pair<string, string, string>(instance_name, component_name, message)));
                        continue;
                    }
                }

                // Loads the footprint that will be cloned for placement, honouring the
                // approved-or-latest choice.
                FootPrint fp = FixFpNameAndBottomSetting(search_result, io, setting_dialog.IsSelectedApprovedLatest);

                if (fp is null)
                {
                    not_found_partsname.Add(new Pair<string, string>(instance_name, component_name));
                    continue;
                }

                if (!setting_dialog.IsPlaceComp)
                {
                    // When not placing components, the footprint is assigned as its own top
                    // footprint and made active, with the bottom side left at its current active
                    // path.
                    fp.TopFootprints.AssignFootprint(Exception_.PathToPath(fp.Path));
                    fp.SetActiveFootprintPath(Exception_.PathToPath(fp.Path), fp.BottomFootprints.GetActivePath());
                }

                // Gives the Reference attribute the display setting of the board's mode for this
                // item type.
                fp.SetAttributeSetting(DefinitionedAttribute.Reference.ToString(), pcb.Environment.GetModeSetting(fp.ItemType));

                // instances_map is keyed by component name while the other maps are keyed by
                // reference; footprint_map keeps one template per library ID, and a later part
                // with the same ID replaces it.
                instances_map[component_name] = search_result.ID;
                imported_footprints_map[instance_name] = search_result.ID;
                attr_value_map[instance_name] = value;
                footprint_map[search_result.ID] = fp;
            }
        }


        /// <summary>
        /// ネットリストを事前にチェックします。
        /// </summary>
        /// <param name="nets_list"></param>
        /// <param name="setting_dialog"></param>
        private void PreCheckNetlist(Netlist nets_list, Interface.UI.Dialog.IImportNetlistDialog setting_dialog)
        {
            // Holds every non-J$ reference that appears on any net.
            HashSet<string> refset = new HashSet<string>();

            // ToNetChunk groups pins by net name; each pin knows its parent reference and its pin
            // number.
            var net_chunk = nets_list.ToNetChunk();

            foreach (var netname in net_chunk.Keys)
            {
                foreach (var pin in net_chunk[netname])
                {
                    string ref_name = pin.Parent.Reference;
                    string pin_no = pin.No;

                    if (ref_name.StartsWith("J$"))
                    {
                        if (!dummy_net_bundle_map.ContainsKey(ref_name))
                        {
                            // A J$ reference seen on several nets collects all of those net names
                            // in one set.
                            dummy_net_bundle_map[ref_name] = new HashSet<string>();
                        }
                        dummy_net_bundle_map[ref_name].Add(netname);
                        continue;
                    }
                    // The indexer is used without a ContainsKey check, unlike dummy_net_bundle_map
                    // above.
                    nets_map[netname].Add(new Pair<string, string>(ref_name, pin_no));
                    refset.Add(ref_name);
                }
            }

            #region 合致の探し
            // With automatic placement, references are matched against the imported footprints;
            // otherwise they are matched against footprints already on the board.
            if (setting_dialog.IsCompAutomaticPlacement)
            {
                foreach (string ref_name in refset)
                {
                    if (!imported_footprints_map.ContainsKey(ref_name))
                    {
                        // An unmapped reference is also reported by the lookup below, whose empty
                        // ID skips the pad check.
                        unmapped_refname.Add(new Pair<string, string>(ref_name, null));
                    }


                    string fpid = imported_footprints_map.At(ref_name);
                    if (!fpid.IsEmpty())
                    {
                        FootPrint fp = footprint_map[fpid];
                        // Every pin of this reference on any net must be a pad number of its
                        // footprint. For example, net GND holding (R1, "3") against pads {"1","2"}
                        // adds "R1, PinNo 3".
                        List<string> fp_pin_no = fp.GetPadNumbers();
                        foreach (List<Pair<string, string>> lst in nets_map.Values)
                        {
                            foreach (Pair<string, string> pairpin in lst)
                            {
                                if (pairpin.Type1 == ref_name && !fp_pin_no.Contains(pairpin.Type2))
                                {
                                    nonplace_refname.Add(new Pair<string, string>(string.Format("{0}, PinNo {1}", ref_name, pairpin.Type2), fp.Name));
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                Dictionary<string, FootPrint> dic = new Dictionary<string, FootPrint>();
                // Builds a reference-to-footprint map from the board's symbol IDs; when a
                // reference repeats, the last footprint read wins.
                foreach (FootPrint fp in pcb.DataManager.Objects.For<FootPrint>(pcb.DataManager.Objects.SymbolIDs))
                {
                    dic[fp.Reference] = fp;
                }

                // References in the netlist with no footprint on the board are unmapped.
                foreach (string name in refset.Except(dic.Keys))
                {
                    unmapped_refname.Add(new Pair<string, string>(name, null));
                }

                // Each reference present on both sides gets the same pad-number check as in the
                // automatic branch.
                foreach (string name in refset.Intersect(dic.Keys))
                {
                    FootPrint fp = dic[name];
                    List<string> fp_pin_no = fp.GetPadNumbers();
                    foreach (List<Pair<string, string>> lst in nets_map.Values)
                    {
                        foreach (Pair<string, string> pairpin in lst)
                        {
                            if (pairpin.Type1 == name && !fp_pin_no.Contains(pairpin.Type2))
                            {
                                nonplace_refname.Add(new Pair<string, string>(string.Format("{0}, PinNo {1}", name, pairpin.Type2), fp.Name));
                            }
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// 確認ダイアログの生成
        /// </summary>
        /// <param name="setting_dialog"></param>
        private void ShowErrorDialog(Interface.UI.Dialog.IImportNetlistDialog setting_dialog)
        {
            // Lists every pre-check error in one modal dialog; the four columns hold the category,
            // the reference, the component or footprint, and the message.
            using (var messageDialog = Renrano.Interface.RenranoModule.UIDialog.CreateMessageListDialog())
            {
                messageDialog.TopMessage = LanguageMessages.GetResource(LanguageMessages.Message.AN0804612);
                messageDialog.ResetColumns();
                messageDialog.AddColumn(LanguageMessages.GetResource(StringTable.GetString(80033)), double.NaN);
                messageDialog.AddColumn(LanguageMessages.GetResource(StringTable.GetString(80042)), double.NaN);
                messageDialog.AddColumn(LanguageMessages.GetResource(StringTable.GetString(80016)), double.NaN);
                messageDialog.AddColumn(LanguageMessages.GetResource(StringTable.GetString(80025)), double.NaN);

                foreach (var error in not_found_partsname)
                {
                    // Not-found and not-selected rows share the category text and differ only in
                    // their final message.
                    messageDialog.AddMessage(MessageCaptionType.Error, Renrano_.Message(LanguageMessages.String.AN0804776), error.Type1, error.Type2, Renrano_.Message(LanguageMessages.Message.AN0804870));
                }

                foreach (var error in not_select_partsname)
                {
                    messageDialog.AddMessage(MessageCaptionType.Error, Renrano_.Message(LanguageMessages.String.AN0804776), error.Type1, error.Type2, Renrano_.Message(LanguageMessages.Message.AN0804868));
                }

                foreach (var error in exception_partsname)
                {
                    messageDialog.AddMessage(MessageCaptionType.Error, Renrano_.Message(LanguageMessages.String.AN0804750), error.Type1, error.Type2, error.Type3);
                }

                foreach (var error in dup_new_rename)
                {
                    messageDialog.AddMessage(MessageCaptionType.Error, Renrano_.Message(LanguageMessages.String.AN0804765), error.Type1, error.Type2, Renrano_.Message(LanguageMessages.Message.AN0804872));
                }

                foreach (var error in unmapped_refname)
                {
                    // The message for an unmapped reference depends on whether footprints were
                    // looked for among the imported parts or on the board.
                    messageDialog.AddMessage(MessageCaptionType.Error, Renrano_.Message(LanguageMessages.String.AN0804765), error.Type1, error.Type2, setting_dialog.IsCompAutomaticPlacement ? Renrano_.Message(LanguageMessages.Message.AN0804873) : Renrano_.Message(LanguageMessages.Message.AN0804874));
                }

                foreach (var error in nonplace_refname)
                {
                    messageDialog.AddMessage(MessageCaptionType.Error, Renrano_.Message(LanguageMessages.String.AN0804806), error.Type1, error.Type2, Renrano_.Message(LanguageMessages.Message.AN0804871));
                }

                messageDialog.ShowDialog();
            }
        }


        /// <summary>
        /// Applies the footprint changes: adds missing references, deletes or keeps unused ones,
        /// swaps changed footprints, and writes values, each step reporting to its own progress
        /// range.
        /// </summary>
        private void StartInitPlaceParts(Interface.UI.Dialog.IImportNetlistDialog setting_dialog, ProgressNavigator.IClient client)
        {
            // Collects the reference of every footprint on the board, so the references already
            // present can be subtracted later.
            List<string> null_references = new List<string>();

            foreach (FootPrint fp in this.pcb.DataManager.Objects.FootPrints.OfType<FootPrint>())
            {
                string ref_name = fp.Reference;
                null_references.Add(ref_name);

                string imported_footprint_id = imported_footprints_map.At(ref_name);
                if (imported_footprint_id.IsEmpty())
                {
                    // A board footprint with no imported reference is a deletion candidate only
                    // when its SharedFootPrintType is FootPrint.
                    if (fp.SharedFootPrintType == FootPrintType.FootPrint) delete_new_footprint_list.Add(fp);
                }
                else
                {
                    if (setting_dialog.IsKeepShapeAndAttributeText)
                    {
                        // The current library ID is built from LibraryPath, or from Path when that
                        // is null, plus the name; the footprint is replaced only when this ID
                        // differs from the imported one.
                        string current_id = Parts.Header.Create(fp.LibraryPath ?? fp.Path, fp.Name).ID;
                        if (current_id != imported_footprint_id) mapped_footprint_list.Add(fp);
                    }
                    else mapped_footprint_list.Add(fp);
                }
            }

            // New references are the imported ones not on the board, in the key order of
            // imported_footprints_map.
            new_refname.AddRange(imported_footprints_map.Keys.Except(null_references));

            using (var subclient = client.CreateSubNavigator(0.4, new_refname.Count))
            {
                foreach (string ref_name in new_refname)
                {
                    subclient.IncStep(1);
                    string imported_footprint_id = imported_footprints_map.At(ref_name);
                    // A reference in new_refname has an ID by construction, so an empty ID throws
                    // and the catch in Execute undoes the import.
                    if (imported_footprint_id.IsEmpty()) throw new Exception(String_.F("フットプリントIDが見つかりません。:{0}", ref_name));

                    // Each placement clones the shared template, so two references with the same
                    // library ID get separate objects.
                    FootPrint fp = footprint_map[imported_footprint_id].Clone(true) as FootPrint;
                    fp.SharedReference = ref_name;
                    fp.BeginMemorizing(pcb, pcb.History);   //Memorialize this object for Cache in same set with Fixing.

                    // Fix object
                    int id = FixTempObjectsCommand.Instance.FixObject(pcb, -1, fp, false, true);
                    new_parts_set.Add(id);

                    copied_footprint_list.Add(new Pair<string, string>(ref_name, fp.Name));
                }
            }

            using (var subclient = client.CreateSubNavigator(0.5, delete_new_footprint_list.Count))
            {
                // When unused parts are kept, the list is emptied so ShowResultDialog reports no
                // deletions.
                if (setting_dialog.IsDeleteUnuseComp)
                {
                    foreach (FootPrint del_item in delete_new_footprint_list)
                    {
                        subclient.IncStep(1);
                        this.pcb.CommandManager.Commands.DeleteObject.Exucecute(del_item.ID);
                    }
                }
                else delete_new_footprint_list.Clear();
            }

            using (var subclient = client.CreateSubNavigator(0.6, mapped_footprint_list.Count))
            {
                foreach (var mapped_fp in mapped_footprint_list)
                {
                    subclient.IncStep(1);
                    string id = imported_footprints_map.At(mapped_fp.Reference);
                    if (id.IsEmpty()) throw new Exception(String_.F("フットプリントIDが見つかりません。:{0}", mapped_fp.Reference));

                    FootPrint new_fp = null;
                    bool flag = false;
                    if (setting_dialog.IsKeepShapeAndAttributeText)
                    {
                        // With shape and text kept, the same object is reused if its path ID
                        // already matches; otherwise, and always when not keeping, a fresh clone
                        // replaces it.
                        if (Parts.Header.Path2ID(mapped_fp.LibraryPath ?? mapped_fp.Path) == id) new_fp = mapped_fp;
                        else
                        {
                            new_fp = footprint_map[id].Clone() as FootPrint;
                            flag = true;
                        }
                    }
                    else
                    {
                        new_fp = footprint_map[id].Clone() as FootPrint;
                        flag = true;
                    }

                    if (flag)
                    {
                        // Recorded as "reference, oldName -> newName" for the result dialog.
                        footprint_changed_list.Add(new Pair<string, string>(mapped_fp.Reference, string.Format("{0} -> {1}", mapped_fp.Name, new_fp.Name)));

                        // The replacement takes over the identity and placement of the old
                        // footprint: its instance ID, reference, position, side, flags and
                        // attributes.
                        new_fp.LibraryInstanceID = mapped_fp.LibraryInstanceID;
                        new_fp.SharedReference = mapped_fp.Reference;
                        new_fp.SharedPointX = mapped_fp.SharedPointX;
                        new_fp.SharedPointY = mapped_fp.SharedPointY;
                        // Rotates by the angle difference so that the final angle equals the old
                        // one; for example, old 90 and new 0 rotates by 90.
                        new_fp.Rotate(new_fp.CenterPoint(), mapped_fp.SharedAngle - new_fp.SharedAngle);
                        new_fp.SetPlaceLayer(mapped_fp.SharedLayer);
                        new_fp.IsExportNetlist = mapped_fp.IsExportNetlist;
                        new_fp.IsExportBom = mapped_fp.IsExportBom;
                        new_fp.IsUnAnnotateReference = mapped_fp.IsUnAnnotateReference;
                        new_fp.IsLocked = mapped_fp.IsLocked;
                        new_fp.VisibleSilk = mapped_fp.VisibleSilk;

                        new_fp.CopySharedInnerAttributesFrom(mapped_fp);
                        new_fp.CopyAttributesVisibleFrom(mapped_fp);
                        new_fp.CopyAttributesValueFrom(mapped_fp);
                    }

                    // Carries the pad-to-net assignments of the old footprint over to the new one,
                    // so the nets survive the swap.
                    Dictionary<string, string> test = mapped_fp.ExtractNetlist();
                    new_fp.ImportNetlist(test);

                    IDisposable section = null;
                    // The library cache is forced to update only for footprints outside a qproj
                    // path; using a null resource is allowed in C# and does nothing.
                    if (!Parts.Header.IsQprojPath(new_fp.Path)) section = Parts.ForceUpdateLibraryCache.CreateSection_Change(true);
                    using (section)
                    {
                        // Fix object
                        FixTempObjectsCommand.Instance.FixObject(pcb, -1, new_fp);
                    }
                    // The old object is removed by ID after the new one has been fixed.
                    this.pcb.CommandManager.Commands.DeleteObjects.Exucecute(false, false, mapped_fp.ID);
                }
            }

            if (setting_dialog.IsSetValue)
            {
                // Runs after placement and swaps, so new and replaced footprints are included.
                foreach (FootPrint fp in this.pcb.DataManager.Objects.FootPrints.OfType<FootPrint>())
                {
                    value_target_footprint_list.Add(fp);
                }

                using (var subclient = client.CreateSubNavigator(0.7, value_target_footprint_list.Count))
                {
                    foreach (FootPrint fp in value_target_footprint_list)
                    {
                        if (attr_value_map.ContainsKey(fp.Reference))
                        {
                            fp.BeginMemorizing(pcb, pcb.History);
                            var attribute = fp.GetSymbolHasAttribute(DefinitionedAttribute.Value);

                            // Without component placement a missing Value attribute is created;
                            // with placement a footprint lacking it is skipped.
                            if (!setting_dialog.IsPlaceComp && attribute == null)
                            {
                                attribute = fp.SetSymbolHasAttribute(DefinitionedAttribute.Value, false);
                            }

                            if (attribute != null)
                            {
                                // An empty value on either side is compared as the StringTable
                                // 79909 text, so empty-to-empty is no change, while empty-to-"10k"
                                // is reported with that text as the old value.
                                string before_value = attribute.Value.IsEmpty() ? StringTable.GetString(79909) : attribute.Value;
                                string after_value = attr_value_map.At(fp.Reference).IsEmpty() ? StringTable.GetString(79909) : attr_value_map.At(fp.Reference);
                                if (!before_value.Equals(after_value))
                                {
                                    changed_attribute_list.Add(new Pair<string, string>(fp.Reference, String_.F("({0} -> {1})", before_value, after_value)));
                                    // The raw imported value is written, so an empty value in the
                                    // import clears the attribute.
                                    attribute.Value = attr_value_map.At(fp.Reference);
                                }
                            }

                        }
                    }
                }
            }
        }


        /// <summary>
        /// Deletes the net objects for each net name collected in deleted_netname_set; this is
        /// called only when IsDeleteUnnecessaryRoute is set.
        /// </summary>
        private void PostCheckDeleteUnneccesaryRoutes()
        {
            foreach (string netname_should_delete in deleted_netname_set)
            {
                this.pcb.CommandManager.Commands.DeleteNetObjects.Exucecute(netname_should_delete);
            }
        }

        /// <summary>
        /// Rebuilds the dummy connections from scratch, deleting every existing connection point
        /// first so that none from an earlier import remain.
        /// </summary>
        private void PreCheckDummyNetConnections()
        {
            this.pcb.CommandManager.Commands.DeleteObjects.Exucecute(false, this.pcb.DataManager.Objects.ConnectionPointIDs.ToArray());

            foreach (HashSet<string> partner_netnames in dummy_net_bundle_map.Values)
            {
                // Adds one connection point at (0,0) for each J$ bundle, then gives it all the
                // bundle's net names through LastAddedID, which must be read right after the add.
                this.pcb.CommandManager.Commands.AddConnectionPoint.Exucecute(0, 0, 1);
                this.pcb.CommandManager.Commands.AddNetNames.Exucecute(this.pcb.DataManager.Objects.LastAddedID, partner_netnames.ToArray());
            }
        }

        /// <summary>
        /// 新規に配置した部品を整列します。
        /// </summary>
        private void AlignPlacedParts()
        {
            // Returns early when nothing new was placed.
            if (!new_parts_set.Any()) return;

            // The temp selection is cleared and filled with only the new parts, because
            // AlignFootPrints works on it.
            this.pcb.TempDataManager.Clear(true);
            foreach (int id in new_parts_set)
            {
                // IDs whose objects are no longer on the board are skipped.
                if (this.pcb.DataManager.Objects.ContainsKey(id))
                {
                    this.pcb.TempDataManager.AddHandle(this.pcb.DataManager.Objects[id]);
                }
            }

            var config = AbstractConfig.AlignFootPrintDialogConfig;
            // Uses the saved alignment dialog settings: alignment type, column index and classify
            // flag.
            this.pcb.CommandManager.Commands.AlignFootPrints.Exucecute(String_.ToAlignType(config.Align), config.ColIndex, config.IsClassify, true);
        }

        /// <summary>
        /// Applies the differences between the board netlist and the imported one to pad net names;
        /// no via objects are created here.
        /// </summary>
        private void StartInitPlaceVias(Netlist nets_list, Netlist cur_netlist, ProgressNavigator.IClient client)
        {
            // Compares the board netlist with the imported one and returns one difference object
            // per change: a whole-net rename, or an added, deleted or changed pin.
            List<CompareDifference.AbstractNetlistDifference> differences = new CompareDifference.CompareDifference().CompareNet(cur_netlist, nets_list, false);


            // Net name to object IDs, taken before any change so that whole-net renames act on the
            // original membership.
            Dictionary<string, List<int>> net_obj_map = new Dictionary<string, List<int>>();
            foreach (var netobj in this.pcb.DataManager.DataDictionary.NetObjects)
            {
                if (!net_obj_map.ContainsKey(netobj.Key)) net_obj_map[netobj.Key] = new List<int>();
                foreach (var obj in netobj.Value)
                {
                    net_obj_map[netobj.Key].Add(obj.ID);
                }
            }

            using (var subclient = client.CreateSubNavigator(0.8, differences.Count))
            {
                foreach (CompareDifference.AbstractNetlistDifference difference in differences)
                {
                    subclient.IncStep(1);

                    // A whole-net rename moves every object on the old net at once and is reported
                    // with a null reference.
                    if (difference is CompareDifference.ChangeWholeNetName)
                    {
                        CompareDifference.ChangeWholeNetName item = difference as CompareDifference.ChangeWholeNetName;
                        ChangeWholeNetname(net_obj_map, item.FromNetName, item.ToNetName);
                        changed_wholenetname_list.Add(new Pair<string, string>(null, string.Format("{0} -> {1}", item.FromNetName, item.ToNetName)));
                    }
                    else if (difference is CompareDifference.AddPinNetName)
                    {
                        CompareDifference.AddPinNetName item = difference as CompareDifference.AddPinNetName;
                        // Pins are found through the library instance ID of their footprint, not
                        // through its reference.
                        var fp = this.pcb.DataManager.Objects.FindObjectByLibraryInstanceID(item.InstanceID) as FootPrint;
                        if (fp is null)
                        {
                            // A missing footprint is skipped when its reference starts with "SL";
                            // any other reference throws, and Execute undoes the import.
                            if (!difference.TargetRef.StartsWith("SL"))
                            {
                                throw new Exception(String_.F("フットプリントを見つけることができませんでした: {0}", item.TargetRef));
                            }
                        }
                        else
                        {
                            var padstack = fp.GetPadStack(item.PinNo);
                            this.pcb.CommandManager.Commands.SetNetName.Exucecute(padstack.ID, item.NetName);
                            added_netname_list.Add(new Pair<string, string>(item.TargetRef, string.Format("{0}", item.NetName)));
                        }
                    }
                    else if (difference is CompareDifference.DeletePinNetName)
                    {
                        CompareDifference.DeletePinNetName item = difference as CompareDifference.DeletePinNetName;

                        var fp = this.pcb.DataManager.Objects.FindObjectByLibraryInstanceID(item.InstanceID) as FootPrint;
                        if (fp is null)
                        {
                            if (!difference.TargetRef.StartsWith("SL"))
                            {
                                throw new Exception(String_.F("フットプリントを見つけることができませんでした:{0}", item.TargetRef));
                            }
                        }
                        else
                        {
                            var padstack = fp.GetPadStack(item.PinNo);

                            // Clearing the pad net name also queues the old name for route
                            // deletion when IsDeleteUnnecessaryRoute is on.
                            this.pcb.CommandManager.Commands.SetNetName.Exucecute(padstack.ID, string.Empty);
                            deleted_netname_set.Add(item.NetName);
                            deleted_netname_list.Add(new Pair<string, string>(item.TargetRef, string.Format("{0}", item.NetName)));
                        }
                    }
                    else if (difference is CompareDifference.ChangePinNetName)
                    {
                        CompareDifference.ChangePinNetName item = difference as CompareDifference.ChangePinNetName;

                        var fp = this.pcb.DataManager.Objects.FindObjectByLibraryInstanceID(item.InstanceID) as FootPrint;


                        if (fp is null)
                        {
                            if (!difference.TargetRef.StartsWith("SL"))
                            {
                                throw new Exception(String_.F("フットプリントを見つけることができませんでした:{0}", item.TargetRef));
                            }
                        }
                        else
                        {
                            var padstack = fp.GetPadStack(item.PinNo);

                            // The pad moves to the new net; the row records "from -> to" under the
                            // pin's reference.
                            this.pcb.CommandManager.Commands.SetNetName.Exucecute(padstack.ID, item.ToNetName);
                            changed_netname_list.Add(new Pair<string, string>(item.TargetRef, string.Format("{0} -> {1}", item.FromNetName, item.ToNetName)));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 確認ダイアログの生成
        /// </summary>
        private void ShowResultDialog()
        {
            // Summarises every change made, then adds a warning for each net left on the board
            // with exactly one pin.
            using (var messageDialog = Renrano.Interface.RenranoModule.UIDialog.CreateMessageListDialog())
            {
                messageDialog.TopMessage = LanguageMessages.GetResource(LanguageMessages.Message.AN0804610);
                messageDialog.ResetColumns();
                messageDialog.AddColumn(LanguageMessages.GetResource(StringTable.GetString(80855)), double.NaN);
                messageDialog.AddColumn(LanguageMessages.GetResource(StringTable.GetString(80848)), double.NaN);
                messageDialog.AddColumn(LanguageMessages.GetResource(StringTable.GetString(80838)), double.NaN);

                // Each list maps to its own category text: copied, changed, deleted, value,
                // whole-net rename, added, changed and deleted pins.
                foreach (var error in copied_footprint_list)
                {
                    messageDialog.AddMessage(MessageCaptionType.Information, Renrano_.Message(LanguageMessages.String.AN0804810), error.Type1, error.Type2);
                }

                foreach (var warn in footprint_changed_list)
                {
                    messageDialog.AddMessage(MessageCaptionType.Information, Renrano_.Message(LanguageMessages.String.AN0804811), warn.Type1, warn.Type2);
                }

                foreach (var warn in delete_new_footprint_list)
                {
                    // Deleted rows read the reference and name from the footprint objects
                    // themselves.
                    messageDialog.AddMessage(MessageCaptionType.Information, Renrano_.Message(LanguageMessages.String.AN0804813), warn.SharedReference, warn.Name);
                }

                foreach (var warn in changed_attribute_list)
                {
                    messageDialog.AddMessage(MessageCaptionType.Information, Renrano_.Message(LanguageMessages.String.AN0804779), warn.Type1, warn.Type2);
                }

                foreach (var warn in changed_wholenetname_list)
                {
                    messageDialog.AddMessage(MessageCaptionType.Information, Renrano_.Message(LanguageMessages.String.AN0804770), warn.Type1, warn.Type2);
                }

                foreach (var warn in added_netname_list)
                {
                    messageDialog.AddMessage(MessageCaptionType.Information, Renrano_.Message(LanguageMessages.String.AN0804761), warn.Type1, warn.Type2);
                }

                foreach (var warn in changed_netname_list)
                {
                    messageDialog.AddMessage(MessageCaptionType.Information, Renrano_.Message(LanguageMessages.String.AN0804768), warn.Type1, warn.Type2);
                }

                foreach (var warn in deleted_netname_list)
                {
                    messageDialog.AddMessage(MessageCaptionType.Information, Renrano_.Message(LanguageMessages.String.AN0804777), warn.Type1, warn.Type2);
                }

                var failedItems = new List<FailedToECOItem>();
                // Reads the finished board again; failedItems is not shown here.
                var curnet = Netlist.FromPCB(this.pcb, failedItems);
                // Reads as "curnet is not null".
                if (curnet is null == false)
                {
                    foreach (var netpair in curnet.ToNetChunk())
                    {
                        // A net with a single pin connects to nothing else.
                        if (netpair.Value.Count() == 1)
                        {
                            messageDialog.AddMessage(MessageCaptionType.Warning, Renrano_.Message(LanguageMessages.String.AN0804773), string.Empty, netpair.Key);
                        }
                    }
                }

                messageDialog.ShowDialog();
            }
        }

        /// <summary>
        /// 名前からコンポーネント・DBを検索します。
        /// </summary>
        /// <param name="part_names">（ネットリスト中の）パーツ名</param>
        /// <param name="subtype">検索タイプ</param>
        /// <returns>見つかったパーツ名ごとの（検索結果、ヒット数、IO、パーツ名）</returns>
        private IEnumerable<(List<SearchResult> Results, int HitCount, Renrano.Data.Interface.IPartsIO IO, string PartName)?> SearchDB(IEnumerable<string> part_names, Parts.Header.SubTypes subtype, bool is_used_cache, string local_root, string master_root)
        {
            // Runs one search for all names under the chosen roots and cache setting; this is an
            // iterator, so nothing runs until the caller enumerates it, which the GroupBy in
            // PreCheckInitPlaceParts does at once.
            var search = new SearchForNameFromIO(part_names, subtype)
            {
                IsUseLibraryCache = is_used_cache,
                LocalDirPath = local_root,
                MasterDirPath = master_root
            };

            search.DoSearch();
            // Yields in input order, repeating duplicates and skipping names without a result, so
            // those names are reported as not found.
            foreach (var part_name in part_names)
            {
                var result = search.At(part_name);
                if (result == null)
                {
                    continue;
                }
                yield return (result.Results, result.HitCount, result.IO, part_name);
            }
        }

        /// <summary>
        /// コマンドを送ります。
        /// Nest回避用
        /// </summary>
        /// <param name="command">コマンドID</param>
        private void Send(string command) => this.pcb.CommandManager.Send(command);

        /// <summary>
        /// 配置用のFootPrintオブジェクトを読み込みます。
        /// </summary>
        /// <param name="obj">データベースにあるオブジェクト</param>
        /// <param name="io"></param>
        /// <param name="is_select_approved_latest"></param>
        /// <returns>読み込んだフットプリント</returns>
        private FootPrint FixFpNameAndBottomSetting(SearchResult.Object obj, Renrano.Data.Interface.IPartsIO io, bool is_select_approved_latest)
        {
            // Loads a placeable footprint for a search hit: for a Ccm object it first opens a
            // section that picks the approved-latest or latest revision.
            Parts.Header header = obj.GetIOHeader(io);
            IDisposable dummy = null;
            // The revision section is used only when Ccm2 IO is on, the hit is a CcmObject and
            // unapproved objects are allowed; otherwise dummy stays null and the using does
            // nothing.
            if (Parts.UseCcm2IO && obj is SearchResult.CcmObject && PartsCcm2IO.AllowUseUnApprovedObject())
            {
                if(is_select_approved_latest)
                {
                    dummy = PartsCcm2IO.CreateSectionUseApprovedLatest();
                }
                else
                {
                    dummy = PartsCcm2IO.CreateSectionUseLatest();
                }
            }
            using (dummy)
            {
                // The last argument is true when bottom footprints are disabled; the result is
                // null when the loaded object is not a FootPrint, and the caller reports that as
                // not found.
                return Parts.LoadPcbBodyToPlace(header.Path, null, io, true, true, !pcb.Environment.PCBLibrarySetting.EnableBottomFootprint) as FootPrint;
            }
        }

        /// <summary>
        /// ネット名を一括で変更します。
        /// </summary>
        /// <param name="net_obj_map"></param>
        /// <param name="fromnet"></param>
        /// <param name="tonet"></param>
        private void ChangeWholeNetname(Dictionary<string, List<int>> net_obj_map, string fromnet, string tonet)
        {
            // Builds one SetNetName command string per object on the old net and sends them all
            // inside one multi-entry section.
            using (this.pcb.CreateSection_SheetMultiEntryCommand())
            {
                List<string> coms = new List<string>();
                foreach (int id in net_obj_map[fromnet])
                {
                    coms.Add(this.pcb.CommandManager.Commands.SetNetName.GetCommandString(id, tonet));
                }
                coms.ForEach(Send);

                // Both names are queued for net-name recalculation, since objects left one net and
                // joined the other.
                this.pcb.NetMap.RecalcNetName.Add(fromnet);
                this.pcb.NetMap.RecalcNetName.Add(tonet);
            }
        }

        #endregion
    }
}
