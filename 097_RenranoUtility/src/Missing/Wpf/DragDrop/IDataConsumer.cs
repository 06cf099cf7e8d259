using System.Windows;

namespace Renrano.Utility
{
    /// <summary>
    /// A drop target's handler of one or more data formats; a DropManager hands the drop events on
    /// to it.
    /// </summary>
    public interface IDataConsumer
    {
        /// <summary>The data formats it takes.</summary>
        string[] Formats { get; }

        DataConsumerActions DataConsumerActions { get; }

        void DropTarget_DragEnter(object sender, DragEventArgs e);

        void DropTarget_DragOver(object sender, DragEventArgs e);

        void DropTarget_Drop(object sender, DragEventArgs e);

        void DropTarget_DragLeave(object sender, DragEventArgs e);
    }

    /// <summary>
    /// Base of the data consumers: holds the accepted formats; each drop event does nothing until
    /// a subclass overrides it.
    /// </summary>
    public abstract class DataConsumerBase : IDataConsumer
    {
        private readonly string[] formats;

        protected DataConsumerBase(string[] dataFormats)
        {
            formats = dataFormats ?? new string[0];
        }

        public string[] Formats => formats;

        public virtual DataConsumerActions DataConsumerActions => DataConsumerActions.None;

        public virtual void DropTarget_DragEnter(object sender, DragEventArgs e)
        {
        }

        public virtual void DropTarget_DragOver(object sender, DragEventArgs e)
        {
        }

        public virtual void DropTarget_Drop(object sender, DragEventArgs e)
        {
        }

        public virtual void DropTarget_DragLeave(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// The dragged data under the first of this consumer's formats that the drag carries
        /// (a DragManager puts its data provider there); null when it carries none of them.
        /// </summary>
        protected object GetData(DragEventArgs e)
        {
            if (e?.Data == null) return null;
            foreach (var format in formats)
            {
                if (format != null && e.Data.GetDataPresent(format))
                {
                    return e.Data.GetData(format);
                }
            }
            return null;
        }
    }
}
