/*
 * Writes BOM attribute values for one keyword cell through members inherited from
 * TemplateReplacerAbstract, which receives the provider router in the constructor. With variation
 * on, it makes one call per variation order on successive rows. Otherwise it makes a single call
 * at start_row_index with order index 0.
 */
using NPOI.SS.UserModel;
using Renrano.Soap.Interface;
using System;

#nullable enable

namespace Renrano.Soap.Excel.Replacer
{
    public class TemplateBomReplacer : TemplateReplacerAbstract
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bom_attribute_provider_router">CadProjectのRouterは必須</param>
        public TemplateBomReplacer(IBomAttributeProviderRouter bom_attribute_provider_router) 
            : base(bom_attribute_provider_router)
        {

        }

        /// <summary>
        /// タイプCの属性変換置換を実行。*AttributeAsc*
        /// </summary>
        public void ReplaceBom(ICell cell, AttributeKeywordInfo keyword_info, int start_row_index)
        {

            if (true == keyword_info.UseVariation)
            {
                string attribute = keyword_info.Attribute;
                // The bound is read again from the namespace's provider on each pass. The
                // post-increment places orders on consecutive rows: with 3 orders and
                // start_row_index 5, orders 0, 1 and 2 go to rows 5, 6 and 7 in the keyword cell's
                // column.
                for (int order_index = 0; order_index < GetBomProvider(keyword_info.NameSpace).VariationOrdersCount; order_index++)
                {
                    WriteAttributesAtNamedCell(attribute, keyword_info.NameSpace, cell.Sheet, start_row_index++, cell.ColumnIndex, order_index);
                }
            }
            else
            {
                string attribute = keyword_info.Attribute;
                WriteAttributeAtNamedCell(attribute, keyword_info.NameSpace, cell.Sheet, start_row_index, cell.ColumnIndex, 0);
            }
        }
    }
}
