using System;
using System.Windows;
using Renrano.Utility.Wpf;

namespace Renrano.Utility
{
    /// <summary>
    /// A drag source's data: a DragManager finds the dragged element through it, starts the drag
    /// with it as the data (under its format) and hands the drag-source events on to it.
    /// </summary>
    public interface IDataProvider
    {
        string DataFormat { get; }

        DragDropEffects AllowedEffects { get; }

        DataProviderActions DataProviderActions { get; }

        bool AddAdorner { get; }

        bool NeedsHookMouseLeave { get; }

        DefaultAdorner DragAdorner { get; set; }

        object SourceContainer { get; }

        object SourceObject { get; }

        /// <summary>Takes the dragged element from where the mouse went down; false when there is none.</summary>
        bool SetSource(object sender, DependencyObject originalSource);

        DefaultAdorner CreateAdorner(UIElement adornedElement, UIElement adornerElement, Point adornerOrigin);

        void DragSource_GiveFeedback(object sender, GiveFeedbackEventArgs e);

        void DragSource_QueryContinueDrag(object sender, QueryContinueDragEventArgs e);

        void Unparent();
    }

    /// <summary>
    /// Base of the data providers: TContainer is the control the drag starts from, TObject the
    /// dragged item element (ListViewItem, TreeViewItem). SourceContainer and SourceObject are the
    /// item element the mouse went down on.
    /// </summary>
    public abstract class DataProviderBase<TContainer, TObject> : IDataProvider, IDisposable
        where TContainer : UIElement
        where TObject : UIElement
    {
        protected DataProviderBase(string dataFormat)
        {
            DataFormat = dataFormat;
        }

        public string DataFormat { get; }

        public virtual DragDropEffects AllowedEffects => DragDropEffects.Copy;

        public virtual DataProviderActions DataProviderActions => DataProviderActions.None;

        public virtual bool AddAdorner => false;

        public virtual bool NeedsHookMouseLeave => false;

        public DefaultAdorner DragAdorner { get; set; }

        /// <summary>The control the drag started from.</summary>
        public TContainer Container { get; private set; }

        public object SourceContainer => SourceObject;

        public object SourceObject { get; private set; }

        public bool SetSource(object sender, DependencyObject originalSource)
        {
            SourceObject = null;
            Container = sender as TContainer;
            for (var d = originalSource; d != null; d = DragDropUtilities.ParentOf(d))
            {
                if (d is TObject item)
                {
                    SourceObject = item;
                    break;
                }
                if (ReferenceEquals(d, sender)) break;
            }
            if (SourceObject == null) SourceObject = sender as TObject;
            if (Container == null && SourceObject is DependencyObject o)
                Container = DragDropUtilities.FindParentControlExcludingMe<TContainer>(o);
            return SourceObject != null;
        }

        /// <summary>The adorner that follows the mouse: the dragged element, faint.</summary>
        public virtual DefaultAdorner CreateAdorner(UIElement adornedElement, UIElement adornerElement, Point adornerOrigin)
        {
            return new DragAdorner(adornedElement, adornerElement, adornerOrigin);
        }

        public virtual void DragSource_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
        }

        public virtual void DragSource_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
        }

        /// <summary>Takes the dragged element out of its parent; the base does nothing.</summary>
        public virtual void Unparent()
        {
        }

        public virtual void Dispose()
        {
            DragAdorner = null;
            SourceObject = null;
            Container = null;
        }
    }
}
