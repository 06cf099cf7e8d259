/*
 * Orders BOMData rows by the string each one returns from GetBomDataValue for a single attribute
 * name. ReferenceComparer decides the string order, and the sign of its result is flipped for
 * descending order. Both constructors supply an attribute name when none is given. The direction
 * members translate between ListSortDirection and SortDirectionType. The non-generic Compare
 * serves callers that pass plain objects, which it casts to BOMData.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Renrano.Type;
using Renrano.Utility.Collection;

namespace Renrano.UI.Dialog
{
    public class BomListSort : IComparer, IComparer<BOMData>
    {
        private ListSortDirection _direction;
        public System.ComponentModel.ListSortDirection Direction
        {
            get { return _direction; }
            set { _direction = value; }
        }
        private string _sortingAttribute;
        public string SortingAttribute
        {
            get { return _sortingAttribute; }
            set { _sortingAttribute = value; }
        }

        /// <summary>
        /// Defaults to ascending order on the name of the Reference member of
        /// DefinitionedAttribute.
        /// </summary>
        public BomListSort()
        {
            this.Direction = ListSortDirection.Ascending;
            this.SortingAttribute = ((Renrano.Type.DefinitionedAttribute)Renrano.Type.DefinitionedAttribute.Reference).ToString();
        }

        public BomListSort(string attribute, SortDirectionType direction_type)
        {

            // A null or empty attribute falls back to the same Reference name that the
            // parameterless constructor uses.
            this.SortingAttribute = string.IsNullOrEmpty(attribute) ? ((Renrano.Type.DefinitionedAttribute)Renrano.Type.DefinitionedAttribute.Reference).ToString() : attribute;
            this.SetDirectionFromType(direction_type);
        }

        public void SetDirectionFromType(SortDirectionType direction)
        {
            // Any value other than Ascending maps to Descending.
            if (direction.Equals(SortDirectionType.Ascending))
                this.Direction = ListSortDirection.Ascending;
            else
                this.Direction = ListSortDirection.Descending;
        }

        public SortDirectionType GetDirectionType()
        {
            if (this.Direction == ListSortDirection.Ascending)
                return SortDirectionType.Ascending;
            else
                return SortDirectionType.Descending;
        }

        int IComparer.Compare(object x, object y)
        {

            // With no attribute name, every pair reports 0, so no row is ranked above another.
            if (string.IsNullOrEmpty(this.SortingAttribute))
                return 0;

            int direction;
            // The multiplier reverses the string order. If ReferenceComparer returns -1 because x
            // comes before y, descending order returns 1, which puts y first.
            switch (this.Direction)
            {
                case ListSortDirection.Ascending:
                    direction = 1;
                    break;
                default:
                    direction = -1;
                    break;
            }

            string x_val = ((BOMData)x).GetBomDataValue(this.SortingAttribute);
            string y_val = ((BOMData)y).GetBomDataValue(this.SortingAttribute);
            return ReferenceComparer.Instance.Compare(x_val, y_val) * direction;
        }

        int IComparer<BOMData>.Compare(BOMData x, BOMData y)
        {
            int direction;
            switch (this.Direction)
            {
                case ListSortDirection.Ascending:
                    direction = 1;
                    break;
                default:
                    direction = -1;
                    break;
            }
            string x_val = x.GetBomDataValue(this.SortingAttribute);
            string y_val = y.GetBomDataValue(this.SortingAttribute);
            return ReferenceComparer.Instance.Compare(x_val, y_val) * direction;
        }
    }
}
