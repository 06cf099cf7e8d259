/*
 * Pairs each proxy setting value with the Japanese label shown for it in a combo box, and builds
 * the shared list of those pairs once, in the static constructor.
 */
using System.Collections.Generic;
using System.Windows;

namespace Renrano.UI.Maintenance.ViewModels
{
    public class ComboBoxProxyItem
    {
        public configProxyType Id
        {
            get;
            set;
        }

        public string ComboBoxDisplay
        {
            get;
            set;
        }

        public static List<ComboBoxProxyItem> ProxyItems
        {
            get;
            set;
        }

        static ComboBoxProxyItem()
        {
            // List order is display order: not set, automatic, manual, same as IE.
            ProxyItems = new List<ComboBoxProxyItem>()
            {
                new ComboBoxProxyItem()
                {
                    Id = configProxyType.None,
                    ComboBoxDisplay = "設定しない"
                },
                new ComboBoxProxyItem()
                {
                    Id = configProxyType.Automatic,
                    ComboBoxDisplay = "自動"
                },
                new ComboBoxProxyItem()
                {
                    Id= configProxyType.Manual,
                    ComboBoxDisplay = "手動"
                },
                new ComboBoxProxyItem()
                {
                    Id = configProxyType.IEdefault,
                    ComboBoxDisplay = "IEと同じ"
                }
            };
            // Shrinks the list's capacity to its four entries; the public setter can still replace
            // the whole list.
            ProxyItems.TrimExcess();                
        }
    }
}
