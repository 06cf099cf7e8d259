/*
 * Defines the MessagePack storage layout for batch export settings and the converters between it
 * and the in-memory DTOs. The stored shape nests three levels. A root holds an array of named
 * collections. Each collection holds one common setting plus an array of per-file items. Each item
 * holds a function key and an escaped XML string. SchemaBatchExportSettingV2Converter maps the
 * root and walks down these levels, and both converters pass common settings and items to
 * SchemaBatchCommonSettingV2Converter and SchemaBatchExportSettingItemV1Converter. Writing stamps
 * Version 2 on the root and on each collection, and the read methods here do not consult Version.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using MessagePack;
using Renrano.Data.Force;
using Renrano.Data.Interface;
using Renrano.Soap;

// ReSharper disable PossibleUnintendedReferenceComparison
#pragma warning disable 1591

namespace Renrano.Data
{
    /// <summary>
    /// エクスポートオプションオブジェクト
    /// </summary>
    [MessagePackObject(keyAsPropertyName: false)]
    public class MessagePackSerializeSchemaBatchExportSettingItemV1 : ISerializeSchema
    {
        /// <summary>
        /// With keyAsPropertyName false, each instance is written as a positional MessagePack
        /// array, so stored data stays readable only while the Key numbers stay fixed; property
        /// names play no part.
        /// </summary>
        private int version;
        private string functionKey;
        /// <summary>
        /// The export option travels as XML text inside this one string, so its inner structure is
        /// not part of the MessagePack layout.
        /// </summary>
        private string xmlOption;

        /// <summary>
        /// バージョン
        /// </summary>
        [Key(0)]
        public int Version
        {
            get => version;
            set => version = value;
        }

        /// <summary>
        /// エクスポートオプションの名称
        /// IExportOption.FunctionKeyを使用する
        /// </summary>
        [Key(1)]
        public string FunctionKey
        {
            get => functionKey;
            set => functionKey = value;
        }

        /// <summary>
        /// XMLをEscapeした文字列
        /// エクスポートオプションをシリアライズしたものを
        /// </summary>
        [Key(2)]
        public string XMLOption
        {
            get => xmlOption;
            set => xmlOption = value;
        }
    }

    /// <summary>
    /// 一括出力オブジェクト
    /// </summary>
    [MessagePackObject(keyAsPropertyName: false)]
    public class MessagePackSerializeSchemaBatchExportSettingCollectionV2 : ISerializeSchema
    {
        private int version;
        private string settingName;
        private MessagePackSerializeSchemaBatchCommonSettingV2 commonSetting;
        private MessagePackSerializeSchemaBatchExportSettingItemV1[] settings;

        /// <summary>
        /// バージョン
        /// </summary>
        [Key(0)]
        public int Version
        {
            get => version;
            set => version = value;
        }

        /// <summary>
        /// 一括出力の名称
        /// </summary>
        [Key(1)]
        public string SettingName
        {
            get => settingName;
            set => settingName = value;
        }

        /// <summary>
        /// 共通エクスポートオプション
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaBatchCommonSettingV2 CommonSetting
        {
            get => commonSetting;
            set => commonSetting = value;
        }

        /// <summary>
        /// ファイル固有のエクスポートオプション
        /// </summary>
        [Key(3)]
        public MessagePackSerializeSchemaBatchExportSettingItemV1[] Settings
        {
            get => settings;
            set => settings = value;
        }
    }

    /// <summary>
    /// 一括出力オブジェクトリスト
    /// </summary>
    [MessagePackObject(keyAsPropertyName: false)]
    public class MessagePackSerializeSchemaBatchExportSettingV2 : ISerializeSchema
    {
        private int version;
        /// <summary>
        /// Each element is one saved named collection; on read, SchemaBatchExportSettingV2Converter
        /// skips null elements of this array.
        /// </summary>
        private MessagePackSerializeSchemaBatchExportSettingCollectionV2[] settings;

        /// <summary>
        /// バージョン
        /// </summary>
        [Key(0)]
        public int Version
        {
            get => version;
            set => version = value;
        }

        /// <summary>
        /// 保存している一括出力オブジェクト
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaBatchExportSettingCollectionV2[] Settings
        {
            get => settings;
            set => settings = value;
        }
    }


    /// <summary>
    /// エクスポートオプションオブジェクトスキーマコンバータ
    /// </summary>
    public class SchemaBatchExportSettingCollectionV2Converter :
        ISchemaConverter<MessagePackSerializeSchemaBatchExportSettingCollectionV2, BatchExportSettingCollectionDto>
    {
        /// <summary>
        /// The four private Convert overloads differ only in parameter type, which lets
        /// Select(Convert) pick the right one from the sequence's element type. Each call builds a
        /// fresh converter, so a collection of n items creates n item converters.
        /// </summary>
        MessagePackSerializeSchemaBatchCommonSettingV2 Convert(BatchCommonSettingItem a)
            => new SchemaBatchCommonSettingV2Converter().Convert(a);

        MessagePackSerializeSchemaBatchExportSettingItemV1 Convert(BatchSettingItem a)
            => new SchemaBatchExportSettingItemV1Converter().Convert(a);

        BatchSettingItem Convert(MessagePackSerializeSchemaBatchExportSettingItemV1 a)
            => new SchemaBatchExportSettingItemV1Converter().Convert(a);

        BatchCommonSettingItem Convert(MessagePackSerializeSchemaBatchCommonSettingV2 a)
            => new SchemaBatchCommonSettingV2Converter().Convert(a);

        /// <summary>
        /// Writes Version 2 and maps Items in order, so three input items give a Settings array of
        /// length 3; Items must be non-null because Select throws on a null source.
        /// </summary>
        public MessagePackSerializeSchemaBatchExportSettingCollectionV2 Convert(
            BatchExportSettingCollectionDto item)
            => new MessagePackSerializeSchemaBatchExportSettingCollectionV2()
            {
                Version = 2,
                SettingName = item.SettingName,
                Settings = item.Items.Select(Convert).ToArray(),
                CommonSetting = Convert(item.CommonSettingItem),
            };

        /// <summary>
        /// Version is not read back, and Settings elements are converted in order with no
        /// filtering, so each stored item yields one BatchSettingItem.
        /// </summary>
        public BatchExportSettingCollectionDto Convert(
            MessagePackSerializeSchemaBatchExportSettingCollectionV2 item)
            => new BatchExportSettingCollectionDto()
            {
                SettingName = item.SettingName,
                CommonSettingItem = Convert(item.CommonSetting),
                Items = item.Settings.Select(Convert).ToArray(),
            };
    }

    /// <summary>
    /// エクスポートオプションスキーマコンバータ
    /// </summary>
    public class SchemaBatchExportSettingV2Converter :
        ISchemaConverter<MessagePackSerializeSchemaBatchExportSettingV2, BatchSettingDto>
    {
        /// <summary>
        /// Builds the same collection shape as SchemaBatchExportSettingCollectionV2Converter,
        /// stamping Version 2, but starts from a BatchSettingItemCollection and calls the
        /// common-setting converter inline.
        /// </summary>
        MessagePackSerializeSchemaBatchExportSettingCollectionV2 Convert(BatchSettingItemCollection a)
            => new MessagePackSerializeSchemaBatchExportSettingCollectionV2()
            {
                Version = 2,
                SettingName = a.SettingName,
                Settings = a.Items.Select(Convert).ToArray(),
                CommonSetting = new SchemaBatchCommonSettingV2Converter().Convert(a.CommonSettingItem)
            };

        /// <summary>
        /// BatchSettingItemCollection is built through its constructor, taking the name, the
        /// converted common setting and the item array in that order.
        /// </summary>
        BatchSettingItemCollection Convert(MessagePackSerializeSchemaBatchExportSettingCollectionV2 a)
            => new BatchSettingItemCollection(a.SettingName,
                new SchemaBatchCommonSettingV2Converter().Convert(a.CommonSetting),
                a.Settings.Select(Convert).ToArray());

        MessagePackSerializeSchemaBatchExportSettingItemV1 Convert(BatchSettingItem a)
            => new SchemaBatchExportSettingItemV1Converter().Convert(a);

        BatchSettingItem Convert(MessagePackSerializeSchemaBatchExportSettingItemV1 a)
            => new SchemaBatchExportSettingItemV1Converter().Convert(a);

        public MessagePackSerializeSchemaBatchExportSettingV2 Convert(BatchSettingDto item)
            => new MessagePackSerializeSchemaBatchExportSettingV2
            {
                Version = 2,
                Settings =
                    item.Settings.Select(Convert).ToArray()
            };

        /// <summary>
        /// Null collections are removed before conversion, so stored Settings of [A, null, B] give
        /// a two-element list [A', B']. The read side returns a List where writing produced an
        /// array.
        /// </summary>
        public BatchSettingDto Convert(MessagePackSerializeSchemaBatchExportSettingV2 item)
            => new BatchSettingDto()
            {
                Settings =
                    item.Settings.Where(a => a != null).Select(Convert).ToList()
            };
    }
}
