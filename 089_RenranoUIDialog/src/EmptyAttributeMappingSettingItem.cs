/*
 * Represents the read-only "none" attribute mapping. Its name is a message looked up by key,
 * IsReadOnly reports true, and ToModel returns the shared empty setting instead of a model built
 * from its pairs.
 */
using Renrano.Data;
using System;
using Renrano.Data.CcmAttributeMapping;

namespace Renrano.UI.Dialog;

/// <summary>
/// EmptyAttributeMappingSettingItem クラスは、編集不可な属性マッピング設定の「なし」を表すデータ構造です。
/// </summary>
public class EmptyAttributeMappingSettingItem : AttributeMappingSettingItem
{
    /// <inheritdoc />
    public override bool IsReadOnly => true;

    /// <inheritdoc />
    public EmptyAttributeMappingSettingItem()
    {
        SettingName.Value = Renrano_.Message("f1807ba0-c99e-4fc2-ad94-8efa8c28cc09");
    }

    /// <inheritdoc />
    public override MappingSettingItemModel ToModel()
        => MappingSettingItemModel.EmptySetting;
}
