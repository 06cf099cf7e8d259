/*
 * Creates two ReactiveCommands for adding and editing custom filters and registers both with one
 * CompositeDisposable, so a single Dispose call releases them together.
 */
using System;

using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System.Reactive.Disposables;

using Renrano.QFileCreator;
namespace Renrano.UI.Dialog
{
    public class AbstractFilterPanelViewModel : IDisposable
    {
        /// <summary>追加カスタムフィルターコマンド</summary>
        public ReactiveCommand AddCustsomFilterCommand
        {
            get;
        }

        /// <summary>編集カスタムフィルターコマンド</summary>
        public ReactiveCommand EditCustsomFilterCommand
        {
            get;
        }

        #region IDisposable

        /// <summary>
        /// Protected, so derived classes can add their own disposables here and have them released
        /// by the same Dispose call.
        /// </summary>
        protected readonly CompositeDisposable _cd = new CompositeDisposable();

        public AbstractFilterPanelViewModel()
        {
            AddCustsomFilterCommand = new ReactiveCommand()
                .AddTo(_cd);

            EditCustsomFilterCommand = new ReactiveCommand()
                .AddTo(_cd);
        }

        public void Dispose()
        {
            _cd.SafeDispose();
        }

        #endregion IDisposable
    }
}
