/*
 * Holds a set of nullable boolean and numeric values, plus one non-nullable decimal, as
 * data-contract members of a ConfigSupport configuration. Each setter wraps its assignment in
 * OnBeforePropertyChanged and OnAfterPropertyChanged and names the change by the member's
 * serialized name. The nullable setters notify whenever the stored value is null, so assigning
 * null onto null still raises both notifications. Once a value is held, they notify only when the
 * new value differs.
 */
using System.Runtime.Serialization;

namespace Renrano.Data.Serialize.Config
{
    [DataContract(Name = "TestConfig",
        Namespace = "http://schema.vendor.example/2011")]
    public class TestConfig : ConfigSupport
    {
        public TestConfig()
        { }

        private bool? bool_hField;
        [DataMember]
        public virtual bool? bool_h
        {
            get
            {
                return this.bool_hField;
            }
            set
            {
                // Nullable Equals compares held values: with true stored, assigning true does
                // nothing, while assigning false or null notifies.
                if (!bool_hField.HasValue || !bool_hField.Equals(value))
                {
                    this.OnBeforePropertyChanged("bool_h", this);
                    this.bool_hField = value;
                    this.OnAfterPropertyChanged("bool_h", this);
                }
            }
        }

        private int? nullableIntField;
        /// <summary>
        /// Serialized as int_h, and the notifications use that name as well, so a listener never
        /// sees "NullableInt".
        /// </summary>
        [DataMember(Name = "int_h")]
        public virtual int? NullableInt
        {
            get
            {
                return this.nullableIntField;
            }
            set
            {
                // Example: stored null and assigned null notifies; stored 5 and assigned 5 does
                // nothing; stored 5 and assigned null notifies, since a held value never equals
                // null.
                if (!nullableIntField.HasValue || !nullableIntField.Equals(value))
                {
                    this.OnBeforePropertyChanged("int_h", this);
                    this.nullableIntField = value;
                    this.OnAfterPropertyChanged("int_h", this);
                }
            }
        }

        private long? longl_hField;
        [DataMember]
        public virtual long? longl_h
        {
            get
            {
                return this.longl_hField;
            }
            set
            {
                if (!longl_hField.HasValue || !longl_hField.Equals(value))
                {
                    this.OnBeforePropertyChanged("longl_h", this);
                    this.longl_hField = value;
                    this.OnAfterPropertyChanged("longl_h", this);
                }
            }
        }

        private decimal decimal_hField;
        [DataMember]
        public virtual decimal decimal_h
        {
            get
            {
                return this.decimal_hField;
            }
            set
            {
                // decimal.Equals compares numeric value, so with 1.0m stored, assigning 1.00m
                // counts as no change and the stored value keeps the scale of 1.0m.
                if (!decimal_hField.Equals(value))
                {
                    this.OnBeforePropertyChanged("decimal_h", this);
                    this.decimal_hField = value;
                    this.OnAfterPropertyChanged("decimal_h", this);
                }
            }
        }

        private uint? uint_hField;
        [DataMember]
        public virtual uint? uint_h
        {
            get
            {
                return this.uint_hField;
            }
            set
            {
                if (!uint_hField.HasValue || !uint_hField.Equals(value))
                {
                    this.OnBeforePropertyChanged("uint_h", this);
                    this.uint_hField = value;
                    this.OnAfterPropertyChanged("uint_h", this);
                }
            }
        }

        private ulong? ulong_hField;
        [DataMember]
        public virtual ulong? ulong_h
        {
            get
            {
                return this.ulong_hField;
            }
            set
            {
                if (!ulong_hField.HasValue || !ulong_hField.Equals(value))
                {
                    this.OnBeforePropertyChanged("ulong_h", this);
                    this.ulong_hField = value;
                    this.OnAfterPropertyChanged("ulong_h", this);
                }
            }
        }

        private decimal? decimalt_hField;
        [DataMember]
        public virtual decimal? decimalt_h
        {
            get
            {
                return this.decimalt_hField;
            }
            set
            {
                // Follows the decimal_h rule, so 2.50m onto a stored 2.5m is ignored, but unlike
                // decimal_h a null store always notifies.
                if (!decimalt_hField.HasValue || !decimalt_hField.Equals(value))
                {
                    this.OnBeforePropertyChanged("decimalt_h", this);
                    this.decimalt_hField = value;
                    this.OnAfterPropertyChanged("decimalt_h", this);
                }
            }
        }

        private double? double_hField;
        [DataMember]
        public virtual double? double_h
        {
            get
            {
                return this.double_hField;
            }
            set
            {
                // double.Equals treats NaN as equal to NaN, so a stored NaN ignores another NaN;
                // 0.0 and -0.0 also compare equal, so a sign change alone is dropped.
                if (!double_hField.HasValue || !double_hField.Equals(value))
                {
                    this.OnBeforePropertyChanged("double_h", this);
                    this.double_hField = value;
                    this.OnAfterPropertyChanged("double_h", this);
                }
            }
        }
    }
}
