using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Renrano.Utility.Dialog
{
    /// <summary>
    /// The window shown while a long piece of work runs (3D scene builds, model loads): its message, a progress bar (in
    /// percent, or running without a value) and an optional cancel button. The work given to LoadedAction starts when the
    /// window has loaded and gets the token its cancel sets; disposing closes the window.
    /// </summary>
    public class ProcessingDialog : Window, IDisposable
    {
        readonly ProgressBar _bar = new ProgressBar { Minimum = 0, Maximum = 100, Height = 16, Width = 320, IsIndeterminate = true };
        readonly Button _cancel = new Button { Width = 90, Margin = new Thickness(0, 8, 0, 0), HorizontalAlignment = HorizontalAlignment.Right, Visibility = Visibility.Collapsed };
        readonly CancellationTokenSource _cancellation = new CancellationTokenSource();
        Action _cancelCallback;
        bool _shown;
        bool _disposed;

        public ProcessingDialog(string message)
        {
            Title = message;
            WindowStyle = WindowStyle.ToolWindow;
            ResizeMode = ResizeMode.NoResize;
            SizeToContent = SizeToContent.WidthAndHeight;
            ShowInTaskbar = false;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            _cancel.Content = Renrano_.Message(System.LM.String.Cancel);
            _cancel.Click += (s, e) => { if (_cancelCallback != null) _cancelCallback(); else Cancel(); };
            var panel = new StackPanel { Margin = new Thickness(12) };
            panel.Children.Add(new TextBlock { Text = message, Margin = new Thickness(0, 0, 0, 8) });
            panel.Children.Add(_bar);
            panel.Children.Add(_cancel);
            Content = panel;
            MouseLeftButtonDown += (s, e) => { if (CanDragMove && e.ButtonState == MouseButtonState.Pressed) DragMove(); };
        }

        /// <summary>True lets the window be dragged by any point of it.</summary>
        public bool CanDragMove { get; set; }

        /// <summary>True runs the bar without a value.</summary>
        public bool IsIndeterminate { get => _bar.IsIndeterminate; set => _bar.IsIndeterminate = value; }

        /// <summary>The progress in percent (0-100).</summary>
        public double ProgressValue { get => _bar.Value; set => _bar.Value = value; }

        public bool CancelButtonIsEnable { get => _cancel.IsEnabled; set => _cancel.IsEnabled = value; }

        public void ShowCancelButton(bool show) => _cancel.Visibility = show ? Visibility.Visible : Visibility.Collapsed;

        /// <summary>What the cancel button does (without one, it cancels the work's token).</summary>
        public void CancelButtonCallback(Action callback) => _cancelCallback = callback;

        /// <summary>Sets the cancellation of the token the work got.</summary>
        public void Cancel()
        {
            if (!_disposed) _cancellation.Cancel();
        }

        /// <summary>The work to start once the window has loaded.</summary>
        public void LoadedAction(Func<CancellationToken, Task> action)
        {
            Loaded += async (s, e) => await action(_cancellation.Token);
        }

        /// <summary>Shows the window modally over the active window; returns when the window closes (Dispose).</summary>
        public bool? ProgressShowDialog()
        {
            _shown = true;
            return ShowDialog();
        }

        /// <summary>Shows the window without waiting.</summary>
        public void ProgressShow()
        {
            if (_shown) return;
            Show();
            _shown = true;
        }

        public void Dispose()
        {
            if (_disposed) return;
            _disposed = true;
            try
            {
                if (_shown) Dispatcher.Invoke(Close);
            }
            catch (InvalidOperationException) { }
            _cancellation.Dispose();
        }
    }
}
