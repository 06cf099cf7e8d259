/*
 * Contract that builds CSVBuilder output from a list of BomSettingAttributeHeader columns, with
 * overloads taking zero to three sort attributes, each paired with a SortDirectionType, and an
 * exclude_header flag.
 */
using Renrano.Data;
using Renrano.Utility.Collection;
using Renrano.Type;
using System.Collections.Generic;
namespace Renrano.Interface.UI.Dialog {
    public interface IBOMDatas : IFactoryProduct {
        /// <summary>
        /// The shortest overload takes no sort attribute; each longer one adds one more attribute
        /// and direction pair before exclude_header.
        /// </summary>
        CSVBuilder GetCalcData(IList<BomSettingAttributeHeader> headers, bool exclude_header);

        CSVBuilder GetCalcData(IList<BomSettingAttributeHeader> headers, string sort_attribute_1, SortDirectionType direction_type_1, bool exclude_header);

        CSVBuilder GetCalcData(IList<BomSettingAttributeHeader> headers, string sort_attribute_1, SortDirectionType direction_type_1, string sort_attribute_2, SortDirectionType direction_type_2, bool exclude_header);

        CSVBuilder GetCalcData(IList<BomSettingAttributeHeader> headers, string sort_attribute_1, SortDirectionType direction_type_1, string sort_attribute_2, SortDirectionType direction_type_2, string sort_attribute_3, SortDirectionType direction_type_3, bool exclude_header);
    }
}
