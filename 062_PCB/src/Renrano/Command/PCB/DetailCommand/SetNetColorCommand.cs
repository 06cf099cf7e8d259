/*
 * Assigns one colour to the nets picked by the highlighted object or the current selection, and
 * keeps an undo history of those changes. SetNetColor collects the net names. UpdateSetColor
 * writes or creates each net's colour setting, records the previous colour of every changed net as
 * one undo batch, turns on net-colour display and marks the window dirty. Undo pops the newest
 * batch and writes each recorded colour back. Because the class is a lazily created single
 * instance, its one undo stack is shared by every caller, whatever window they pass.
 */
using Renrano.Interface.Manager;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.PCB;
using Renrano.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand
{
    public class SetNetColorCommand
    {
        private SetNetColorCommand()
        {
        }
        private static SetNetColorCommand instance = null;
        public static SetNetColorCommand Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new SetNetColorCommand();
                }
                return instance;
            }
        }

        /// <summary>
        /// Each entry is one batch of net name and colour-before-change pairs from a single
        /// SetNetColor call, with the newest batch on top.
        /// </summary>
        Stack<List<KeyValuePair<string, UInt32>>> stack = new Stack<List<KeyValuePair<string, UInt32>>>();

        public bool CanUndo()=>0 < stack.Count;

        public void ClearUndo() => stack.Clear(); 

        public void Undo(IPCBDataCore window)
        {
            if (0 < stack.Count)
            {
                // Names within a batch are unique because they come from a HashSet, so restore
                // order inside a batch does not matter.
                foreach (var pair in stack.Pop())
                {
                    UpdateSetColorUndo(window,pair.Key, pair.Value);
                }
            }
        }

        private void UpdateSetColorUndo(IPCBDataCore p, string x, UInt32 y)
        {
            var setting = p.Environment.NetColorSettings.GetSetting(x);
            // A setting that no longer exists is skipped after the debug break, and the rest of
            // the batch is still restored.
            if (null == setting)
            {
                Renrano.Utility.Debug.Setting.Break();
                return;
            }
            setting.Color = y;
        }

        private void UpdateSetColor(IPCBDataCore p, HashSet<string> x, UInt32 y)
        {
            var envNetColorsettings = p.Environment.NetColorSettings;
            if (0 < x.Count)
            {
                List<KeyValuePair<string, UInt32>> undoLogs = new List<KeyValuePair<string, uint>>();
                foreach (var item in x)
                {
                    bool colorChanged = false;
                    string clone = item;
                    // A net that had no setting keeps 0 here, so undoing a newly added net sets
                    // its colour to 0 rather than removing the setting.
                    UInt32 preColor = 0;
                    var setting = envNetColorsettings.GetSetting(item);
                    if (null == setting)
                    {
                        envNetColorsettings.AddSetting(item, true, y);
                        colorChanged = true;
                    }
                    else
                    {
                        preColor = setting.Color;
                        // Reapplying the current colour logs nothing. For example, a net already
                        // at 0xFF0000 set to 0xFF0000 adds no undo entry.
                        if (preColor != y)
                        {
                            setting.Color = y;
                            colorChanged = true;
                        }
                    }

                    if (colorChanged)
                    {
                        undoLogs.Add(new KeyValuePair<string, uint>(clone, preColor));
                    }
                }

                // Batches with no changes are not pushed, so CanUndo stays false when a call
                // changed nothing.
                if (0 < undoLogs.Count)
                {
                    stack.Push(undoLogs);
                }

                // Display is switched on and the window marked dirty even when every colour was
                // already equal, as long as at least one net name was given.
                p.Environment.PCBDesignSetting.VisibleNetColorPCB = true;

                if(!p.IsDirty)
                    p.IsDirty = true;
            }
        }

        public void SetNetColor(IPCBDataCore window ,DetailCommandModeManager mgr, UInt32 color)
        {
            HashSet<string> selectedNetNames = new HashSet<string>();
            AbstractData selectedHighlight = null;
            if (null != window.Environment.TempEnv.PrioritisedHighlightdObject)
            {
                // The prioritised object counts only while it is still among the highlighted
                // objects; otherwise the whole selection's net names are used instead.
                if (window.Environment.TempEnv.HighlightObjects.Contains(window.Environment.TempEnv.PrioritisedHighlightdObject))
                {
                    selectedHighlight = window.Environment.TempEnv.PrioritisedHighlightdObject;
                }
            }

            if(null != selectedHighlight)
            {
                selectedNetNames.Add(selectedHighlight.SharedNetName);
            }
            else
            {
                foreach (var obj in window.TempDataManager.SelectedObjects.Objects)
                {
                    selectedNetNames.Add(obj.SharedNetName);
                }
            }

            if(0 < selectedNetNames.Count)
            {
                UpdateSetColor(window, selectedNetNames, color);
            }
        }
    }
}
