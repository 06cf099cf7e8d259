/*
 * Defines the tree nodes used by the net color dialog. NetNodeViewModel holds a net's type label,
 * name, visibility and color, and NetRootViewModel extends it with a Child list so that a class
 * node can group nets. Each property setter ignores a value equal to the current one and otherwise
 * raises a change notification.
 */
#nullable disable
namespace Renrano.UI.Dialog
{
    using System;
    using System.Reactive;
    using System.Reactive.Linq;
    using Renrano.Utility.Wpf;

    /// <summary>
    /// Adds no members; it gives the child list a concrete type over ViewModelCollectionBase.
    /// </summary>
    public class NetNodeViewModelCollection : ViewModelCollectionBase<NetNodeViewModel>
    {
    }

    public class NetRootViewModel : NetNodeViewModel
    {
        private NetNodeViewModelCollection mChild;

        public NetRootViewModel()
        {
        }

        /// <summary>
        /// Sets only Type and Name, so Visible stays false and Color stays 0 unless set later.
        /// </summary>
        public NetRootViewModel(string type, string name)
        {
            this.Type = type;
            this.Name = name;
        }

        /// <summary>
        /// Created on first read, which lets an object initializer such as Child = { net } add
        /// items without assigning a collection first.
        /// </summary>
        public NetNodeViewModelCollection Child
        {
            get
            {
                if (this.mChild == null)
                    this.mChild = new NetNodeViewModelCollection();
                return this.mChild;
            }
            set
            {
                if (value == this.mChild)
                    return;
                this.mChild = value;
                this.OnPropertyChanged(nameof(this.Child));
            }
        }
    }

    public class NetNodeViewModel : ViewModelBase
    {
        public const string TypeProperty = "Type";
        private string mType;
        public const string NameProperty = "Name";
        private string mName;
        public const string VisibleProperty = "Visible";
        /// <summary>
        /// A node built with the parameterless constructor starts hidden with color 0.
        /// </summary>
        private bool mVisible = false;
        public const string ColorProperty = "Color";
        private uint color = 0;

        public NetNodeViewModel()
        {
        }


        /// <summary>
        /// Values pass through the property setters, so each one that differs from its default
        /// raises a notification.
        /// </summary>
        public NetNodeViewModel(string type, string name, bool visible, uint color)
        {
            Type = type;
            Name = name;
            Visible = visible;
            Color = color;
        }

        public string Type
        {
            get => this.mType;
            set
            {
                if (value == this.mType)
                    return;
                this.mType = value;
                this.OnPropertyChanged(nameof(this.Type));
            }
        }

        public string Name
        {
            get => this.mName;
            set
            {
                if (value == this.mName)
                    return;
                this.mName = value;
                this.OnPropertyChanged(nameof(this.Name));
            }
        }

        public bool Visible
        {
            get => this.mVisible;
            set
            {
                if (value == this.mVisible)
                    return;
                this.mVisible = value;
                this.OnPropertyChanged(nameof(this.Visible));
            }
        }

        public uint Color
        {
            get => this.color;
            set
            {
                if (value == this.color)
                    return;
                this.color = value;
                this.OnPropertyChanged(nameof(this.Color));
            }
        }
    }
}
