/*
 * Models one product's price terms and its quantity break prices, plus name-value pairs that have
 * no typed property yet. Each class can report whether it is still at its default state.
 * ProductPrice exposes its first break price, which GetProductPricesResp uses for its own lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Soap;


namespace Renrano.Soap.RS
{
    public class ProductPrice
    {
        /// <summary>
        /// Soap.BasicProduct.ProductNumber
        /// </summary>
        public string ProductNumber { get; set; }

        /// <summary>
        /// 基準販売単位 => Soap.ForceCpmItem.BaseUOM
        /// </summary>
        public string BaseUOM { get; set; }

        /// <summary>
        /// 販売単位 => Soap.ForceCpmItem.SalesUOM
        /// </summary>
        public string SalesUOM { get; set; }

        /// <summary>
        /// 価格表の通貨コード
        /// </summary>
        public string CurrencyCode { get; set; }

        /// <summary>
        /// 基準販売単位や販売単位の商品数
        /// </summary>
        public int PackSize { get; set; }

        /// <summary>
        /// 一回の注文が最小注文数量の時に基準販売単位から最小注文数量に変更が必要
        /// </summary>
        public int MOQ { get; set; }

        /// <summary>
        /// Tierからの変換用
        /// </summary>
        public string PricingStrategy { get; set; }

        /// <summary>
        /// Break prices in list order; GetBreakPrice only ever looks at index 0.
        /// </summary>
        public List<BreakPrice> CatalogueBreakPriceCollection = new List<BreakPrice>();

        #region CHM実装優先の為に情報が足りてないname-valueを保持する。
        /// <summary>
        /// Extra name-value pairs kept when no typed property exists for them; any entry makes
        /// IsEmpty false.
        /// </summary>
        public Dictionary<string, string> NotSetProperty = new Dictionary<string, string>();
        #endregion

        /// <summary>
        /// True only when every string is null or empty, both counts are zero and both collections
        /// are empty; for example, MOQ = 1 with everything else unset gives false.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                if (!string.IsNullOrEmpty(this.ProductNumber))
                    return false;

                if (!string.IsNullOrEmpty(this.BaseUOM))
                    return false;

                if (!string.IsNullOrEmpty(this.SalesUOM))
                    return false;

                if (!string.IsNullOrEmpty(this.CurrencyCode))
                    return false;

                if (this.PackSize != 0)
                    return false;

                if (this.MOQ != 0)
                    return false;

                if (!string.IsNullOrEmpty(this.PricingStrategy))
                    return false;

                if (this.CatalogueBreakPriceCollection.Any())
                    return false;

                if (this.NotSetProperty.Any())
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Returns the first break price, or null when there are none; FirstOrDefault can still
        /// return a null entry stored in the list.
        /// </summary>
        public BreakPrice GetBreakPrice()
        {
            if (this.CatalogueBreakPriceCollection.Any() == false)
                return null;

            return this.CatalogueBreakPriceCollection.FirstOrDefault();
        }
    }

    /// <summary>
    /// One quantity break; ProductPrice.GetBreakPrice returns the first of these.
    /// </summary>
    public class BreakPrice
    {
        /// <summary>
        /// '会社契約情報'の販売商品に結びついている'会社契約情報ページ商品(価格表ページ商品)'の数量
        /// </summary>
        public int Quantity { get; set; }

        /// <summary>
        /// '会社契約情報ページ商品(価格表ページ商品)'の数量に割り当てられる価格 ただし税抜き
        /// </summary>
        public decimal PriceNoTax { get; set; }

        #region CHM実装優先の為に情報が足りてないname-valueを保持する。
        public Dictionary<string, string> NotSetProperty = new Dictionary<string, string>();
        #endregion

        /// <summary>
        /// True only when price and quantity are zero and NotSetProperty has no entries; a break
        /// with Quantity 10 and price 0 is not empty.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                if (this.PriceNoTax != Decimal.Zero)
                    return false;

                if (this.Quantity != 0)
                    return false;

                if (this.NotSetProperty.Any())
                    return false;

                return true;
            }
        }
    }
}
