/*
 * Adds the behaviour half of the CopperConnectSetting partial class. SharedLayerSettings yields
 * each LayerSetting entry as the base layer type. SetDefaultSetting builds one layer setting with
 * Layer -1 and lets it set its own defaults. It then adds per-shape connection entries to that
 * setting's SMD, Pad and Via lists and appends it to LayerSetting.
 */
using Renrano.Data.PCB;
using Renrano.Utility.Converter;
using System.Collections.Generic;
using System.Xml.Serialization;
using Renrano.Data.Manager;
using Renrano.Utility.Collection;
using System.CodeDom.Compiler;
using System;
using Renrano.Type;
using System.Runtime.CompilerServices;
using Renrano.Utility;
using static Renrano.Utility.Converter.UnitConverterD;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    public partial class CopperConnectSetting : AbstractRuleSetting
    {
        /// <summary>
        /// This is an iterator, so LayerSetting is read only when enumeration starts. The
        /// LayerSetting getter creates the list if it is null, so enumeration never fails on a
        /// missing list. An empty list yields nothing.
        /// </summary>
        public override IEnumerable<AbstractStratifiedSetting> SharedLayerSettings
        {
            get
            {
                foreach (var item in LayerSetting)
                {
                    yield return item;
                }
            }
        }

        public override void SetDefaultSetting()
        {
            var AllPinFreeQuickLayerSetting = new CopperConnectSettingLayerSetting()
            {
                Layer = -1
            };
            // The code below reaches SMD, Pad and Via through this object, so its own defaults are
            // applied first.
            AllPinFreeQuickLayerSetting.SetDefaultSetting();

            // Each of the four pad types is paired first with the SMD list and then with the Pad
            // list. The loop therefore adds eight entries, four to each list.
            var settingTypes=
                new (PCBItemType PadType, CopperConnectSettingOfEachShape SettingPad)[]
                {
                    (PCBItemType.RoundPad, AllPinFreeQuickLayerSetting.SMD),
                    (PCBItemType.SquarePad, AllPinFreeQuickLayerSetting.SMD),
                    (PCBItemType.OblongPad, AllPinFreeQuickLayerSetting.SMD),
                    (PCBItemType.RectanglePad, AllPinFreeQuickLayerSetting.SMD),
                    (PCBItemType.RoundPad, AllPinFreeQuickLayerSetting.Pad),
                    (PCBItemType.SquarePad, AllPinFreeQuickLayerSetting.Pad),
                    (PCBItemType.OblongPad, AllPinFreeQuickLayerSetting.Pad),
                    (PCBItemType.RectanglePad, AllPinFreeQuickLayerSetting.Pad),
                };
            foreach (var settingType in settingTypes)
            {
                // ShapeType stores the enum name as text, for example "RoundPad". Every entry gets
                // an unskewed thermal connection built from Mm2Du(0.5) for conductor thickness and
                // Mm2Du(0.25) for air gap.
                settingType.SettingPad.Setting.Add(new CopperConnectSettingOfEachShapeSetting()
                {
                    ShapeType = settingType.PadType.ToString(),
                    ThermalSetting = new CopperConnectSettingParticle()
                    {
                        IsSkew = false,
                        SharedConnectType = CopperConnectionSettingType.Thermal,
                        ConductorThickness = UnitConverterD.Mm2Du(0.5),
                        AirGap=UnitConverterD.Mm2Du(0.25)
                    }
                });
            }

            // CustomPad is not in the tuple array, so it is added here separately with the same
            // thermal values. This gives SMD a fifth entry from this method.
            AllPinFreeQuickLayerSetting.SMD.Setting.Add(new CopperConnectSettingOfEachShapeSetting()
            {
                ShapeType = PCBItemType.CustomPad.ToString(),
                ThermalSetting = new CopperConnectSettingParticle()
                {
                    IsSkew = false,
                    SharedConnectType = CopperConnectionSettingType.Thermal,
                    ConductorThickness = UnitConverterD.Mm2Du(0.5),
                    AirGap = UnitConverterD.Mm2Du(0.25)
                }
            });

            // Pad gets the matching CustomPad entry, so the SMD and Pad lists receive the same
            // five shape types.
            AllPinFreeQuickLayerSetting.Pad.Setting.Add(new CopperConnectSettingOfEachShapeSetting()
            {
                ShapeType = PCBItemType.CustomPad.ToString(),
                ThermalSetting = new CopperConnectSettingParticle()
                {
                    IsSkew = false,
                    SharedConnectType = CopperConnectionSettingType.Thermal,
                    ConductorThickness = UnitConverterD.Mm2Du(0.5),
                    AirGap = UnitConverterD.Mm2Du(0.25)
                }
            });

            // Via gets only a RoundPad entry. It uses Fill instead of Thermal and Mm2Du(0.25)
            // instead of 0.5 for conductor thickness.
            AllPinFreeQuickLayerSetting.Via.Setting.Add(new CopperConnectSettingOfEachShapeSetting()
            {
                ShapeType = PCBItemType.RoundPad.ToString(),
                ThermalSetting = new CopperConnectSettingParticle()
                {
                    SharedConnectType = CopperConnectionSettingType.Fill,
                    IsSkew = false,
                    ConductorThickness = UnitConverterD.Mm2Du(0.25),
                    AirGap = UnitConverterD.Mm2Du(0.25)
                }
            });

            // The setting is appended only after it is fully populated. Nothing is removed first,
            // so each further call adds another Layer -1 entry.
            LayerSetting.Add(AllPinFreeQuickLayerSetting);
        }
    }
}
