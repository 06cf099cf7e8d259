using System;
using System.Linq;
using System.Windows;

namespace Renrano.Utility
{
    /// <summary>
    /// Hands the drop events of a drop target on to its data consumers, in the order given: a
    /// consumer gets an event when it takes that event (DataConsumerActions) and the drag carries
    /// one of its formats; the first consumer that marks the event handled ends the round. While no
    /// consumer takes the dragged data, the target shows no drop effect.
    /// </summary>
    public class DropManager : IDisposable
    {
        private IDataConsumer[] consumers;

        public DropManager(UIElement dropTarget, IDataConsumer[] dataConsumers)
        {
            consumers = dataConsumers ?? new IDataConsumer[0];
        }

        public void DropTarget_DragEnter(object sender, DragEventArgs e)
        {
            dispatch(DataConsumerActions.DragEnter, e, c => c.DropTarget_DragEnter(sender, e));
        }

        public void DropTarget_DragOver(object sender, DragEventArgs e)
        {
            dispatch(DataConsumerActions.DragOver, e, c => c.DropTarget_DragOver(sender, e));
        }

        public void DropTarget_Drop(object sender, DragEventArgs e)
        {
            dispatch(DataConsumerActions.Drop, e, c => c.DropTarget_Drop(sender, e));
        }

        public void DropTarget_DragLeave(object sender, DragEventArgs e)
        {
            dispatch(DataConsumerActions.DragLeave, e, c => c.DropTarget_DragLeave(sender, e));
        }

        private void dispatch(DataConsumerActions action, DragEventArgs e, Action<IDataConsumer> call)
        {
            if (consumers == null || e == null) return;
            bool taken = false;
            foreach (var consumer in consumers)
            {
                if (consumer == null || !carries(consumer, e)) continue;
                taken = true;
                if ((consumer.DataConsumerActions & action) == 0) continue;
                call(consumer);
                if (e.Handled) break;
            }
            if (!taken && (action == DataConsumerActions.DragEnter || action == DataConsumerActions.DragOver))
            {
                e.Effects = DragDropEffects.None;
            }
        }

        private static bool carries(IDataConsumer consumer, DragEventArgs e)
        {
            return e.Data != null && consumer.Formats != null
                && consumer.Formats.Any(f => f != null && e.Data.GetDataPresent(f));
        }

        public void Dispose()
        {
            consumers = null;
        }
    }
}
