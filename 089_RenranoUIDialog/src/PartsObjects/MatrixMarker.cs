/*
 * Describes a marker laid over the matrix, with a Visible flag, an IsVisibleOperation flag and a
 * StartRow/StartColumn pair kept alongside the inherited Row, Column and spans. Its setters follow
 * the same compare, before-call, store, after-call pattern as MatrixEntity. Nothing here derives
 * one position from the other.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
    using System;
    using System.Runtime.Serialization;

    [DataContract(Name = "MatrixMarker", Namespace = "http://schema.product.example/2011")]
    public class MatrixMarker : MatrixEntity
    {
        private bool visible;

        private bool isVisibleOperation;

        /// <summary>
        /// StartRow and StartColumn have no constructor default, so they begin at 0, like the
        /// inherited Row and Column.
        /// </summary>
        private int startRow;

        private int startColumn;

        public MatrixMarker()
            : base()
        {
            // Both flags are set to false explicitly, which matches the bool default.
            // DataContractSerializer skips this constructor, and they still read false until a
            // serialized value arrives.
            this.visible = false;
            this.isVisibleOperation = false;
        }

        [DataMember]
        public virtual bool Visible
        {
            get
            {
                return this.visible;
            }

            set
            {
                // Setting Visible to its current value raises neither call, so listeners hear only
                // real flips.
                if (!this.visible.Equals(value))
                {
                    this.OnBeforePropertyChanged("Visible", this);
                    this.visible = value;
                    this.OnAfterPropertyChanged("Visible", this);
                }
            }
        }

        [DataMember]
        public virtual bool IsVisibleOperation
        {
            get
            {
                return this.isVisibleOperation;
            }

            set
            {
                if (!this.isVisibleOperation.Equals(value))
                {
                    this.OnBeforePropertyChanged("IsVisibleOperation", this);
                    this.isVisibleOperation = value;
                    this.OnAfterPropertyChanged("IsVisibleOperation", this);
                }
            }
        }

        [DataMember]
        public virtual int StartRow
        {
            get
            {
                return this.startRow;
            }

            set
            {
                // StartRow passes through unchecked, so a negative or out-of-grid value is stored
                // as given.
                if (!this.startRow.Equals(value))
                {
                    this.OnBeforePropertyChanged("StartRow", this);
                    this.startRow = value;
                    this.OnAfterPropertyChanged("StartRow", this);
                }
            }
        }

        [DataMember]
        public virtual int StartColumn
        {
            get
            {
                return this.startColumn;
            }

            set
            {
                if (!this.startColumn.Equals(value))
                {
                    this.OnBeforePropertyChanged("StartColumn", this);
                    this.startColumn = value;
                    this.OnAfterPropertyChanged("StartColumn", this);
                }
            }
        }
    }
}
