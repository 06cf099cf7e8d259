/*
 * Bindable items that pair an approved-status value's text with a display name, plus a collection
 * preloaded with five statuses. Each property setter raises PropertyChanged with that property's
 * name, so bound views refresh on every assignment, even when the value is unchanged. The
 * collection's constructor adds one item per status in a fixed order, each named by that status's
 * ToDescription text.
 */
using Renrano.Type;

namespace Renrano.UI.Dialog.PartsObjects
{
    public class RcApprovedStatusType : System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private string idValue;
        public string ID
        {
            get
            {
                return idValue;
            }

            set
            {
                idValue = value;
                // The name passed in the event args must match the property name exactly, or
                // bindings listening for "ID" will not refresh.
                PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("ID"));
            }
        }

        private string nameValue;
        public string Name
        {
            get
            {
                return nameValue;
            }

            set
            {
                nameValue = value;
                PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("Name"));
            }
        }

        public RcApprovedStatusType(ApprovedStatusType id, string name)
        {
            // ID keeps the enum's ToString text, which is the member name rather than its number,
            // so code matching against ID must compare strings.
            this.ID = id.ToString();
            this.Name = name;
        }
    }
    public class RcApprovedStatusTypeCollection : System.Collections.ObjectModel.ObservableCollection<RcApprovedStatusType>
    {
        public RcApprovedStatusTypeCollection()
        {
            // Items appear in the order they are added, so this order is the order a bound list
            // shows.
            Add(new RcApprovedStatusType(ApprovedStatusType.Unsupported, ApprovedStatusType.Unsupported.ToDescription()));
            Add(new RcApprovedStatusType(ApprovedStatusType.Approved, ApprovedStatusType.Approved.ToDescription()));
            Add(new RcApprovedStatusType(ApprovedStatusType.FalsePositive, ApprovedStatusType.FalsePositive.ToDescription()));
            Add(new RcApprovedStatusType(ApprovedStatusType.RevisionRequest, ApprovedStatusType.RevisionRequest.ToDescription()));
            Add(new RcApprovedStatusType(ApprovedStatusType.Fixed, ApprovedStatusType.Fixed.ToDescription()));
        }
    }
}
