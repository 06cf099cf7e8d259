/*
 * Converts a same-net clearance setting between the editor object and its MessagePack schema form.
 * It has the same three-level shape as the electrical clearance setting: a name, layer settings,
 * and per-layer clearance entries, with each level handled by its own overloaded helper. Saving
 * copies the lists into arrays and stamps every record with Version 1. Loading wraps the arrays in
 * RaiseEventList instances. A null input returns null at every level.
 */
using MessagePack;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Utility.Extension;
using System;
using System.Linq;

/// <summary>
/// シリアライズ専用のスキーマ変換クラスです。
/// <para>シリアライズスキーマクラス <see cref="MessagePackSerializeSchemaSameNetClearanceSetting"/> とエディターオブジェクトクラス <see cref="SameNetClearanceSetting"/> を相互に変換します。</para>
/// </summary>
sealed class SameNetClearanceSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaSameNetClearanceSetting, SameNetClearanceSetting>
{
    /// <summary>
    /// The only instance, shared through GetInstance; no state is held between calls.
    /// </summary>
    private static readonly SameNetClearanceSettingConverter _Instance = new SameNetClearanceSettingConverter();

    internal static SameNetClearanceSettingConverter GetInstance() => _Instance;

    /// <summary>
    /// <see cref="SameNetClearanceSetting"/> を <see cref="MessagePackSerializeSchemaSameNetClearanceSetting"/> シリアライズスキーマクラスに変換します。
    /// </summary>
    /// <param name="item"> 変換するオブジェクト </param>
    /// <returns>変換したオブジェクトを返します。</returns>
    public MessagePackSerializeSchemaSameNetClearanceSetting Convert(SameNetClearanceSetting item)
    {
        if (item != null)
        {
            // A null LayerSetting list stays null in the schema. Each element is mapped by the
            // GetLayerSetting overload that takes the editor type, and a null element becomes a
            // null slot.
            var ret = new MessagePackSerializeSchemaSameNetClearanceSetting
            {
                Version = 1,
                LayerSetting = item.LayerSetting?.Select(GetLayerSetting).ToArray(),
                Name = item.Name,
            };

            return ret;
        }
        return null;
    }

    /// <summary>
    /// シリアライズスキーマクラスを<see cref="SameNetClearanceSetting"/>に変換します。
    /// </summary>
    /// <param name="item"> 変換するオブジェクト </param>
    /// <returns>変換したオブジェクトを返します。</returns>
    public SameNetClearanceSetting Convert(MessagePackSerializeSchemaSameNetClearanceSetting item)
    {
        if (item != null)
        {
            // When the schema has no LayerSetting array, loading gives an empty list. Saving that
            // result then writes an empty array, so a null array does not survive a load and save.
            var ret = new SameNetClearanceSetting()
            {
                LayerSetting = new Renrano.Utility.Collection.RaiseEventList<SameNetClearanceSettingLayerSetting>(item.LayerSetting?.Select(GetLayerSetting) ?? Enumerable.Empty<SameNetClearanceSettingLayerSetting>()),
                Name = item.Name,
            };

            return ret;
        }
        return null;
    }

    private MessagePackSerializeSchemaSameNetClearanceSettingLayerSetting GetLayerSetting(SameNetClearanceSettingLayerSetting a)
    {
        if (a != null)
        {
            // Same-net layer settings carry only Layer and the clearance entries; there is no
            // field for objects without an electrical net.
            MessagePackSerializeSchemaSameNetClearanceSettingLayerSetting ret = new MessagePackSerializeSchemaSameNetClearanceSettingLayerSetting()
            {
                Version = 1,
                Clearance = a.Clearance?.Select(GetClearance).ToArray(),
                Layer = a.Layer,
            };

            return ret;
        }
        return null;
    }

    private SameNetClearanceSettingLayerSetting GetLayerSetting(MessagePackSerializeSchemaSameNetClearanceSettingLayerSetting a)
    {
        if (a != null)
        {
            // A null Clearance array loads as an empty RaiseEventList, the same way the top level
            // treats LayerSetting.
            var ret = new SameNetClearanceSettingLayerSetting
            {
                Clearance = new Renrano.Utility.Collection.RaiseEventList<SameNetClearanceSettingLayerSettingClearance>(a.Clearance?.Select(GetClearance) ?? Enumerable.Empty<SameNetClearanceSettingLayerSettingClearance>()),
                Layer = a.Layer,
            };

            return ret;
        }
        return null;
    }

    private MessagePackSerializeSchemaSameNetClearanceSettingLayerSettingClearance GetClearance(SameNetClearanceSettingLayerSettingClearance a)
    {
        if (a != null)
        {
            // Object1, Object2 and Value are copied unchanged and stamped with Version 1; nothing
            // checks the order of the pair.
            var ret = new MessagePackSerializeSchemaSameNetClearanceSettingLayerSettingClearance()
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

    private SameNetClearanceSettingLayerSettingClearance GetClearance(MessagePackSerializeSchemaSameNetClearanceSettingLayerSettingClearance a)
    {
        if (a != null)
        {
            var ret = new SameNetClearanceSettingLayerSettingClearance()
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
