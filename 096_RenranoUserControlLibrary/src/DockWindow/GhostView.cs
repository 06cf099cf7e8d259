/*
 * A hidden placeholder for another view that keeps a reference to it and copies its Key, read
 * through a ContentView cast. The one-argument constructor also registers itself as that view's
 * Ghost; the two-argument one leaves the original view unchanged.
 */
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.DockWindow;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UserControlLibrary.DockWindow
{
    public class GhostView : View
    {
        private View originalView;
        private string Key_Ghost;


        public GhostView(View view)
        {
            this.originalView = view;
            view.Ghost = this;
            this.IsVisible = false;
            this.Key = ((ContentView)view).Key;
        }

        public GhostView(View view, bool dummy)
        {
            this.originalView = view;
            this.IsVisible = false;
            this.Key = ((ContentView)view).Key;
        }

        protected override void OnVisibleChanged()
        {
            base.OnVisibleChanged();
        }

        public View OriginalView
        {
            get { return this.originalView; }
        }

        protected override void OnParentChanged()
        {
            base.OnParentChanged();
        }

        public string Key
        {
            get { return Key_Ghost; }
            set { Key_Ghost = value; }
        }


    }


}
