/*
 * Holds one sort level as reactive properties for binding: key, direction, top-row flag and
 * caption message. Explicit IMultiSortLevel members expose the key as its name string and the
 * direction's current value. Dispose releases the four properties together through one
 * CompositeDisposable.
 */
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Reactive.Disposables;

namespace Renrano.UI.Dialog
{
    public class MultiSortLevel : IDisposable, IMultiSortLevel
    {
        #region Public Property
        public ReactiveProperty<bool> IsTop { get; }

        public ReactiveProperty<MultiSortKey> Key { get; }

        public ReactiveProperty<SortDirectionType> Order { get; }

        public ReactiveProperty<string> Message { get; }

        string IMultiSortLevel.Key => Key.Value.ToString();

        SortDirectionType IMultiSortLevel.Order => Order.Value;
        #endregion

        #region Constructor
        /// <summary>
        /// A parameterless level starts with an empty-name key and ascending order.
        /// </summary>
        public MultiSortLevel() : this(string.Empty, SortDirectionType.Ascending) { }

        protected readonly CompositeDisposable _cd = new CompositeDisposable();

        public MultiSortLevel(string key, SortDirectionType direction)
        {
            IsTop = new ReactiveProperty<bool>().AddTo(_cd);
            Key = new ReactiveProperty<MultiSortKey>(new MultiSortKey(key)).AddTo(_cd);
            Order = new ReactiveProperty<SortDirectionType>(direction).AddTo(_cd);
            Message = new ReactiveProperty<string>().AddTo(_cd);
            // ReactiveProperty pushes its current value on subscribe, so Message already holds the
            // then-sort text at construction and switches to the first-sort text whenever IsTop
            // becomes true.
            IsTop.Subscribe(_ => _update_message());
        }
        #endregion

        #region Common Method

        private void _update_message()
        {
            if (IsTop.Value)
                Message.Value = Renrano_.Message(LM.String.MEMSG_COMMON_SORTMSG);
            else
                Message.Value = Renrano_.Message(LM.String.MEMSG_COMMON_THENSORTMSG);
        }
        #endregion

        #region Implements of IDisposable
        public void Dispose() { _cd.SafeDispose(); }
        #endregion
    }
}
