/*
 * Holds the result of a stock query as a list of ProductStock entries, along with a serialization
 * timestamp.
 */
using System;
using System.Collections.Generic;

using System.Runtime.Serialization.Json;

using Renrano.Utility;
using Renrano.Soap.Interface;

using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Renrano.Soap.RS
{
    public class GetProductStockResp: ISerializedAt
    {
        /// <summary>
        /// Explicit implementation, reachable only through ISerializedAt and left out of both
        /// data-contract and XML serialization.
        /// </summary>
        [IgnoreDataMember]
        [XmlIgnore]
        DateTime ISerializedAt.SerializedAt { get; set; }

        public List<ProductStock> ProductStockCollection = new List<ProductStock>();
    }
}
