/*
 * Helpers for showing, styling, parenting and activating WPF windows. SetupRenranoSettings returns
 * the same window so calls can be chained. SetupOwner picks an owner from the active window or the
 * main window. ActivateAfterDelay queues activation on the window's dispatcher.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;
using Renrano.Utility.Interface;

namespace Renrano.Utility.Extension;

public static class Window_
{
    public static void ShowEx(this Window self)
    {
        // Windows implementing IRenranoWindow are shown through that interface rather than
        // Window.Show.
        if (self is IRenranoWindow qcWnd)
        {
            qcWnd.Show();
        }
        else
        {
            self.Show();
        }
    }

    public static bool? ShowDialogEx(this Window self)
    {
        if (self is IRenranoWindow qcWnd)
        {
            return qcWnd.ShowDialog();
        }

        return self.ShowDialog();
    }

    public static Window SetupRenranoSettings(this Window self)
    {
        self.FontFamily = new("Noto Sans JP");
        self.FontSize = 11.0;
        self.UseLayoutRounding = true;

        // Display formatting with ClearType rendering is set as attached properties, which the
        // window's child elements inherit.
        TextOptions.SetTextFormattingMode(self, TextFormattingMode.Display);
        TextOptions.SetTextRenderingMode(self, TextRenderingMode.ClearType);

        return self;
    }

    public static void SetupOwner(this Window self, bool force = false)
    {
        if (self == null)
        {
            return;
        }

        if (!force && self.Owner != null)
        {
            return;
        }

        Window[]? allWindows = Application.Current?.Windows.OfType<Window>().ToArray();

        if (allWindows != null)
        {
            foreach (Window window in allWindows)
            {
                // The first active window other than self becomes the owner, because a window
                // can't own itself.
                if (window.IsActive && self != window)
                {
                    self.Owner = window;

                    return;
                }
            }
        }

        Application? currentApp = Application.Current;

        if (currentApp != null
            && currentApp.MainWindow != null)
        {
            // When self is the main window, it gets no owner and none of the fallback settings.
            if (currentApp.MainWindow == self)
            {
                return;
            }

            if (currentApp.MainWindow.IsVisible
                && currentApp.MainWindow.IsLoaded)
            {
                self.Owner = currentApp.MainWindow;

                return;
            }

            // If the main window exists but is hidden or not yet loaded, this window shows in the
            // taskbar and stays on top. With no application or main window, nothing is set.
            self.ShowInTaskbar = true;
            self.Topmost = true;
        }
    }

    public static void ActivateAfterDelay(this Window self)
    {
        if (self == null)
        {
            return;
        }

        // Background priority lets higher-priority queued work run first. Visibility and activity
        // are checked again at that point, and any exception from Activate is swallowed.
        self.Dispatcher.BeginInvoke(new Action<Window>(delegate (Window window)
        {
            try
            {
                if (window.IsVisible
                    && !window.IsActive)
                {
                    window.Activate();
                }
            }
            catch
            {
            }
        }), DispatcherPriority.Background, self);
    }
}
