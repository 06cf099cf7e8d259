/*
 * Serves as the base for every object placed in the dialog's matrix, giving it a grid position
 * (Row, Column), an extent (RowSpan, ColumnSpan) and a stacking order (ZIndex). From Entity it
 * inherits the OnBeforePropertyChanged and OnAfterPropertyChanged calls that every setter in the
 * subclasses uses. Each setter here makes those two calls around the store only when the new int
 * differs from the current one.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// XmlInclude and KnownType list the four subclasses so that XmlSerializer and
    /// DataContractSerializer can write and read them where a MatrixEntity is declared. A new
    /// subclass needs both attributes added here.
    /// </summary>
    [XmlInclude(typeof(AttributeXCategory))]
    [KnownType(typeof(AttributeXCategory))]
    [XmlInclude(typeof(CategoryMatrixHeader))]
    [KnownType(typeof(CategoryMatrixHeader))]
    [XmlInclude(typeof(AttributeMatrixHeader))]
    [KnownType(typeof(AttributeMatrixHeader))]
    [XmlInclude(typeof(MatrixMarker))]
    [KnownType(typeof(MatrixMarker))]
    [DataContract(Name = "MatrixEntity", Namespace = "http://schema.product.example/2011")]
    public class MatrixEntity : Entity
    {
        private int row;

        private int column;

        private int rowSpan;

        private int columnSpan;

        private int zIndex;

        /// <summary>
        /// RowSpan, ColumnSpan and ZIndex start at 1, so a new cell covers one row and one column,
        /// while Row and Column start at 0. DataContractSerializer does not run this constructor,
        /// so a document without RowSpan gives 0 rather than 1. XmlSerializer does run it and keeps
        /// the 1.
        /// </summary>
        public MatrixEntity()
            : base()
        {
            this.rowSpan = 1;
            this.columnSpan = 1;
            this.zIndex = 1;
        }

        [DataMember]
        public virtual int Row
        {
            get
            {
                return this.row;
            }

            set
            {
                // An int fires only on a real change: setting Row from 2 to 2 makes no calls,
                // while setting it from 2 to 3 makes both.
                if (!this.row.Equals(value))
                {
                    this.OnBeforePropertyChanged("Row", this);
                    this.row = value;
                    this.OnAfterPropertyChanged("Row", this);
                }
            }
        }

        [DataMember]
        public virtual int Column
        {
            get
            {
                return this.column;
            }

            set
            {
                if (!this.column.Equals(value))
                {
                    this.OnBeforePropertyChanged("Column", this);
                    this.column = value;
                    this.OnAfterPropertyChanged("Column", this);
                }
            }
        }

        [DataMember]
        public virtual int RowSpan
        {
            get
            {
                return this.rowSpan;
            }

            set
            {
                if (!this.rowSpan.Equals(value))
                {
                    this.OnBeforePropertyChanged("RowSpan", this);
                    this.rowSpan = value;
                    this.OnAfterPropertyChanged("RowSpan", this);
                }
            }
        }

        [DataMember]
        public virtual int ColumnSpan
        {
            get
            {
                return this.columnSpan;
            }

            set
            {
                if (!this.columnSpan.Equals(value))
                {
                    this.OnBeforePropertyChanged("ColumnSpan", this);
                    this.columnSpan = value;
                    this.OnAfterPropertyChanged("ColumnSpan", this);
                }
            }
        }

        [DataMember]
        public virtual int ZIndex
        {
            get
            {
                return this.zIndex;
            }

            set
            {
                if (!this.zIndex.Equals(value))
                {
                    this.OnBeforePropertyChanged("ZIndex", this);
                    this.zIndex = value;
                    this.OnAfterPropertyChanged("ZIndex", this);
                }
            }
        }
    }
}
