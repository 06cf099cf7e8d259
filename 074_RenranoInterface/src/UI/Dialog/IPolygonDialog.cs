/*
 * Disposable dialog contract exposing a get-only Polygon preview object, its unit string, a
 * CanExecuteOk flag and bool DoOk.
 */
using System;
using Renrano.Data;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPolygonDialog : IDialog, IDisposable, IFactoryProduct
    {
        bool CanExecuteOk { get; }

        string CurrentUnit { get; }

        Polygon PreviewObject { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
