/*
 * Builds a two-level WPF menu: RibbonMenu wraps each item in a SubRibbonMenu, which wraps its own
 * items in RibbonMenuItem containers. Each level uses its own type as default style key and
 * registers itself with the shared DragDropManager instance when its template is applied.
 */
using System.Windows.Controls;
using System.Windows;

namespace Renrano.UI.Ribbon
{
    [StyleTypedProperty(Property = "ItemContainerStyle", StyleTargetType = typeof(SubRibbonMenu))]
    public class RibbonMenu : Menu
    {
        static RibbonMenu()
        {

            // Makes the theme look up a style keyed by RibbonMenu instead of inheriting Menu's.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RibbonMenu), new FrameworkPropertyMetadata(typeof(RibbonMenu)));
        }

        protected override DependencyObject GetContainerForItemOverride() => new SubRibbonMenu();
        /// <summary>
        /// Items that already are a SubRibbonMenu are used directly; anything else is wrapped in a
        /// new one.
        /// </summary>
        protected override bool IsItemItsOwnContainerOverride(object item) => item is SubRibbonMenu;


        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Registration follows base.OnApplyTemplate, so the template is applied before the
            // menu is handed over.
            DragDropManager.Instance.Register(this);
        }

    }

    [StyleTypedProperty(Property = "ItemContainerStyle", StyleTargetType = typeof(RibbonMenuItem))]
    public class SubRibbonMenu : Menu
    {
        static SubRibbonMenu()
        {

            DefaultStyleKeyProperty.OverrideMetadata(typeof(SubRibbonMenu), new FrameworkPropertyMetadata(typeof(SubRibbonMenu)));
        }

        protected override DependencyObject GetContainerForItemOverride() => new RibbonMenuItem();
        /// <summary>
        /// A RibbonMenuItem item is its own container; other items get a new RibbonMenuItem.
        /// </summary>
        protected override bool IsItemItsOwnContainerOverride(object item) => item is RibbonMenuItem;


        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            DragDropManager.Instance.Register(this);
        }

    }
}
