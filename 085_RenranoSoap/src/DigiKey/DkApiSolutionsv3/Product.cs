/*
 * Describes one product as a flat set of properties for serialization. Manufacturer, Packaging and
 * Series are PidVid pairs, and Parameters is the list that KeywordSearchResponse.CustomColumns
 * reads when it gathers distinct parameter columns.
 */
using System.Collections.Generic;

namespace Renrano.Soap.DigiKey.DkApiSolutionsv3
{
	public class Product
	{
		public string DigiKeyPartNumber { get; set; }
		public int QuantityAvailable { get; set; }
		public string ManufacturerPartNumber { get; set; }
		public PidVid Manufacturer { get; set; }
		public string ProductDescription { get; set; }
		public string DetailedDescription { get; set; }
		public PidVid Packaging { get; set; }
		public int MinimumOrderQuantity { get; set; }
		public bool NonStock { get; set; }
		public int QuantityOnOrder { get; set; }
		public int ManufacturerPublicQuantity { get; set; }
		/// <summary>
		/// UnitPrice is one double, while StandardPricing holds the separate PriceBreak entries.
		/// </summary>
		public double UnitPrice { get; set; }
		public List<PriceBreak> StandardPricing { get; set; }
		public string TariffDescription { get; set; }
		public string ProductUrl { get; set; }
		/// <summary>
		/// This is kept as a plain string, so no date parsing or validation happens in this class.
		/// </summary>
		public string DateLastBuyChance { get; set; }
		public PidVid Series { get; set; }
		public string ManufacturerPageUrl { get; set; }
		public string ManufacturerLeadWeeks { get; set; }
		public string ProductStatus { get; set; }
		public string PrimaryDatasheet { get; set; }
		public string PrimaryPhoto { get; set; }
		public string PrimaryVideo { get; set; }
		public string RoHSStatus { get; set; }
		public string LeadStatus { get; set; }
		/// <summary>
		/// This may be null, and CustomColumns skips any product where it is.
		/// </summary>
		public List<PidVid> Parameters { get; set; }
		public List<BasicProduct> AlternatePackaging { get; set; }
		public bool Footprint { get; set; }
		public string ReachStatus { get; set; }
		public string ExportControlClassNumber { get; set; }
		public string HTSUSCode { get; set; }
    }
}
