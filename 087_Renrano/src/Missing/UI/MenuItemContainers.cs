using System.Windows.Controls;

namespace Renrano.UI
{
    /// <summary>The item container of the toolbar menu (RenranoToolBar makes one per item and styles it in its XAML).</summary>
    public class RenranoToolBarMenuItem : MenuItem
    {
    }
}

namespace Renrano.UI.Ribbon
{
    /// <summary>The item container of a ribbon group's sub-menu (SubRibbonMenu makes one per item).</summary>
    public class RibbonMenuItem : MenuItem
    {
    }

    /// <summary>The item container of a ribbon tab (Ribbon makes one per tab header).</summary>
    public class RibbonItem : TabItem
    {
    }
}
