/*
 * Builds a debug window entirely in code, with a strip of buttons on top and two GridView lists
 * below: one bound to FloatingManager's views and one to DocumentDockManager's documents. Each
 * list row has buttons whose click handlers take the row's item from the button's DataContext and
 * pass it to the floating, hiding or document-docking managers. The top buttons either act on
 * every FloatingManager view or load and save the main window's configuration. The constructor and
 * handlers read the shared singleton instances, so those must exist before the window is built or
 * clicked.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace Renrano.UserControlLibrary.DockWindow
{
    public class DebugWindow : Window
    {
        public DebugWindow()
        {
            var debugWindow = this;
            // Application.Current.MainWindow must already be set when this constructor runs,
            // because its Loaded event is subscribed here.
            Application.Current.MainWindow.Loaded += (a,b) => { debugWindow = this; };
            Width = 250;
            Height = 400;

            var grid = new Grid();
            // Row 0 sizes to the button strip, and rows 1 and 2 share the remaining height for the lists.
            grid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(0, GridUnitType.Auto) });
            // Both list rows weigh 800, so they split the leftover height equally; only the ratio
            // between the two matters.
            grid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(800, GridUnitType.Star) });
            grid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(800, GridUnitType.Star) });
            Content = grid;

            var listView1 = new ListView() { DataContext = Views };
            // A Binding with a Source and no Path binds to the collection itself, so adds and
            // removes in the ObservableCollection show up in the list.
            listView1.SetBinding(ListView.ItemsSourceProperty, new Binding() { Source = listView1.DataContext });
            listView1.View = new GridView();

            // This first column has no header and shows the row item's Name as plain text.
            var gv11 = new GridViewColumn() { DisplayMemberBinding = new Binding(nameof(View.Name)) };
            var gv12 = new GridViewColumn() { Header = "Float" };

            // The factory creates one Button per row, and that button inherits the row item as its
            // DataContext. The Content binding and float_Click both depend on that.
            var button12 = new FrameworkElementFactory(typeof(Button));
            // ContentProperty here is the one Window inherits from ContentControl, which is the
            // same property Button uses.
            button12.SetBinding(ContentProperty, new Binding(nameof(View.Name)));
            button12.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler(float_Click));
            gv12.CellTemplate = new DataTemplate() { VisualTree = button12 };

            var gv13 = new GridViewColumn() { Header = "Hidable" };
            var button13 = new FrameworkElementFactory(typeof(Button));
            button13.SetBinding(ContentProperty, new Binding(nameof(View.Name)));
            button13.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler(Hidable_Click));
            gv13.CellTemplate = new DataTemplate() { VisualTree = button13 };

            // This binds by string to an ObjectType property that the row item must expose, or the
            // cell stays empty.
            var gv14 = new GridViewColumn() { Header = "ObjectType", DisplayMemberBinding = new Binding("ObjectType") };
            (listView1.View as GridView).Columns.Add(gv11);
            (listView1.View as GridView).Columns.Add(gv12);
            (listView1.View as GridView).Columns.Add(gv13);
            (listView1.View as GridView).Columns.Add(gv14);

            Grid.SetRow(listView1, 1);
            grid.Children.Add(listView1);

            // The second list shows DocumentDockManager's documents, with the same column layout
            // as the first.
            var listView2 = new ListView() { DataContext = DocumentDockManager.Instance.Documents };
            listView2.SetBinding(ListView.ItemsSourceProperty, new Binding() { Source = listView2.DataContext });
            listView2.View = new GridView();

            var gv21 = new GridViewColumn() { DisplayMemberBinding = new Binding(nameof(DocumentView.Name)) };
            var gv22 = new GridViewColumn() { Header = "Float" };
            var button22 = new FrameworkElementFactory(typeof(Button));
            // nameof(View.Name) yields only "Name", so at run time the binding resolves against
            // the DocumentView in the row.
            button22.SetBinding(ContentProperty, new Binding(nameof(View.Name)));
            button22.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler(documentfloat_Click));
            gv22.CellTemplate = new DataTemplate() { VisualTree = button22 };

            var gv23 = new GridViewColumn() { Header = "Hidable" };
            var button23 = new FrameworkElementFactory(typeof(Button));
            button23.SetBinding(ContentProperty, new Binding(nameof(View.Name)));
            button23.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler(documentHidable_Click));
            gv23.CellTemplate = new DataTemplate() { VisualTree = button23 };

            var gv24 = new GridViewColumn() { Header = "ObjectType", DisplayMemberBinding = new Binding("ObjectType") };
            (listView2.View as GridView).Columns.Add(gv21);
            (listView2.View as GridView).Columns.Add(gv22);
            (listView2.View as GridView).Columns.Add(gv23);
            (listView2.View as GridView).Columns.Add(gv24);
            Grid.SetRow(listView2, 2);
            grid.Children.Add(listView2);

            var stackPanel = new StackPanel();
            // No Grid.Row is set on the panel, so it goes into row 0, the auto-sized row.
            grid.Children.Add(stackPanel);

            var button1 = new Button() { Content = "LayoutFormatter" };
            button1.Click += b1_Click;

            var button2 = new Button() { Content = "Float" };
            button2.Click += b2_Click;

            var button3 = new Button() { Content = "Read" };
            button3.Click += b3_Click;

            var button4 = new Button() { Content = "Write" };
            button4.Click += b4_Click;

            var button5 = new Button() { Content = "Run" };
            button5.Click += b5_Click;

            stackPanel.Children.Add(button1);
            stackPanel.Children.Add(button2);
            stackPanel.Children.Add(button3);
            stackPanel.Children.Add(button4);
            stackPanel.Children.Add(button5);
        }

        /// <summary>
        /// This returns the manager's own collection, so changes made through it affect
        /// FloatingManager directly.
        /// </summary>
        internal System.Collections.ObjectModel.ObservableCollection<View> Views => FloatingManager.Instance.Views;

        void b1_Click(object sender, RoutedEventArgs e)
        {
            foreach (var item in Views)
            {
            }
        }


        void b2_Click(object sender, RoutedEventArgs e)
        {
            foreach (var item in FloatingManager.Instance.Views)
            {
                // ToggleFloat is called on every view while the same collection is being
                // enumerated.
                FloatingManager.Instance.ToggleFloat(item);
            }
        }

        void b5_Click(object sender, RoutedEventArgs e)
        {
        }

        void float_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The clicked button's DataContext is the row's View, taken from the cell template.
            var item = (sender as Button).DataContext as View;
            FloatingManager.Instance.ToggleFloat(item);
        }
        void Hidable_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var item = (sender as Button).DataContext as View;
            // HidableManager.IsHide decides the direction, so each click switches the view between
            // shown and hidden.
            if (HidableManager.IsHide(item))
            {
                HidableManager.Instance.Show(item);
            }
            else
            {
                HidableManager.Instance.Hide(item);
            }
        }
        void documentfloat_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var item = (sender as Button).DataContext as DocumentView;
            // Docked documents are floated and floating ones are docked back, based on
            // FloatingManager.IsFloat.
            if (!FloatingManager.IsFloat(item))
            {
                DocumentDockManager.Instance.Float(item);
            }
            else
            {
                DocumentDockManager.Instance.BackDock(item);
            }
        }
        void documentHidable_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var item = (sender as Button).DataContext as DocumentView;
            // Only the first child of DocumentContainer is used, and it must be a ViewGroup.
            var container = MainWindow.Instance.DocumentContainer.Children[0] as ViewGroup;
            var ind = container.Children.IndexOf(item);
            // Swaps the document with the one three places ahead, or else three places back. With
            // 5 children: index 1 swaps with 4, and index 3 swaps with 0. With 3 children, index 1
            // has no partner and nothing happens.
            if (container.Children.Count > ind + 3) container.Swap(item, container.Children[ind + 3]);
            else if (ind - 3 >= 0)
                container.Swap(item, container.Children[ind - 3]);
        }
        void b_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // An empty Views collection makes this indexer throw ArgumentOutOfRangeException.
            var test = FloatingManager.Instance.Views[0];
            HidableManager.Instance.Hide(test);
        }

        void b3_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Read and Write hand off to MainWindow.Instance's configuration loading and saving.
            MainWindow.Instance.LoadConfiguration();
        }
        void b4_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            MainWindow.Instance.SaveConfiguration();
        }
    }
}
