/*
 * Fills variation keywords in a worksheet. TemplateVariationReplacer resolves a provider through
 * the router using the keyword's namespace, then fetches the attribute's values for one variation
 * index. It writes those values down a single column, one row per value, getting or creating each
 * row and cell through NPOIHelper. TemplateVariationHeaderFooterReplacer instead writes a single
 * header value, taken from a fixed provider at a given index, into one cell.
 */
using NPOI.SS.UserModel;
using Renrano.Soap.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Soap.Excel
{
    internal sealed class TemplateVariationReplacer
    {
        readonly IBomAttributeProviderRouter router;

        public TemplateVariationReplacer(IBomAttributeProviderRouter router)
        {
            if (router is null)
            {
                throw new ArgumentNullException(nameof(router));
            }

            this.router = router;
        }

        public void Replace(ISheet sheet, int row, int column, AttributeKeywordInfo keyword, int variationIndex)
        {
            string attribute = keyword.Attribute;

            if (sheet is null)
            {
                throw new ArgumentNullException(nameof(sheet));
            }

            if (string.IsNullOrEmpty(attribute))
            {
                throw new ArgumentNullException(nameof(attribute));
            }

            if (variationIndex < 0)
            {
                throw new ArgumentNullException(nameof(variationIndex));
            }

            // Passing Kind.Variation makes the router honour the namespace, so "before_variation"
            // selects the before provider.
            IList<string> values = router.TryResolve(BomAttributeKind.Kind.Variation, keyword.NameSpace).GetColumnVariationAttributeValues(attribute, variationIndex);

            // When there are no values, clear the cell
            if (values.Count == 0)
            {
                // The row and cell are still obtained so the target cell exists and ends up empty
                // rather than keeping the keyword text.
                NPOIHelper.GetOrCreateCellWithPreviousRowStyle(NPOIHelper.GetOrCopyRowFromPrevious(sheet, row), column).SetCellValue(string.Empty);
                return;
            }

            // Values go into consecutive rows starting at row. For example, row 5 with three
            // values fills rows 5, 6 and 7 of this column.
            for (int index = 0; index < values.Count(); ++index)
            {
                int rowIndex = row + index;
                NPOIHelper.GetOrCreateCellWithPreviousRowStyle(NPOIHelper.GetOrCopyRowFromPrevious(sheet, rowIndex), column).SetCellValue(values[index]);
            }
        }
    }

    internal sealed class TemplateVariationHeaderFooterReplacer
    {
        readonly IBomAttributeProvider attributeProvider;

        public TemplateVariationHeaderFooterReplacer(IBomAttributeProvider attributeProvider)
        {
            if (attributeProvider is null)
            {
                throw new ArgumentNullException(nameof(attributeProvider));
            }

            this.attributeProvider = attributeProvider;
        }

        public void Replace(ICell cell, string attribute, int index)
        {
            if (cell is null)
            {
                throw new ArgumentNullException(nameof(cell));
            }

            if (string.IsNullOrEmpty(attribute))
            {
                throw new ArgumentNullException(nameof(attribute));
            }

            // The index is not checked here and is passed straight to the provider.
            string s = attributeProvider.GetVariationHeaderAttributeValueAt(attribute, index);
            cell.SetCellValue(s);
        }
    }
}
