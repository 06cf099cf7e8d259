/*
 * Holds the editable list of named attribute mapping settings and rebuilds it from its DTO. Each
 * MappingSettingItemDto becomes a MappingSettingItemModel, and its pairs become
 * AttributeMappingPairModel instances. A setting is a fixed snapshot of CCM/upload name pairs and
 * translates a name in either direction. When no pair matches, the input name is returned
 * unchanged. The list itself changes only through AddSetting, RemoveSetting and Clear.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;

namespace Renrano.Data.CcmAttributeMapping
{
    /// <summary>
    /// 部品登録時の属性マッピング設定の一覧です(設定ファイルへの保存・読込の単位)。
    /// </summary>
    public class AttributeMappingSettingModel : IModel, IMappingSettingCollection, IMappingSettingProvider
    {
        /// <summary>
        /// This is the only backing list: Settings exposes it live, while GetSettings returns an
        /// array copy that later edits do not change.
        /// </summary>
        private readonly List<IMappingSetting> _settings = new List<IMappingSetting>();

        public IReadOnlyList<IMappingSetting> Settings => _settings;

        public AttributeMappingSettingModel()
        {
        }

        /// <summary>DTOから呼び出されるコンストラクタです(ModelFactory)。</summary>
        public AttributeMappingSettingModel(AttributeMappingSettingDto dto)
        {
            // A null settings list or a null pair list in the DTO is read as empty. A partly
            // filled DTO therefore gives settings with no pairs instead of throwing.
            foreach (var setting in dto.Settings ?? Enumerable.Empty<MappingSettingItemDto>())
            {
                AddSetting(new MappingSettingItemModel(setting.SettingName,
                    (setting.AttributeMappingPairs ?? Enumerable.Empty<AttributeMappingPairDto>())
                        .Select(pair => new AttributeMappingPairModel(pair.CcmAttributeName, pair.UploadAttributeName))));
            }
        }

        /// <summary>
        /// Names are not checked, so two settings may share a SettingName, and the same instance
        /// can be added twice.
        /// </summary>
        public void AddSetting(IMappingSetting setting) => _settings.Add(setting);

        /// <summary>
        /// List.Remove drops only the first matching entry. MappingSettingItemModel does not
        /// override Equals, so for it a match means the same instance.
        /// </summary>
        public void RemoveSetting(IMappingSetting setting) => _settings.Remove(setting);

        public void Clear() => _settings.Clear();

        public IReadOnlyList<IMappingSetting> GetSettings() => _settings.ToArray();
    }

    /// <summary>
    /// 名前付きの属性マッピング設定(CCM属性名とアップロード先属性名の組の一覧)です。
    /// </summary>
    public class MappingSettingItemModel : IMappingSetting, IMappingAttributeProvider
    {
        /// <summary>「なし」の設定: 組を持たず、属性名をそのまま返します。</summary>
        public static readonly MappingSettingItemModel EmptySetting = new MappingSettingItemModel(string.Empty, Enumerable.Empty<IAttributeMappingPair>());

        public string SettingName { get; }

        /// <summary>
        /// Both lookups scan this array in order, so when two pairs share a name the first wins.
        /// For example, with the pair (CCM "A", upload "B"), looking up upload "B" gives "A", and
        /// an unknown "C" comes back as "C".
        /// </summary>
        public IReadOnlyList<IAttributeMappingPair> AttributeMappingPairs { get; }

        public MappingSettingItemModel(string setting_name, IEnumerable<IAttributeMappingPair> pairs)
        {
            SettingName = setting_name;
            // The pairs are copied into an array, so later changes to the passed sequence never
            // reach this setting. Null becomes no pairs, which is how EmptySetting passes every
            // name through unchanged.
            AttributeMappingPairs = (pairs ?? Enumerable.Empty<IAttributeMappingPair>()).ToArray();
        }

        /// <summary>
        /// アップロード先属性名に対応するCCM属性名。対応がなければ同じ名前を返します。
        /// </summary>
        public string GetCcmAttributeName(string upload_attribute)
            => AttributeMappingPairs.FirstOrDefault(pair => pair.UploadAttributeName == upload_attribute)?.CcmAttributeName ?? upload_attribute;

        /// <summary>
        /// CCM属性名に対応するアップロード先属性名。対応がなければ同じ名前を返します。
        /// </summary>
        public string GetUploadAttributeName(string ccm_attribute)
            => AttributeMappingPairs.FirstOrDefault(pair => pair.CcmAttributeName == ccm_attribute)?.UploadAttributeName ?? ccm_attribute;
    }

    /// <summary>
    /// CCM属性名とアップロード先属性名の組です。
    /// </summary>
    public class AttributeMappingPairModel : IAttributeMappingPair
    {
        public string CcmAttributeName { get; }

        public string UploadAttributeName { get; }

        public AttributeMappingPairModel(string ccm_attribute_name, string upload_attribute_name)
        {
            CcmAttributeName = ccm_attribute_name;
            UploadAttributeName = upload_attribute_name;
        }
    }
}
