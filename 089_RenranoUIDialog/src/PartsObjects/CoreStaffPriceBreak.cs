/*
 * Holds one row of a price-break table as a quantity-range label and a unit price, and both values
 * notify bindings through ObservableObject.Set.
 */
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog.PartsObjects {
    public class CoreStaffPriceBreak : ObservableObject {
        public const string BreakQuantityPropertyName = "BreakQuantity";
        public const string UnitPricePropertyName = "UnitPrice";

        /// <summary>
        /// from is shown plus one, so from 99 and to 499 format as 100 and 499. A to of 9999999999
        /// becomes null before formatting, and a missing price becomes zero.
        /// </summary>
        public CoreStaffPriceBreak(long? from, long? to, decimal? price) {
            if (to == 9999999999) {
                to = null;
            }
            BreakQuantity = String_.F(StringTable.GetString(221245), from + 1, to);
            UnitPrice = price.OrDefault(decimal.Zero);
        }

        private string _break_quantity;
        public string BreakQuantity {
            get => _break_quantity; set { Set(StringTable.GetString(221205), ref _break_quantity, value); }
        }

        private decimal _unit_price;
        public decimal UnitPrice {
            get => _unit_price; set { Set(StringTable.GetString(221223), ref _unit_price, value); }
        }
    }
}
