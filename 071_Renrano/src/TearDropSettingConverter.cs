/*
 * Converts a teardrop setting between the editor object and its MessagePack schema form. The
 * setting has a name and a list of layer settings. Each layer setting holds three items, Pad, Via
 * and SMD, and these are converted by the shared TearDropSettingParticleConverter instance instead
 * of by code here. Saving stamps records with Version 1 and copies lists into arrays. Loading
 * turns a missing LayerSetting array into an empty RaiseEventList. A null input returns null.
 */
using System;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Utility.Extension;
using MessagePack;
using Renrano.Data.DesignPersistence;

/// <summary>
/// シリアライズ専用のスキーマ変換クラスです。
/// <para>シリアライズスキーマクラス <see cref="MessagePackSerializeSchemaTearDropSetting"/> とエディターオブジェクトクラス <see cref="TearDropSetting"/> を相互に変換します。</para>
/// </summary>
sealed class TearDropSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaTearDropSetting, TearDropSetting>
{
    /// <summary>
    /// The only instance, shared through GetInstance; the class has no instance state.
    /// </summary>
    private static readonly TearDropSettingConverter _Instance = new TearDropSettingConverter();

    internal static TearDropSettingConverter GetInstance() => _Instance;

    /// <summary>
    /// <see cref="TearDropSetting"/> を <see cref="MessagePackSerializeSchemaTearDropSetting"/> シリアライズスキーマクラスに変換します。
    /// </summary>
    /// <param name="item"> 変換するオブジェクト </param>
    /// <returns>変換したオブジェクトを返します。</returns>
    public MessagePackSerializeSchemaTearDropSetting Convert(TearDropSetting item)
    {
        if (item != null)
        {
            // A null LayerSetting list stays null, and each element is mapped by the
            // GetLayerSetting overload that takes the editor type.
            var ret = new MessagePackSerializeSchemaTearDropSetting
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
    /// シリアライズスキーマクラスを<see cref="TearDropSetting"/>に変換します。
    /// </summary>
    /// <param name="item"> 変換するオブジェクト </param>
    /// <returns>変換したオブジェクトを返します。</returns>
    public TearDropSetting Convert(MessagePackSerializeSchemaTearDropSetting item)
    {
        if (item != null)
        {
            // A missing LayerSetting array loads as an empty list. Saving that result writes an
            // empty array, not null.
            var ret = new TearDropSetting
            {
                LayerSetting = new Renrano.Utility.Collection.RaiseEventList<TearDropSettingLayerSetting>(item.LayerSetting?.Select(GetLayerSetting) ?? Enumerable.Empty<TearDropSettingLayerSetting>()),
                Name = item.Name,
            };

            return ret;
        }
        return null;
    }

    private MessagePackSerializeSchemaTearDropSettingLayerSetting GetLayerSetting(TearDropSettingLayerSetting a)
    {
        if (a != null)
        {
            // Pad, Via and SMD go through the same TearDropSettingParticleConverter overload,
            // chosen by their type. Layer is copied unchanged.
            MessagePackSerializeSchemaTearDropSettingLayerSetting ret = new MessagePackSerializeSchemaTearDropSettingLayerSetting()
            {
                Version = 1,
                Pad = TearDropSettingParticleConverter.Instance.Convert(a.Pad),
                Via = TearDropSettingParticleConverter.Instance.Convert(a.Via),
                SMD = TearDropSettingParticleConverter.Instance.Convert(a.SMD),
                Layer = a.Layer,
            };

            return ret;
        }
        return null;
    }

    private TearDropSettingLayerSetting GetLayerSetting(MessagePackSerializeSchemaTearDropSettingLayerSetting a)
    {
        if (a != null)
        {
            // Mirrors the save path. The schema Version on the layer record is not read.
            var ret = new TearDropSettingLayerSetting
            {
                Pad = TearDropSettingParticleConverter.Instance.Convert(a.Pad),
                Via = TearDropSettingParticleConverter.Instance.Convert(a.Via),
                SMD = TearDropSettingParticleConverter.Instance.Convert(a.SMD),
                Layer = a.Layer,
            };

            return ret;
        }
        return null;
    }
}
