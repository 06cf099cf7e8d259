/*
 * Holds one named attribute mapping as reactive properties for binding, and converts it to a
 * MappingSettingItemModel or to and from one cache string. ToCacheValue writes the name and then
 * one entry per pair, joined by ';', with each pair's two names joined by ','; it puts a backslash
 * before ',', ';' and '\' inside the names. FromCacheValue undoes this in two steps:
 * _split_escaped splits while keeping escape pairs intact, then _unescape drops the backslashes.
 * The constructors assign properties they never create, so they depend on _create_property having
 * run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Data.CcmAttributeMapping;
using Renrano.UserControlLibrary;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog;

public class AttributeMappingSettingItem : AbstractReactivePropertyViewItem
{
    public ReactiveProperty<string> SettingName { get; private set; }
    public ReactiveProperty<bool> IsSelected { get; private set; }
    public ReactiveCollection<AttributeMappingPairItem> MappingPairs { get; private set; }

    /// <summary>
    /// The read-only "none" item overrides this to true, and this base item stays editable.
    /// </summary>
    public virtual bool IsReadOnly => false;

    /// <inheritdoc />
    protected AttributeMappingSettingItem()
    { }

    /// <summary>
    /// Copies the name and each pair from the setting into new pair items. IsSelected keeps its
    /// default of false, and unlike the three-argument constructor, this one subscribes no change
    /// handlers.
    /// </summary>
    public AttributeMappingSettingItem(IMappingSetting setting)
    {
        SettingName.Value = setting.SettingName;
        MappingPairs.AddRange(setting.AttributeMappingPairs.Select(p => new AttributeMappingPairItem(p.CcmAttributeName, p.UploadAttributeName)));
    }

    public AttributeMappingSettingItem(string setting_name, IEnumerable<AttributeMappingPairItem> attribute_pairs, bool is_selected)
    {
        SettingName.Value = setting_name;
        MappingPairs.AddRange(attribute_pairs);
        IsSelected.Value = is_selected;


        // Subscribing after the values are assigned means each handler first receives these
        // initial values.
        _subscribe();
    }


    /// <summary>
    /// The "none" item is rebuilt as its own type, so it stays read-only and keeps its fixed model.
    /// Any other item becomes a plain item built from the current name, pairs and selection.
    /// </summary>
    public AttributeMappingSettingItem Clone()
    {
        if (this is EmptyAttributeMappingSettingItem)
            return new EmptyAttributeMappingSettingItem();

        return new AttributeMappingSettingItem(SettingName.Value, MappingPairs, IsSelected.Value);
    }
    
    protected override void _create_property()
    {
        SettingName = new ReactiveProperty<string>().AddTo(_cd);
        IsSelected = new ReactiveProperty<bool>().AddTo(_cd);
        MappingPairs = new ReactiveCollection<AttributeMappingPairItem>().AddTo(_cd);
    }

    private void _subscribe()
    {
        SettingName.Subscribe(_event_changed_setting_name);
        IsSelected.Subscribe(_event_changed_is_selected);
    }
   

    /// <summary>
    /// ToModel メソッドは、現オブジェクトから MappingSettingItemModel オブジェクトを生成し返します。
    /// </summary>
    /// <returns>MappingSettingItemModel</returns>
    public virtual MappingSettingItemModel ToModel()
    {
        var pair_item_models = MappingPairs
            .Select(pair => new AttributeMappingPairModel(pair.CcmAttributeName,
                pair.UploadAttributeName))
            .ToList();
        return new MappingSettingItemModel(SettingName.Value, pair_item_models);
    }

    /// <summary>
    /// ToCacheValue メソッドは、キャッシュ保存用にオブジェクトの値を「属性マッピング名[;CCM属性,アップロード先属性]」の形式で返します
    /// </summary>
    /// <returns>キャッシュ保存用文字列<br />書式：属性マッピング名[;CCM属性,アップロード先属性]</returns>
    public string ToCacheValue()
    {
        // The name is always field 0, even with no pairs, so the parser can read it from there. A
        // null name is written as empty.
        var items = new List<string>
        {
            SettingName.Value ?? string.Empty
        };

        foreach (var pair in MappingPairs)
        {
            // Example: with name N, the pair ("a,b", "c") becomes a\,b,c, and the whole value is
            // N;a\,b,c.
            string escaped = string.Join(",",
                _get_escape_str(pair.CcmAttributeName ?? string.Empty),
                _get_escape_str(pair.UploadAttributeName ?? string.Empty));

            items.Add(escaped);
        }
        
        return string.Join(";", items);
    }

    /// <summary>
    /// キャッシュ保存された値からオブジェクトを復元します。
    /// </summary>
    /// <param name="value">
    /// キャッシュ保存用文字列<br />
    /// 書式：属性マッピング名[;CCM属性,アップロード先属性]
    /// </param>
    /// <returns>復元した属性マッピング設定（失敗時は null）</returns>
    public static AttributeMappingSettingItem? FromCacheValue(string value)
    {
        // A null or empty string yields null. A restored item otherwise always starts unselected.
        if (string.IsNullOrEmpty(value))
            return null;

        // Splitting on ';' first leaves each pair's escaped characters intact for the ',' split.
        // For N;a\,b,c this gives N and a\,b,c.
        List<string> parts = _split_escaped(value, ';');
        
        string name = parts.Count > 0 ? _unescape(parts[0]) : string.Empty;
        var pairs = new List<AttributeMappingPairItem>();
        for (int i = 1; i < parts.Count; i++)
        {
            List<string> pair_items = _split_escaped(parts[i], ',');
            // An entry with no unescaped ',' is skipped, and any fields after the second are
            // ignored.
            if (pair_items.Count < 2)
                continue;

            string ccm = _unescape(pair_items[0]);
            string upload = _unescape(pair_items[1]);
            
            pairs.Add(new AttributeMappingPairItem(ccm, upload));
        }

        return new AttributeMappingSettingItem(name, pairs, false);
    }
    
    #region _event*

    private void _event_changed_setting_name(string setting_name) { }
    private void _event_changed_is_selected(bool is_selected) { }

    #endregion

    /// <summary>
    /// Only ',', ';' and the backslash get a backslash prefix. Null and empty input both become
    /// empty.
    /// </summary>
    private string _get_escape_str(string value)
    {
        if (string.IsNullOrEmpty(value))
            return string.Empty;

        var sb = new System.Text.StringBuilder(value.Length);
        foreach (char c in value)
        {
            switch (c)
            {
                case ',':
                    sb.Append(@"\,");
                    break;
                case ';':
                    sb.Append(@"\;");
                    break;
                case '\\':
                    sb.Append(@"\\");
                    break;
                default:
                    sb.Append(c);
                    break;
            }
        }
        return sb.ToString();
    }
    
    private static string _unescape(string value)
    {
        if (string.IsNullOrEmpty(value))
            return string.Empty;

        var sb = new System.Text.StringBuilder(value.Length);
        for (int i = 0; i < value.Length; i++)
        {
            char c = value[i];

            // A backslash copies the next character literally. A backslash at the very end has
            // nothing to escape and is kept.
            if (c == '\\' && i + 1 < value.Length)
            {
                sb.Append(value[++i]);
                continue;
            }
            
            sb.Append(c);
        }
        return sb.ToString();
    }
    
    /// <summary>
    /// Splits on unescaped delimiters but keeps escape pairs, so a later split or _unescape still
    /// sees them. Empty fields are kept, so "a;;b" gives three parts.
    /// </summary>
    private static List<string> _split_escaped(string value, char delimiter)
    {
        var list = new List<string>();
        var sb = new System.Text.StringBuilder();

        for (int i = 0; i < value.Length; i++)
        {
            char c = value[i];

            if (c == '\\' && i + 1 < value.Length)
            {
                sb.Append(c);
                sb.Append(value[++i]);
                continue;
            }
            
            if (c == delimiter)
            {
                list.Add(sb.ToString());
                sb.Clear();
                continue;
            }

            sb.Append(c);
        }

        // The last field is added even when it is empty, so the list always has at least one
        // element.
        list.Add(sb.ToString());
        return list;
    }
}
