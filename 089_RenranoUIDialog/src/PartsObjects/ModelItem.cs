/*
 * Holds one model entry as an IsAscii flag and eight string slots, serialized through a data
 * contract. Each setter reports a real change through the base class by calling
 * OnBeforePropertyChanged before assigning the field and OnAfterPropertyChanged after it. Only
 * GetSpiceOrder derives anything, reading Item2; the other slots are plain storage here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// The contract name and namespace fix the serialized identity, so renaming the class leaves it
    /// unchanged, but editing these values stops data written under the old contract from matching.
    /// </summary>
    [DataContract(Name = "ModelItem", Namespace = "http://schema.vendor.example/2011")]
    public class ModelItem : VisualBase
    {
        /// <summary>
        /// Starts false, so setting IsAscii to false on a new instance raises no notifications.
        /// </summary>
        private bool isAscii = false;
        /// <summary>
        /// Item fields start null, and the setters treat a null stored value as different from
        /// anything, so the first assignment always notifies, even when it assigns null.
        /// </summary>
        private string item1;
        private string item2;
        private string item3;
        private string item4;
        private string item5;
        private string item6;
        private string item7;
        private string item8;

        public ModelItem()
        {
        }

        [DataMember()]
        public virtual bool IsAscii
        {
            get { return this.isAscii; }
            set
            {
                // Assigning the value already held skips both notifications.
                if (!this.isAscii.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof (IsAscii), this);
                    this.isAscii = value;
                    this.OnAfterPropertyChanged(nameof (IsAscii), this);
                }
            }
        }

        [DataMember()]
        public virtual string Item1
        {
            get
            {
                return this.item1;
            }
            set
            {
                // Returns early only when the stored value is non-null and equal to the new one by
                // case-sensitive ordinal comparison; "abc" to "ABC" still notifies, as does a
                // non-null value to null.
                if (this.item1 != null && this.item1.Equals(value))
                    return;
                this.OnBeforePropertyChanged(nameof (Item1), this);
                this.item1 = value;
                this.OnAfterPropertyChanged(nameof (Item1), this);
            }
        }

        [DataMember()]
        public virtual string Item2
        {
            get
            {
                return this.item2;
            }
            set
            {
                if (this.item2 != null && this.item2.Equals(value))
                    return;
                // Item2 also feeds GetSpiceOrder, so changing it changes what later enumerations
                // of that method yield.
                this.OnBeforePropertyChanged(nameof (Item2), this);
                this.item2 = value;
                this.OnAfterPropertyChanged(nameof (Item2), this);
            }
        }

        [DataMember()]
        public virtual string Item3
        {
            get
            {
                return this.item3;
            }
            set
            {
                if (this.item3 != null && this.item3.Equals(value))
                    return;
                this.OnBeforePropertyChanged(nameof (Item3), this);
                this.item3 = value;
                this.OnAfterPropertyChanged(nameof (Item3), this);
            }
        }

        [DataMember()]
        public virtual string Item4
        {
            get
            {
                return this.item4;
            }
            set
            {
                if (this.item4 != null && this.item4.Equals(value))
                    return;
                this.OnBeforePropertyChanged(nameof (Item4), this);
                this.item4 = value;
                this.OnAfterPropertyChanged(nameof (Item4), this);
            }
        }

        [DataMember()]
        public virtual string Item5
        {
            get
            {
                return this.item5;
            }
            set
            {
                if (this.item5 != null && this.item5.Equals(value))
                    return;
                this.OnBeforePropertyChanged(nameof (Item5), this);
                this.item5 = value;
                this.OnAfterPropertyChanged(nameof (Item5), this);
            }
        }

        [DataMember()]
        public virtual string Item6
        {
            get
            {
                return this.item6;
            }
            set
            {
                if (this.item6 != null && this.item6.Equals(value))
                    return;
                this.OnBeforePropertyChanged(nameof (Item6), this);
                this.item6 = value;
                this.OnAfterPropertyChanged(nameof (Item6), this);
            }
        }

        [DataMember()]
        public virtual string Item7
        {
            get
            {
                return this.item7;
            }
            set
            {
                if (this.item7 != null && this.item7.Equals(value))
                    return;
                this.OnBeforePropertyChanged(nameof (Item7), this);
                this.item7 = value;
                this.OnAfterPropertyChanged(nameof (Item7), this);
            }
        }

        [DataMember()]
        public virtual string Item8
        {
            get
            {
                return this.item8;
            }
            set
            {
                if (this.item8 != null && this.item8.Equals(value))
                    return;
                this.OnBeforePropertyChanged(nameof (Item8), this);
                this.item8 = value;
                this.OnAfterPropertyChanged(nameof (Item8), this);
            }
        }


        /// <summary>
        /// スパイス用のオーダーを作成
        /// </summary>
        public IEnumerable<string> GetSpiceOrder()
        {
            // Runs lazily: Item2 is read and split when enumeration starts, not at the call, so a
            // null Item2 throws only then. The first two tokens are always dropped, fewer than
            // three tokens yield nothing, and doubled spaces give empty tokens that are returned;
            // for example, "X Y C1 C2 OR Z" yields C1 and C2.
            foreach (string o in
                Item2.Split(' ').Skip(2))
                {                
                // Ends at the first token beginning with OR in any case under the current culture,
                // so a word such as "order" also stops it; that token and all after it are never
                // returned.
                if (o.StartsWith("OR", StringComparison.CurrentCultureIgnoreCase)) break;
                yield return o;
            }
        }
    }
}
