/*
 * Content control that disposes itself on unload. The constructor attaches an Unloaded handler
 * that calls Dispose. Dispose detaches the handler, hands the control to Visual_.DeepDispose and
 * sets a flag, so only the first call does any work.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using static Renrano.UI.Dialog.PartsObjects.Commands;
using Renrano.UI.Dialog.PartsObjects.CCM2;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    public partial class LibraryCacheSearchImplPanel : ContentControl, IDisposable
    {
        public LibraryCacheSearchImplPanel()
        {
            this.InitializeComponent();

            this.Unloaded += this.LibraryCacheSearchImplPanel_Unloaded;
        }

        private bool disposed = false;

        public void Dispose()
        {
            if (!this.disposed)
            {
                // Detaching here means any later Unloaded event no longer reaches Dispose.
                this.Unloaded -= this.LibraryCacheSearchImplPanel_Unloaded;
                Visual_.DeepDispose(this);

                this.disposed = true;
            }
        }

        private void LibraryCacheSearchImplPanel_Unloaded(object sender, RoutedEventArgs e)
        {
            this.Dispose();
        }
    }
}
