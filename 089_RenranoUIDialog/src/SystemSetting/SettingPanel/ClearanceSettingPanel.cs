/*
 * Supplies the clearance page of the design-rule-check settings. The constructor passes window,
 * project environment and unit straight to the base panel, and RCNameTypes gives the base the five
 * clearance rule kinds. The panel name and the length label both read the same localized clearance
 * string.
 */
using Renrano.Data;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public class ClearanceSettingPanel : AbstractDRCSettingPanel
    {
        public ClearanceSettingPanel(IRenranoWindow window,ProjectEnvironment config,string unit):base(window,config,unit)
        {
        }

        protected override ObservableCollection<RCNameType> RCNameTypes
        {
            get
            {
                // Each read builds a new collection from a new list, so edits to one returned
                // collection are not seen by later reads.
                return new ObservableCollection<RCNameType>(RCNameTypes_static);
            }
        }
        /// <summary>
        /// Static, so the clearance rule kinds can be read without a panel instance.
        /// </summary>
        public static List<RCNameType> RCNameTypes_static
        {
            get
            {
                return new List<RCNameType>() {RCNameType.ClearanceLibraryToLibrary,
                                               RCNameType.ClearanceLibraryToWire,
                                               RCNameType.ClearanceWireToWire,
                                               RCNameType.ClearanceTextToText,
                                               RCNameType.ClearanceTextToOther,
                                              };
            }
        }

        public override string Name
        {
            get
            {
                return LM.GetResource(LM.String.Clearance);
            }
        }

        public override string LengthName
        {
            get
            {
                return LM.GetResource(LM.String.Clearance);
            }
        }
    }
}
