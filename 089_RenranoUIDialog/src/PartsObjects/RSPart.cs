/*
 * Turns RS product summary records into bindable rows and price breaks for the search dialog. Each
 * RSPart copies its fields from a ProductSummaryRecord at construction and keeps the
 * OpenRSViewModel that created it. OpenProductDetailCommand reads the parent's importable
 * attributes and writes back the attributes chosen in the detail dialog. RSPriceBreak derives a
 * total from a break quantity and a tax-free unit price.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using Renrano.Type;
using Renrano.Utility.CSharp;
using Renrano.Utility.Wpf;
using Renrano.Win32;

namespace Renrano.UI.Dialog.PartsObjects
{
    public class RSPart : ObservableObject 
    {
        public const string RSIDPropertyName = nameof(RSID);
        private string rsID;
        
        public const string ManufacturerNamePropertyName = nameof(ManufacturerName);
        private string manufacturerName;
        
        public const string ManufacturerPartNumberPropertyName = nameof(ManufacturerPartNumber);
        private string manufacturerPartNumber;
        
        public const string DescriptionPropertyName = nameof(Description);
        private string description;
        
        public const string LifecycleStatusPropertyName = nameof(LifecycleStatus);
        private string lifecycleStatus;
        
        public const string EquivalentPropertyName = nameof(Equivalent);
        private string equivalent;
        
        public string RSID
        {
            get => this.rsID;
            set => this.Set(RSIDPropertyName, ref this.rsID, value);
        }

        public string ManufacturerName
        {
            get => this.manufacturerName;
            set => this.Set(ManufacturerNamePropertyName, ref this.manufacturerName, value);
        }
        
        public string ManufacturerPartNumber
        {
            get => this.manufacturerPartNumber;
            set => this.Set(ManufacturerPartNumberPropertyName, ref this.manufacturerPartNumber, value);
        }

        public string Description
        {
            get => this.description;
            set => this.Set(DescriptionPropertyName, ref this.description, value);
        }
        
        public string LifecycleStatus
        {
            get => this.lifecycleStatus;
            set => this.Set(LifecycleStatusPropertyName, ref this.lifecycleStatus, value);
        }
        
        public string Equivalent
        {
            get => this.equivalent;
            set => this.Set(EquivalentPropertyName, ref this.equivalent, value);
        }

        private RelayCommand<string> openUrlCommand;
        public RelayCommand<string> OpenUrlCommand => this.openUrlCommand ?? (this.openUrlCommand = new RelayCommand<string>(arg =>
        {
        }));

        private RelayCommand openProductDetailCommand;
        public RelayCommand OpenProductDetailCommand => this.openProductDetailCommand ?? (this.openProductDetailCommand = new RelayCommand(() =>
        {
            // The dialog gets the RS part number attribute name, this row's RSID and the parent's
            // importable attribute list, which may be null.
            using (var dialog = new ProductDetailMixedDialog(DefinitionedAttribute.RS_Components_Part_Number.ToString(), this.RSID, this.parent._importable_attributes))
            {
                // ShowDialog returns bool?, so only an explicit true copies attributes; false or
                // null leaves the parent's current selection as it was.
                if (dialog.ShowDialog() == true)
                {
                    // ToArray reads the chosen attributes while the dialog is still open, before
                    // the using block disposes it.
                    this.parent._importing_attributes = dialog
                                                        .ImportingAttributes()
                                                        .ToArray();

                    // Raised on the parent under the field's name, so anything watching the view
                    // model learns of the new selection.
                    this.parent.OnPropertyChanged(nameof(OpenRSViewModel._importing_attributes));   
                }
            }
        }));
        
        /// <summary>
        /// The owning view model, shared by every row it creates.
        /// </summary>
        private readonly OpenRSViewModel parent;

        /// <summary>
        /// The record and its ProductSummary must be non-null; setup_parts stops before a null
        /// record.
        /// </summary>
        public RSPart(OpenRSViewModel parent, Soap.RS.ProductSummaryRecord record)
        {
            this.parent = parent;
            
            this.RSID = record.ProductNumber;
            this.ManufacturerName = record.ProductSummary.Brand;
            this.ManufacturerPartNumber = record.ProductSummary.MPN;
            this.Description = record.ProductSummary.LongDescription;
            this.LifecycleStatus = record.ProductSummary.LifecycleStatus;
            this.Equivalent = record.ProductSummary.Equivalent;
        }
    }
    
    /// <summary>
    /// One quantity break of a price list, with prices excluding tax.
    /// </summary>
    public class RSPriceBreak : ObservableObject
    {
        public const string BreakQuantityPropertyName = nameof(BreakQuantity);
        private int breakQuantity;
        
        public const string TotalPricePropertyName = nameof(TotalPrice);
        private decimal totalPrice;
        
        public const string UnitPricePropertyName = nameof(UnitPrice);
        private decimal unitPrice;

        public int BreakQuantity
        {
            get => this.breakQuantity;
            set => this.Set(BreakQuantityPropertyName, ref this.breakQuantity, value);
        }

        public decimal TotalPrice
        {
            get => this.totalPrice;
            set => this.Set(TotalPricePropertyName, ref this.totalPrice, value);
        }
        
        public decimal UnitPrice
        {
            get => this.unitPrice;
            set => this.Set(UnitPricePropertyName, ref this.unitPrice, value);
        }
        
        public RSPriceBreak(Soap.RS.BreakPrice price)
        {
            this.BreakQuantity = price.Quantity;
            this.UnitPrice = price.PriceNoTax;
            // Computed from the just-set properties: a break of 10 at 0.25 gives a total of 2.50,
            // and decimal keeps the product exact.
            this.TotalPrice = BreakQuantity * UnitPrice;
        }
    }
}
