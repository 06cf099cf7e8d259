using System.Windows;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog.PartsObjects
{
    public class DigikeyAttribute : ObservableObject
    {
        /// <summary>
        /// Kept equal to nameof(ID) so listeners can compare against this constant.
        /// </summary>
        public const string IDPropertyName = "ID";
        /// <summary>
        /// Starts at zero until a value is assigned.
        /// </summary>
        private int _ID = 0;
        public int ID
        {
            get { return _ID; }

            set
            {
                // Note that we pass the field to update as a reference!
                Set<int>(nameof(ID), ref _ID, value);
            }
        }

        public const string NamePropertyName = "Name";
        /// <summary>
        /// Starts empty rather than null, so readers need no null check until null is assigned.
        /// </summary>
        private string _Name = "";
        public string Name
        {
            get { return _Name; }

            set
            {
                // Note that we pass the field to update as a reference!
                Set<string>(nameof(Name), ref _Name, value);
            }
        }
    }
}
