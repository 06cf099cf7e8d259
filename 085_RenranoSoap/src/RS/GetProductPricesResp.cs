/*
 * Carries the product prices from a price response and yields one break price: the first catalogue
 * break of the first product, or null. SerializedAt is hidden from serialization, so a cached copy
 * gets it back from the cache file's write time.
 */
using System;
using System.Collections.Generic;
using Renrano.Soap.Interface;
using System.Linq;

using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace Renrano.Soap.RS
{
    public class GetProductPricesResp : ISerializedAt
    {
        public List<ProductPrice> ProductPriceCollection = new List<ProductPrice>();

        #region Methods

        /// <summary>
        /// データ抽出時に作成した、オフィシャル価格情報ファイルの更新日時
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        DateTime ISerializedAt.SerializedAt { get; set; }

        public BreakPrice GetBreakPrice()
        {
            if (ProductPriceCollection.Any() == false)
                return null;

            // The list can hold a null entry, so Any() returning true does not guarantee a usable
            // first item.
            var productPrice = ProductPriceCollection.FirstOrDefault();
            if (productPrice == null)
                return null;

            return productPrice.GetBreakPrice();

        }
        #endregion
    } // end of public class GetProductPricesResp
} // end of namespace Renrano.Soap.RS
