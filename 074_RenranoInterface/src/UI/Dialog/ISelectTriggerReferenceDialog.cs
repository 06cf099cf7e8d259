/*
 * Declares a disposable dialog whose chosen references come back in SelectReferences as a HashSet,
 * so each reference appears at most once.
 */
using System;
using System.Collections.Generic;

using Renrano.Data;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// bom属性に特定の種類のリファレンスを紐づけるためのダイアログのインタフェース
    /// </summary>
    public interface ISelectTriggerReferenceDialog : IDialog, IDisposable, IFactoryProduct
    {
        HashSet<string> SelectReferences { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
