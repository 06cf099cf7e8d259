/*
 * Supplies the distance page of the design-rule-check settings in the same way as the clearance
 * page. The base panel gets window, environment and unit, and RCNameTypes gives it the two
 * distance rule kinds. Name and length label share one localized distance string.
 */
using Renrano.Data;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public class DistanceSettingPanel : AbstractDRCSettingPanel
    {
        public DistanceSettingPanel(IRenranoWindow window, ProjectEnvironment config, string unit) : base(window,config,unit)
        {
        }
        protected override ObservableCollection<RCNameType> RCNameTypes
        {
            get
            {
                // Each read wraps a newly built two-item list, so callers never share one
                // collection.
                return new ObservableCollection<RCNameType>(RCNameTypes_static);
            }
        }
        public static List<RCNameType> RCNameTypes_static
        {
            get
            {
                return new List<RCNameType>() {RCNameType.DistanceLibraryAttribute,
                                               RCNameType.DistancePinAttribute,
                                              };
            }
        }

        public override string Name
        {
            get
            {
                return LM.GetResource(LM.String.Distance);
            }
        }

        public override string LengthName
        {
            get
            {
                return LM.GetResource(LM.String.Distance);
            }
        }
    }
}
