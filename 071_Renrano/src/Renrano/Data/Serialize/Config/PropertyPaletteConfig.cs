/*
 * Keeps the property palette's list of PropertySet entries and the currently selected one. The
 * list is created on first read, so PropertySets never returns null. The selection is excluded
 * from XML serialization and is not persisted.
 */
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Renrano.Data.Serialize.Config;
public class PropertyPaletteConfig:ConfigSupport
{
    public const string PropertySetsProperty = "PropertySets";
    private ObservableCollection<PropertySet> _PropertySets;
    public ObservableCollection<PropertySet> PropertySets
    {
        // If the list is assigned null, the next read replaces it with a new empty collection.
        get { if (_PropertySets == null) { _PropertySets = new ObservableCollection<PropertySet>(); } return _PropertySets; }
        set
        {
            if (value == _PropertySets)
                return;

            _PropertySets = value;
            OnPropertyChanged(PropertySetsProperty);
        }
    }
    public const string SelectedItemProperty = "SelectedItem";
    private PropertySet _SelectedItem;
    /// <summary>
    /// シリアライズ時に循環参照の問題でエラーを出すため、無視する
    /// </summary>
    [XmlIgnore]
    public PropertySet SelectedItem
    {
        get { return _SelectedItem; }
        set
        {
            // The selection is compared with ==, so reassigning the same item raises no event.
            if (value == _SelectedItem)
                return;

            _SelectedItem = value;
            OnPropertyChanged(SelectedItemProperty);
        }
    }
    public PropertyPaletteConfig()
        : base("PropertyPaletteConfig")
    {

    }

    public override void AfterDeserialize()
    {

        // Adds no steps of its own and only runs the base post-load logic.
        base.AfterDeserialize();
    }
}
