/*
 * Holds the list of clearance rules, each tying two object types to a clearance value. It is built
 * either empty or from a DTO, and always reports the same setting key.
 */
using System.Collections.Generic;
using System.Linq;
using MongoDB.Bson.Serialization.Attributes;
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.PCB
{
    public class DrcClearanceModel : IModel,ISettingModel
    {
            List<LayerSettingClearance> clearances;
            public List<LayerSettingClearance> Clearances
            {
                get
                {
                    return clearances;
                }
                set
                {
                    clearances = value;
                }
            }

            public DrcClearanceModel()
            {
                // Starts with an empty list, so a new model holds no rules rather than a null
                // list.
                Clearances = new List<LayerSettingClearance>();
            }

            public DrcClearanceModel(DrcClearanceDto dto)
            {
                // ToList builds a new list, so adding or removing rules leaves the DTO's
                // collection unchanged, though the rule objects themselves stay shared.
                Clearances = dto.Clearances.ToList();
            }

            
                public SettingModelKey GetSettingModelKey()
                {
                    return SettingModelKey.SettingModelDRCClearance;
                }
            }
}
