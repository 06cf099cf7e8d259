/*
 * A rule-check settings panel limited to the library-editing rule. It passes window, config and
 * unit straight to its base class and returns only EditLibrary as its rule type. It hides the
 * length column and leaves its heading empty.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Renrano.Data;
using Renrano.Interface.UI.Window;
using Renrano.Type;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public class LibrarySettingPanel : AbstractDRCSettingPanel
    {
        public LibrarySettingPanel(IRenranoWindow window, ProjectEnvironment config, string unit)
            : base(window, config, unit) { }
        protected override ObservableCollection<RCNameType> RCNameTypes
        {
            // Each access builds a new collection from a freshly created static list, so edits to
            // one copy never leak into another.
            get { return new ObservableCollection<RCNameType>(RCNameTypes_static); }
        }

        public static List<RCNameType> RCNameTypes_static
        {
            get
            {
                return new List<RCNameType>()
                {
                    RCNameType.EditLibrary
                };
            }
        }

        public override string Name
        {
            get { return LM.GetResource(LM.String.IDS_RCLibrarySettingItemName); }
        }
        
        public override string LengthName
        {
            get { return string.Empty; }
        }
        
        public override bool IsLengthColumnVisible
        {
            get { return false; }
        }
    }
}
