/*
 * Converts an electrical clearance setting between the editor object and its MessagePack schema
 * form, in both directions. The data is three levels deep: the setting holds layer settings, and
 * each layer setting holds clearance entries. The two public Convert overloads handle the top
 * level and hand each element to the private GetLayerSetting and GetClearance overloads. Saving
 * copies the collections into arrays, and loading wraps them in RaiseEventList instances. A null
 * input returns null at every level. The converter keeps no per-call state, so callers share one
 * instance through GetInstance.
 */
using System;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;
using MessagePack;
using MessagePackSerializeSchemaElectricalClearanceSetting = Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaElectricalClearanceSetting;

/// <summary>
/// シリアライズ専用のスキーマ変換クラスです。
/// <para>シリアライズスキーマクラス <see cref="MessagePackSerializeSchemaElectricalClearanceSetting"/> とエディターオブジェクトクラス <see cref="ElectricalClearanceSetting"/> を相互に変換します。</para>
/// </summary>
sealed class ElectricalClearanceSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaElectricalClearanceSetting, ElectricalClearanceSetting>
{
    /// <summary>
    /// The only instance, created when the class is first used; the class has no instance fields,
    /// so every caller can reuse it.
    /// </summary>
    private static readonly ElectricalClearanceSettingConverter _Instance = new ElectricalClearanceSettingConverter();

    internal static ElectricalClearanceSettingConverter GetInstance() => _Instance;
    
    /// <summary>
    /// <see cref="ElectricalClearanceSetting"/> を <see cref="MessagePackSerializeSchemaElectricalClearanceSetting"/> シリアライズスキーマクラスに変換します。
    /// </summary>
    /// <param name="item"> 変換するオブジェクト </param>
    /// <returns>変換したオブジェクトを返します。</returns>
    public MessagePackSerializeSchemaElectricalClearanceSetting Convert(ElectricalClearanceSetting item)
    {
        if (item != null)
        {
            // Unlike the nested layer and clearance records, the top-level record is stamped with
            // Version 2. A null LayerSetting stays null in the schema instead of becoming an empty
            // array, and a null element in the list is written as a null array slot.
            var ret = new MessagePackSerializeSchemaElectricalClearanceSetting
            {
                Version = 2,
                LayerSetting = item.LayerSetting?.Select(GetLayerSetting).ToArray(),
                Name = item.Name,
            };

            return ret;
        }
        return null;
    }

    /// <summary>
    /// シリアライズスキーマクラスを<see cref="ElectricalClearanceSetting"/>に変換します。
    /// </summary>
    /// <param name="item"> 変換するオブジェクト </param>
    /// <returns>変換したオブジェクトを返します。</returns>
    public ElectricalClearanceSetting Convert(MessagePackSerializeSchemaElectricalClearanceSetting item)
    {
        if (item != null)
        {
            // A missing LayerSetting array loads as an empty list instead of null. For example, a
            // schema with LayerSetting null loads with zero layer settings, and saving it again
            // writes an empty array, not null. The schema's Version is read by nothing here.
            var ret = new ElectricalClearanceSetting
            {
                LayerSetting = new Renrano.Utility.Collection.RaiseEventList<ElectricalClearanceSettingLayerSetting>(item.LayerSetting?.Select(GetLayerSetting) ?? Enumerable.Empty<ElectricalClearanceSettingLayerSetting>()),
                Name = item.Name,
            };

            return ret;
        }
        return null;
    }

    /// <summary>
    /// The private helpers are overloaded on their parameter type, so Select(GetLayerSetting) and
    /// Select(GetClearance) pick the direction from the element type of the sequence being mapped.
    /// </summary>
    private MessagePackSerializeSchemaElectricalClearanceSettingLayerSetting GetLayerSetting(ElectricalClearanceSettingLayerSetting a)
    {
        if (a != null)
        {
            // Layer and NoneElectricObjectClearance are copied as they are. Each clearance entry
            // is mapped through GetClearance, and a null Clearance collection stays null.
            MessagePackSerializeSchemaElectricalClearanceSettingLayerSetting ret = new MessagePackSerializeSchemaElectricalClearanceSettingLayerSetting()
            {
                Version = 1,
                Clearance = a.Clearance?.Select(GetClearance).ToArray(),
                NoneElectricObjectClearance = a.NoneElectricObjectClearance,
                Layer = a.Layer,
            };

            return ret;
        }
        return null;
    }

    private ElectricalClearanceSettingLayerSetting GetLayerSetting(MessagePackSerializeSchemaElectricalClearanceSettingLayerSetting a)
    {
        if (a != null)
        {
            // Mirrors the save path, except that a null Clearance array becomes an empty
            // RaiseEventList.
            var ret = new ElectricalClearanceSettingLayerSetting
            {
                Clearance = new Renrano.Utility.Collection.RaiseEventList<ElectricalClearanceSettingLayerSettingClearance>(a.Clearance?.Select(GetClearance) ?? Enumerable.Empty<ElectricalClearanceSettingLayerSettingClearance>()),
                NoneElectricObjectClearance = a.NoneElectricObjectClearance,
                Layer = a.Layer,
            };

            return ret;
        }
        return null;
    }

    private MessagePackSerializeSchemaElectricalClearanceSettingLayerSettingClearance GetClearance(ElectricalClearanceSettingLayerSettingClearance a)
    {
        if (a != null)
        {
            // Each clearance entry is a pair of objects, Object1 and Object2, plus a Value. All
            // three are copied unchanged and the entry is stamped with Version 1.
            var ret = new MessagePackSerializeSchemaElectricalClearanceSettingLayerSettingClearance()
            {
                Version = 1,
                Object1 = a.Object1,
                Object2 = a.Object2,
                Value = a.Value,
            };

            return ret;
        }
        return null;
    }

    private ElectricalClearanceSettingLayerSettingClearance GetClearance(MessagePackSerializeSchemaElectricalClearanceSettingLayerSettingClearance a)
    {
        if (a != null)
        {
            // The schema Version is dropped here, because the editor entry has no such field.
            var ret = new ElectricalClearanceSettingLayerSettingClearance()
            {
                Object1 = a.Object1,
                Object2 = a.Object2,
                Value = a.Value,
            };

            return ret;
        }
        return null;
    }
}
