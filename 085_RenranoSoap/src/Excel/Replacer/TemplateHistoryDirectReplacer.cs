/*
 * Writes the history values that the BOM provider returns for a keyword down a worksheet column,
 * starting at row headerOffset. The constructor stores the provider once, and each Replace call
 * queries it. It then either writes one value per row in the keyword cell's column, or writes an
 * empty string when the provider returns nothing. Rows and cells are resolved through NPOIHelper
 * before each value is set.
 */
namespace Renrano.Soap.Excel.Replacer
{
    #region Using Directives

    using Renrano.Soap.Interface;
    using System;
    using System.Collections.Generic;

    #endregion

    /// <summary>
    /// テンプレートの履歴置換に対する機能を提供します。
    /// </summary>
    internal sealed class TemplateHistoryDirectReplacer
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
       public TemplateHistoryDirectReplacer(IBomAttributeProvider bomAttibuteProvider)
        {
            if (null == bomAttibuteProvider)
            {
                throw new ArgumentNullException("bomAttibuteProvider");
            }

            // The provider is held for the instance's lifetime and queried again on every Replace
            // call, so one replacer can serve many keyword cells.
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
       public void Replace(NPOI.SS.UserModel.ICell cell, HistoryDirectKeywordInfo keyword, int headerOffset)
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
           // keyword.ColumnIndex only selects which data to fetch; the column written to is always
           // the keyword cell's own column, captured above.
           IList<string> hists = bomAttibuteProvider.GetHistoryDirectValueAt(keyword.DataIndex,
                                                                              keyword.ColumnIndex);

           if (0 != hists.Count)
           {
               // keyword.DataIndex serves twice, as the provider's first argument and as the row
               // count. For example, with headerOffset 5 and DataIndex 3, rows 5, 6 and 7 receive
               // hists[0], hists[1] and hists[2].
               for (int x = 0; x < keyword.DataIndex; x++)
               {
                   NPOIHelper.GetOrCreateCellWithPreviousRowStyle(
                       NPOIHelper.GetOrCopyRowFromPrevious(sheet, headerOffset + x), colIndex).SetCellValue(hists[x]);
               }
               return;
           }

           // With an empty result, only the single cell at row headerOffset in the keyword's
           // column is set, and it gets an empty string.
           NPOIHelper.GetOrCreateCellWithPreviousRowStyle(
               NPOIHelper.GetOrCopyRowFromPrevious(sheet, headerOffset), colIndex).SetCellValue(String.Empty);
       }

       #endregion
    }
}
