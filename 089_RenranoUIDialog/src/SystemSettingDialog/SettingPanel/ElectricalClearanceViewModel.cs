/*
 * Edits the electrical clearance rule's per-pair-of-classes assignments alongside the net-class
 * assignments that the base view model manages. The constructor copies each of the rule's
 * DifferentClassAssign entries into an observable list, and any item property change is reported
 * as a change of DifferentClassAssigns. The class rename, setting rename and default-reset
 * overrides each repeat the base work over this second list. They collect matching assignments and
 * area settings from both lists first, then rewrite their setting or class names, then rebuild
 * both lists so bound views refresh.
 */
using Renrano.Data.PCB;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Dialog.SystemSettingDialog.SettingPanel
{
    /// <summary>
    /// NetClassRuleCommonViewModelã®å®Ÿè£…ã‚’æä¾›
    /// </summary>
    public class ElectricalClearanceViewModel
        : NetClassRuleCommonViewModel
    {
        /// <summary>
        /// Backing list of the dialog's working copies of the rule's different-class assignments,
        /// filled in the constructor.
        /// </summary>
        private PropertyChangedObservableCollection<ElectricalClearanceRuleDifferentClassAssign> differentClassAssigns;

        public PropertyChangedObservableCollection<ElectricalClearanceRuleDifferentClassAssign> DifferentClassAssigns
        {
            get => differentClassAssigns;
            // Replaces the list without raising PropertyChanged and without moving the
            // ItemPropertyChanged subscription made in the constructor to the new list.
            set
            {
                differentClassAssigns = value;
            }
        }
        public ElectricalClearanceViewModel(PCBEnvironment env, ElectricalClearanceRule rule)
            : base(env, rule)
        {
            // 
            // DifferentClassAssignsã®åˆæœŸåŒ–
            // 
            DifferentClassAssigns
                = new PropertyChangedObservableCollection<ElectricalClearanceRuleDifferentClassAssign>();

            // Each entry is the result of DeepClone_Extend cast with as, so the view model holds
            // these objects rather than the rule's own entries; a clone that is not an
            // ElectricalClearanceRuleDifferentClassAssign is stored as null.
            foreach (var assign in rule.DifferentClassAssign)
            {
                DifferentClassAssigns.Add(assign.DeepClone_Extend() as ElectricalClearanceRuleDifferentClassAssign);
            }

            // Subscribed after the initial fill, so the adds above do not go through this handler.
            DifferentClassAssigns.ItemPropertyChanged += DifferentClassAssigns_ItemPropertyChanged;
            AddEventlisner();
        }

        /// <summary>
        /// Turns a change inside any single assignment into a change of the whole
        /// DifferentClassAssigns property, so bindings on the list re-read it; value and
        /// propertyName are not used.
        /// </summary>
        private void DifferentClassAssigns_ItemPropertyChanged(ElectricalClearanceRuleDifferentClassAssign value, string propertyName)
        {
            OnPropertyChanged(nameof(DifferentClassAssigns));
        }

        private void AddEventlisner()
        {
        }

        /// <summary>
        /// The base class handles its own assignments first; this part then renames the class in
        /// both slots of every pair. A pair ("GND","GND") renamed from "GND" to "PWR" becomes
        /// ("PWR","PWR"), because the two checks are independent.
        /// </summary>
        public override void RenamedClass(string before, string after)
        {
            base.RenamedClass(before, after);

            // Iterates over a snapshot array, so the list itself can be changed while looping.
            foreach (var assign in DifferentClassAssigns.ToArray())
            {
                // DifferentClassè¦ç´ åãŒå¤‰æ›´å¯¾è±¡ã‚¯ãƒ©ã‚¹ã ã£ãŸã‚‰
                if (assign.ClassName1 == before)
                {
                    // æ–°ã—ã„åå‰ã«å¤‰æ›´
                    assign.ClassName1 = after;
                }
                // DifferentClassè¦ç´ åãŒå¤‰æ›´å¯¾è±¡ã‚¯ãƒ©ã‚¹ã ã£ãŸã‚‰
                if (assign.ClassName2 == before)
                {
                    // æ–°ã—ã„åå‰ã«å¤‰æ›´
                    assign.ClassName2 = after;
                }
            }

            // One change notification for the whole list after all pairs are updated.
            OnPropertyChanged(nameof(DifferentClassAssigns));
        }

        /// <summary>
        /// è¨­å®šåã®å€¤åå¤‰æ›´ã‚’é©ç”¨
        /// </summary>
        /// <param name="before">å¤‰æ›´ãƒã‚§ãƒƒã‚¯ã™ã‚‹å€¤å</param>
        /// <param name="after">å¤‰æ›´å¾Œã®å€¤å</param>
        public override void RenamedSetting(string before, string after)
        {
            //
            // DRCSettingAssignå¤‰æ›´
            //

            List<DRCSettingAssign> allDRCAssign
                = new List<DRCSettingAssign>();

            // Area settings that match are gathered from both the Assigns and the
            // DifferentClassAssigns lists into this single list.
            List<AreaSettingsAreaSetting> allAreaSettings
                = new List<AreaSettingsAreaSetting>();

            List<ElectricalClearanceRuleDifferentClassAssign> allDifferentClassAssigns
                = new List<ElectricalClearanceRuleDifferentClassAssign>();

            // ãƒªãƒãƒ¼ãƒ å…ƒã«ãƒªãƒãƒ¼ãƒ å¾Œã®è¨­å®šåãŒæŒ¿å…¥ã§ãã‚‹ä½ç½®ã‚’æ¢ã™
            var insertIndex = SettingNames.IndexOf(before);

            // before is expected to be in SettingNames, since IndexOf returns -1 otherwise. The
            // new name goes into the old name's position before the old name is removed, so
            // ["A","B","C"] renamed B to X becomes ["A","X","B","C"] and then ["A","X","C"].
            SettingNames.Insert(insertIndex, after);

            // Matches are only collected in these loops; every name is rewritten after
            // SettingNames has been updated.
            foreach (var assign in Assigns.ToArray())
            {
                if (assign.SettingName == before)
                {
                    allDRCAssign.Add(assign);
                }
                foreach (var area in assign.AreaSettings.AreaSetting)
                {
                    if (area.SettingName == before)
                    {
                        allAreaSettings.Add(area);
                    }
                }
            }

            foreach (var assign in DifferentClassAssigns.ToArray())
            {
                if (assign.SettingName == before)
                {
                    allDifferentClassAssigns.Add(assign);
                }
                foreach (var area in assign.AreaSettings.AreaSetting)
                {
                    if (area.SettingName == before)
                    {
                        allAreaSettings.Add(area);
                    }
                }
            }

            // Removes only the first occurrence of before.
            SettingNames.Remove(before);

            foreach (var area in allAreaSettings)
            {
                area.SettingName = after;
            }

            foreach (var assign in allDRCAssign)
            {
                assign.SettingName = after;
            }

            foreach (var assign in allDifferentClassAssigns)
            {
                assign.SettingName = after;
            }

            // SettingNameå¤‰æ›´æ™‚ã®ãƒ¡ãƒ¢ãƒªã‚³ãƒ”ãƒ¼å›é¿
            var tmpAssigns = Assigns.ToList();
            // The lists are cleared and refilled with the same items, which raises
            // collection-change notifications so views bound to them pick up the renamed settings.
            Assigns.Clear();
            foreach (var item in tmpAssigns)
            {
                Assigns.Add(item);
            }

            var tmp_ = DifferentClassAssigns.ToList();
            DifferentClassAssigns.Clear();
            foreach (var item in tmp_)
            {
                DifferentClassAssigns.Add(item);
            }

            // Only Assigns is announced as a property change here; DifferentClassAssigns reports
            // through its own collection events raised by the refill above.
            OnPropertyChanged(nameof(Assigns));
        }

        /// <summary>
        /// ã‚¯ãƒ©ã‚¹ã«å‰²ã‚Šå½“ã¦ã‚‰ã‚Œã¦ã„ã‚‹è¨­å®šãŒãƒªãƒãƒ¼ãƒ ã‚¹ãƒ­ãƒƒãƒˆã«ãªã„å ´åˆ
        /// ãƒ«ãƒ¼ãƒ«ã®è¨­å®šã‚’ãƒ‡ãƒ•ã‚©ãƒ«ãƒˆã«ãƒªã‚»ãƒƒãƒˆ
        /// ãƒªãƒãƒ¼ãƒ ã‚¹ãƒ­ãƒƒãƒˆã‹ã‚‰ç§»å‹•ã—ã¦ããŸã¨ãã®å›å¾©ç”¨
        /// </summary>
        public override void SetNullToDefaultSetting()
        {
            //
            // DRCSettingAssignãƒªã‚»ãƒƒãƒˆ
            //

            List<DRCSettingAssign> allDRCAssign
                = new List<DRCSettingAssign>();

            // Like RenamedSetting, this collects from both lists first and rewrites afterwards.
            List<AreaSettingsAreaSetting> allAreaSettings
                = new List<AreaSettingsAreaSetting>();

            List<ElectricalClearanceRuleDifferentClassAssign> allDifferentClassAssigns
                = new List<ElectricalClearanceRuleDifferentClassAssign>();

            // Every assignment or area whose setting is null or no longer listed in SettingNames
            // falls back to this default setting's name.
            var dsName = GetDefaultSetting().Name;

            foreach (var assign in Assigns.ToArray())
            {
                // Example: with SettingNames ["Default","Fine"], an assign naming "Coarse" or null
                // is collected, while one naming "Fine" is left alone.
                if (assign.SettingName == null || !SettingNames.Contains(assign.SettingName))
                {
                    allDRCAssign.Add(assign);
                }
                foreach (var area in assign.AreaSettings.AreaSetting)
                {
                    if (area.SettingName == null || !SettingNames.Contains(area.SettingName))
                    {
                        allAreaSettings.Add(area);
                    }
                }
            }

            foreach (var assign in DifferentClassAssigns.ToArray())
            {
                if (assign.SettingName == null || !SettingNames.Contains(assign.SettingName))
                {
                    allDifferentClassAssigns.Add(assign);
                }
                foreach (var area in assign.AreaSettings.AreaSetting)
                {
                    if (area.SettingName == null || !SettingNames.Contains(area.SettingName))
                    {
                        allAreaSettings.Add(area);
                    }
                }
            }

            foreach (var area in allAreaSettings)
            {
                area.SettingName = dsName;
            }

            foreach (var assign in allDRCAssign)
            {
                assign.SettingName = dsName;
            }

            foreach (var assign in allDifferentClassAssigns)
            {
                assign.SettingName = dsName;
            }

            // SettingNameå¤‰æ›´æ™‚ã®ãƒ¡ãƒ¢ãƒªã‚³ãƒ”ãƒ¼å›é¿
            var tmpAssigns = Assigns.ToList();
            Assigns.Clear();
            foreach (var item in tmpAssigns)
            {
                Assigns.Add(item);
            }

            var tmp_ = DifferentClassAssigns.ToList();
            // Same clear-and-refill as for Assigns, so bound views see the reset names.
            DifferentClassAssigns.Clear();
            foreach (var item in tmp_)
            {
                DifferentClassAssigns.Add(item);
            }

            OnPropertyChanged(nameof(Assigns));
        }
        /// <summary>
        /// Returns the distinct AreaName values used by the area settings of every different-class
        /// assignment; duplicates collapse in the set, and an empty list yields an empty set.
        /// </summary>
        public virtual HashSet<string> GetDiffAreaNames()
        {
            HashSet<string> ret = new HashSet<string>();
            {
                foreach (var assign in DifferentClassAssigns)
                {
                    foreach (var area in assign.AreaSettings.AreaSetting)
                    {
                        ret.Add(area.AreaName);
                    }
                }
            }
            return ret;
        }
    }
}
