/*
 * Holds one calibrated product entry: its product number, its long description, and any other JSON
 * keys kept as strings in NotSetProperty.
 */
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Soap.RS
{
    public class CalibratedProduct
    {
        public Dictionary<string, string> NotSetProperty = new Dictionary<string, string>();

        private string m_ProductNumber;
        public string ProductNumber { get => m_ProductNumber; set => m_ProductNumber = value; }

        private string m_LongDescription;
        public string LongDescription { get => m_LongDescription; set => m_LongDescription = value; }

        /// <summary>
        /// True only when both named fields are null or empty and NotSetProperty has no entries; a
        /// stored key with a null value still makes the product non-empty.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                if (!string.IsNullOrEmpty(ProductNumber)) return false;
                if (!string.IsNullOrEmpty(LongDescription)) return false;
                if (NotSetProperty.Any()) return false;
                return true;
            }
        }
    }
}
