/*
 * Shows a preview window for a set of PCB data objects. The window builds a PreviewViewModel from
 * the objects and an optional rendering environment, sets it as its DataContext before
 * InitializeComponent, and on Dispose releases the view model and clears the DataContext. The view
 * model keeps the objects as an array in one reactive property and the environment in another.
 */
using Renrano.Data.PCB;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// TempPreview.xaml の相互作用ロジック
    /// </summary>
    public partial class TempPreview : Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow, IDisposable
    {
        /// <summary>
        /// ヅ－タコンテキスト
        /// </summary>
        PreviewViewModel vm;

        /// <summary>
        /// 初期化。
        /// </summary>
        /// <param name="itr">一時保存するオブジェクト群。</param>
        /// <param name="env">一時保存する環境情報。</param>
        public TempPreview(IEnumerable<AbstractData> itr, PCBEnvironment env = null)
        {
            // The DataContext is set before InitializeComponent, so bindings declared in XAML
            // already see the view model when they are first resolved.
            DataContext = vm = new PreviewViewModel(itr, env);
            this.vm.Update(itr);
            InitializeComponent();
        }

        public void Dispose()
        {
            // DataContext is cleared after the view model is disposed, so the window no longer
            // refers to it.
            vm.SafeDispose(false);
            DataContext = null;
        }
    }
}

/// <summary>
/// TempPreview用ViewModel。
/// </summary>
internal sealed class PreviewViewModel : AbstractReactivePropertyViewModel
{
    /// <summary>
    /// レビューするオブジェクトたち。
    /// </summary>
    public ReactiveProperty<object> CurrentPreviewPCBObject { get; private set; }
    /// <summary>
    /// オブジェクトをレンダリングするための環境情報。
    /// </summary>
    public ReactiveProperty<PCBEnvironment> Environment { get; private set; }

    /// <summary>
    /// 初期化。
    /// </summary>
    /// <param name="itr">一時保存するオブジェクト群。</param>
    /// <param name="env">一時保存するオブジェクトをレンダリングするための環境情報。</param>
    internal PreviewViewModel(IEnumerable<AbstractData> itr, PCBEnvironment env = null)
    {
        // These properties are assigned only in _create_property, so this constructor depends on
        // that method having run before its body. itr is copied to an array, so later changes to a
        // lazy sequence do not show in the preview.
        CurrentPreviewPCBObject.Value = itr.ToArray();
        Environment.Value = env;
    }

    /// <summary>
    /// データコンテキストの更新
    /// </summary>
    /// <param name="itr"></param>
    internal void Update(IEnumerable<AbstractData> itr)
    {
        // A new array is assigned on each call, so the reference always differs from the old value
        // even when the items are the same.
        CurrentPreviewPCBObject.Value = itr.ToArray();
    }

    protected override void _create_property()
    {
        // Both properties are added to _cd so they are disposed together with the view model.
        CurrentPreviewPCBObject = new ReactiveProperty<object>().AddTo(_cd);
        Environment = new ReactiveProperty<PCBEnvironment>().AddTo(_cd);
    }

    protected override void _create_command()
    { }
}
