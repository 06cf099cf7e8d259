/*
 * Carries, per panel view, the names, PCB identity and last-modified times that the panel watcher
 * compares. These records are grouped in a collection keyed by view name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    public class PanelUpdateInfo
    {
        private string _panel_view_name;
        private string _new_panel_view_name;
        private string _pcb_id;
        private string _project_path;
        /// <summary>
        /// Null means no time is known; for the watcher, a change between null and a value counts
        /// as a modification.
        /// </summary>
        private DateTime? _panelEntity_modified_at;
        private DateTime? _pcb_modified_at;

        public string PanelViewName { get => _panel_view_name; set => _panel_view_name = value; }
        public string NewPanelViewName { get => _new_panel_view_name; set => _new_panel_view_name = value; }
        public string PcbID { get => _pcb_id; set => _pcb_id = value; }
        public string ProjectPath { get => _project_path; set => _project_path = value; }
        public DateTime? PanelEntityModifiedAt { get => _panelEntity_modified_at; set => _panelEntity_modified_at = value; }
        public DateTime? PcbModifiedAt { get => _pcb_modified_at; set => _pcb_modified_at = value; }
    }

    public class PanelUpdateInfoCollection
    {
        private Dictionary<string, PanelUpdateInfo> _dictionary;

        public Dictionary<string, PanelUpdateInfo> Dictionary { get => _dictionary; set => _dictionary = value; }

        public PanelUpdateInfoCollection()
        {
            Dictionary = new Dictionary<string, PanelUpdateInfo>();
        }

        public void Add(string view_name, PanelUpdateInfo info)
        {
            // Dictionary.Add throws on a view name already present, so each view name appears at
            // most once.
            Dictionary.Add(view_name, info);
        }

        public PanelUpdateInfo Get(string key)
        {
            return Dictionary.At(key);
        }

        /// <summary>
        /// True when at least one view is registered; the watcher skips collections that hold none.
        /// </summary>
        public bool Any()
        {
            return Dictionary.Any();
        }
    }
}
