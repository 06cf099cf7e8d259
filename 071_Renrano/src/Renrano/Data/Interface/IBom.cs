/*
 * Bill-of-materials contracts: reading BOM attributes, the options for a BOM export, grouping
 * items by attribute values, and updating match ids over groups. IBomGroupingMatchIdHolderProvider
 * yields groups as nested sequences of IMatchIdHolder, the same shape that
 * IBomMatchIdUpdater.UpdateBomMatchID takes.
 */
using System.Collections.Generic;

namespace Renrano.Data.Interface
{
    public interface IBomAttributeReader
    {
        bool IsExportBom();
        bool IsOutputBom();
        /// <summary>
        /// The caller supplies link_cache, so one dictionary can be shared across many attribute
        /// lookups.
        /// </summary>
        string GetBomAttribute(string name, IDictionary<string, string> link_cache);
    }

    public interface IBomDataOption
    {
        bool UseOutputBom { get; }
        IEnumerable<BomSettingAttributeHeader> AttributeHeader { get; }
        string ExportPath { get; }
        bool IsCountNoMountParts { get; }
        bool IsGroupingSameAttribute { get; }
        bool IsGroupingViewFormatListing { get; }
        bool IsExportNoMountLibrary { get; }
        string VariationName { get; }
    }

    public interface IBomGroupingItem
    {
        ILibrary Library { get; }
        string LibReference { get; }
        bool IsNoMount { get; }
        /// <summary>
        /// Takes a concrete Dictionary here, while IBomAttributeReader takes an IDictionary, so a
        /// cache passed through both must be a Dictionary.
        /// </summary>
        string GetAttributeValue(string attribute_name, Dictionary<string, string> link_cache);
    }

    public interface IBomGroupingMatchIdHolderProvider
    {
        IEnumerable<IEnumerable<IMatchIdHolder>> GetBomGroupingMatchIdHolder();
    }

    public interface IBomIO
    {
        IBomIO Setup();
        void Stop();
    }

    public interface IBomMatchIdUpdater
    {
        void UpdateBomMatchID(IEnumerable<IEnumerable<IMatchIdHolder>> groups, bool is_refresh);
    }
}
