/*
 * Holds a command icon's resource key and makes sure it starts with the ResIcon_ prefix.
 */
namespace Renrano.UI
{
    using System.Windows;

    public class CommandAttributeIcon
    {
        public string ResourceKey
        {
            get { return this.resourceKey; }
            set
            {
                // Example: "Save" becomes "ResIcon_Save", while "ResIcon_Save" stays unchanged. A
                // null value throws.
                string rKey = value.StartsWith("ResIcon_") ? value : "ResIcon_" + value;
                Application.Current.TryFindResource(rKey);
                this.resourceKey = rKey;
            }
        }

        private string resourceKey;

        public CommandAttributeIcon()
        {
        }
    }
}
