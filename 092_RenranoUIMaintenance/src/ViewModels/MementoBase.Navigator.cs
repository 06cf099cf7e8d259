/*
 * Gives each memento a place in a doubly linked history, with Prev pointing to the older snapshot
 * and Next to the newer one. Both links are kept out of data-contract and XML serialization, and
 * each setter raises a change notification only when a different object is assigned.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Renrano.UI.Maintenance.ViewModels
{
    public partial class MementoBase
    {
        #region Navigator

        public const string PrevProperty = "Prev";
        protected MementoBase _Prev = default(MementoBase);
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual MementoBase Prev
        {
            get
            {
                return this._Prev;
            }
            set
            {
                // Compared by reference, so a clone equal in content still counts as a new link;
                // each setter sets one side only, so callers wire both directions themselves.
                if (ReferenceEquals(value, this._Prev) == true)
                    return;

                this._Prev = value;
                this.OnPropertyChanged(MementoBase.PrevProperty);
            }
        }

        public const string NextProperty = "Next";
        protected MementoBase _Next = default(MementoBase);
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual MementoBase Next
        {
            get
            {
                return this._Next;
            }
            set
            {
                if (ReferenceEquals(value, this._Next) == true)
                    return;

                this._Next = value;
                this.OnPropertyChanged(MementoBase.NextProperty);
            }
        }

        #endregion
    }
}
