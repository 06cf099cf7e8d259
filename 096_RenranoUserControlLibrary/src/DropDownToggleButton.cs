/*
 * Ties a toggle button to its ContextMenu as a drop-down: checking opens the menu, unchecking
 * closes it, and the menu's Opened and Closed events set IsChecked back so both stay in step.
 * OnApplyTemplate hooks those events and anchors the menu below the button, and Dispose unhooks
 * them. Every menu access goes through a helper that does nothing when no ContextMenu is set.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using Renrano.Resources;

namespace Renrano.UserControlLibrary
{
    public class DropDownToggleButton : ToggleButton, IDisposable
    {
        protected override void OnChecked(RoutedEventArgs e)
        {
            base.OnChecked(e);
            _context_menu_action(() => this.ContextMenu.IsOpen = true);
        }

        protected override void OnUnchecked(RoutedEventArgs e)
        {
            base.OnUnchecked(e);
            _context_menu_action(() => this.ContextMenu.IsOpen = false);
        }

        /// <summary>
        /// Marking the right-button release handled stops it from bubbling to ancestors.
        /// </summary>
        protected override void OnMouseRightButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseRightButtonUp(e);
            e.Handled = true;
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            _context_menu_action(() => ContextMenu.Opened += _contextmenu_opened);
            _context_menu_action(() => ContextMenu.Closed += _contextmenu_closed);
            _context_menu_action(() => ContextMenu.PlacementTarget = this);
            _context_menu_action(() => ContextMenu.Placement = PlacementMode.Bottom);
        }

        private void _context_menu_action(Action action)
        {
            if (this.ContextMenu != null)
            {
                action.Invoke();
            }
        }

        /// <summary>
        /// Runs however the menu closes, such as a click elsewhere, and unchecks the button; the
        /// check skips a needless write.
        /// </summary>
        private void _contextmenu_closed(object sender, RoutedEventArgs e)
        {
            if (IsChecked == true)
                IsChecked = false;
        }

        private void _contextmenu_opened(object sender, RoutedEventArgs e)
        {
            if (IsChecked == false)
                IsChecked = true;
        }

        public void Dispose()
        {
            _context_menu_action(() => this.ContextMenu.Opened -= _contextmenu_opened);
            _context_menu_action(() => this.ContextMenu.Closed -= _contextmenu_closed);
            _context_menu_action(() => this.ContextMenu.PlacementTarget = null);
            Utility.Extension.Visual_.DeepDispose(this);
        }
    }
}
