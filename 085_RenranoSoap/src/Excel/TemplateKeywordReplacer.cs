/*
 * Fills one template keyword cell. Replace looks up the attribute on the provider given at
 * construction and writes the result into the cell. A null cell, or a null or empty attribute
 * name, throws ArgumentNullException before any lookup happens.
 */
using NPOI.SS.UserModel;
using Renrano.Soap.Interface;
using System;

namespace Renrano.Soap.Excel
{
    internal sealed class TemplateKeywordReplacer
    {
        readonly IBomAttributeProvider attributeProvider;

        public TemplateKeywordReplacer(IBomAttributeProvider attributeProvider)
        {
            if (attributeProvider is null)
            {
                throw new ArgumentNullException(nameof(attributeProvider));
            }
            
            this.attributeProvider = attributeProvider;
        }

        public void Replace(ICell cell, string attribute)
        {
            if (cell is null)
            {
                throw new ArgumentNullException(nameof(cell));
            }

            if (string.IsNullOrEmpty(attribute))
            {
                throw new ArgumentNullException(nameof(attribute));
            }

            string? a_value = attributeProvider.GetAttributeValue(attribute);
            cell.SetCellValue(a_value);
        }
    }
}
