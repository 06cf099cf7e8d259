/*
 * Window whose constructor loads its XAML content and binds it to a new TestMainDialog_ViewModel;
 * disposing it does nothing.
 */
using Renrano.Utility;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Tests.TestScript
{
    /// <summary>
    /// TestMainDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class TestMainDialog : System.Windows.Window, IDisposable
    {
        public TestMainDialog()
        {
            InitializeComponent();
            DataContext = new TestMainDialog_ViewModel();
        }

        void IDisposable.Dispose()
        {
            
        }
    }
}
