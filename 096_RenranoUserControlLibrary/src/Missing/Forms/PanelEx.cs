using System;
using System.Windows.Forms;

namespace Renrano.UserControlLibrary.Forms
{
    /// <summary>
    /// Resize notice of PanelEx: creating is true until the panel's first lazy resize has been raised, so a document
    /// builds its drawing surface (and fits the view) once and afterwards only resizes it.
    /// </summary>
    public class MyResizeEventArgs : EventArgs
    {
        public MyResizeEventArgs(bool creating)
        {
            this.creating = creating;
        }

        public readonly bool creating;
    }

    /// <summary>
    /// The Windows Forms drawing surface of the schematic, board and Gerber documents (hosted in a WindowsFormsHost).
    /// Resize is raised with MyResizeEventArgs at once; RazyResize is raised with the same arguments once the size has
    /// stopped changing for a short while, so a document rebuilds its drawing surface once per drag.
    /// </summary>
    public class PanelEx : Panel
    {
        private const int RazyResizeInterval = 200;

        private readonly Timer _razyTimer = new Timer { Interval = RazyResizeInterval };
        private bool _creating = true;

        public event EventHandler RazyResize;

        public PanelEx()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.Opaque, true);
            _razyTimer.Tick += (s, e) =>
            {
                _razyTimer.Stop();
                var args = new MyResizeEventArgs(_creating);
                _creating = false;
                OnRazyResize(args);
            };
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(new MyResizeEventArgs(_creating));
            _razyTimer.Stop();
            _razyTimer.Start();
        }

        protected virtual void OnRazyResize(MyResizeEventArgs e)
        {
            RazyResize?.Invoke(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _razyTimer.Stop();
                _razyTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
