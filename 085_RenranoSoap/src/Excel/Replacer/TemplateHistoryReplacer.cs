/*
 * Copies a column of history values from the BOM provider into a worksheet, one value per row
 * starting at headerOffset. The constructor keeps the provider. Each Replace call fetches the
 * values for the keyword's offset index and column, limits how many are written by the keyword's
 * MaxRow, and fills the keyword cell's column. If the provider has no values, it instead blanks
 * the first row's cell. Row and cell lookup go through NPOIHelper.
 */
namespace Renrano.Soap.Excel.Replacer
{
    #region Using Directives

    using Renrano.Soap.Interface;
    using System;
    using System.Linq;

    #endregion

    /// <summary>
    /// テンプレートの履歴置換に対する機能を提供します。
    /// </summary>
    internal sealed class TemplateHistoryReplacer
    {
       #region Private Fields

        /// <summary>
        /// BOM 情報のプロバイダです。
        /// </summary>
        private readonly IBomAttributeProvider bomAttibuteProvider;

       #endregion

       #region Constructors
       /// <summary>
       /// 入力インスタンスを初期化し、新しいインスタンスを返します。
       /// </summary>
       /// <param name="bomAttibuteProvider">BOM 情報のプロバイダを指定します。</param>
       /// <exception cref="ArgumentNullException">
       /// [<paramref name="bomAttibuteProvider"/> が null] です。
       /// </exception>
       public TemplateHistoryReplacer(IBomAttributeProvider bomAttibuteProvider)
        {
            if (null == bomAttibuteProvider)
            {
                throw new ArgumentNullException("bomAttibuteProvider");
            }

            this.bomAttibuteProvider = bomAttibuteProvider;
        }

       #endregion

       #region Public Methods
       /// <summary>
       /// 履歴（バリエーション or オーダー）キーワードに対し、置換を実行します。
       /// </summary>
       /// <param name="cell">キーワードが検出されたセルを指定します。</param>
       /// <param name="keyword">置換情報を指定します。</param>
       /// <param name="headerOffset">先頭（ヘッダ行）のオフセットを指定します。</param>
       /// <exception cref="ArgumentNullException">
       /// [<paramref name="cell"/> が null] または [<paramref name="keyword"/> が null] です。
       /// </exception>
       public void Replace(NPOI.SS.UserModel.ICell cell, VariationOrderAndHistoryKeywordInfo keyword, int headerOffset)
       {
           if (null == cell)
           {
               throw new ArgumentNullException("cell");
           }
           if (null == keyword)
           {
               throw new ArgumentNullException("keyword");
           }

           var sheet = cell.Sheet;
           var colIndex = cell.ColumnIndex;
           // Offset_Index and keyword.ColumnIndex pick which history list is fetched; output still
           // goes to the column of the cell where the keyword was found.
           var hists = bomAttibuteProvider.GetColumnHistoryValues(keyword.Offset_Index, keyword.ColumnIndex);
           // Caps the rows written by both the value count and MaxRow. For example, 10 values with
           // MaxRow 4 fill rows headerOffset to headerOffset+3 with hists[0] to hists[3], while 2
           // values with MaxRow 4 fill only two rows.
           var maxRow = Math.Min(hists.Count, keyword.MaxRow);
           // The test uses the raw count, not maxRow. So when values exist but MaxRow is zero or
           // negative, the loop runs no times and the method returns without writing even the
           // empty string.
           if (0 != hists.Count)
           {
               for (int x = 0; x < maxRow; x++)
               {
                   NPOIHelper.GetOrCreateCellWithPreviousRowStyle(
                        NPOIHelper.GetOrCopyRowFromPrevious(sheet, headerOffset + x), colIndex).SetCellValue(hists[x]);
               }
               return;
           }

           // No history values: the cell at row headerOffset in the keyword's column receives an
           // empty string.
           NPOIHelper.GetOrCreateCellWithPreviousRowStyle(NPOIHelper.GetOrCopyRowFromPrevious(sheet, headerOffset),
                                                          colIndex).SetCellValue(String.Empty);
       }

       #endregion
    }
}
