/*
 * Four adapters expose one pair of an ElectricLayer's flags each (route, copper, pad stack, via
 * stack) as a small object with Name, IsVisible and IsEnable. They store no flags of their own:
 * every getter reads the parent and every setter writes the parent, then raises this object's own
 * PropertyChanged. ElectricLayer.InnerLayers builds one of each, passing itself as parent, and its
 * SharedIsVisible and SharedIsEnable setters loop over them.
 */
namespace Renrano.Data.PCB
{
    using System.ComponentModel;
    using Renrano.Utility;
    public abstract class ElectricInnerLayer : INotifyPropertyChanged
    {
        /// <summary>
        /// Every getter and setter goes through this reference, so the adapter only reflects the
        /// flags of the layer it was built for.
        /// </summary>
        protected ElectricLayer _parent;
        public ElectricInnerLayer(ElectricLayer parent)
        {
            this._parent = parent;
        }

        public abstract string Name { get; }

        public abstract bool IsVisible { set; get; }

        public abstract bool IsEnable { set; get; }

        /// <summary>
        /// Returns the fixed Name text, for example "Plane" for the copper adapter.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        #region INotifyPropertyChanged メンバ
        /// <summary>
        /// nameof keeps the event names equal to the property names, "IsVisible" and "IsEnable".
        /// </summary>
        public const string IsVisibleProperty = nameof(IsVisible);
        public const string IsEnableProperty = nameof(IsEnable);
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// With no subscribers the event is null and nothing is raised.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }

    public class InnerRouteLayer : ElectricInnerLayer
    {
        public InnerRouteLayer(ElectricLayer parent) : base(parent) { }

        public override string Name
        {
            get
            {
                return "Route";
            }
        }

        public override bool IsVisible
        {
            get
            {
                return _parent.IsVisibleRoute;
            }
            set
            {
                // An unchanged value returns before writing, so no event fires; a change made
                // straight on the parent's property never raises this object's event.
                if (_parent.IsVisibleRoute == value) return;
                _parent.IsVisibleRoute = value;
                OnPropertyChanged(IsVisibleProperty);
            }
        }

        public override bool IsEnable
        {
            get
            {
                return _parent.IsEnableRoute;
            }
            set
            {
                if (_parent.IsEnableRoute == value) return;
                // The parent setter runs ElectricLayer.OnAfterPropertyChanged with
                // "IsEnableRoute", which matches neither case of its switch, so no inner layer is
                // set again and the calls do not loop.
                _parent.IsEnableRoute = value;
                OnPropertyChanged(ElectricInnerLayer.IsEnableProperty);
            }
        }
    }

    public class InnerPadStackLayer : ElectricInnerLayer
    {
        public InnerPadStackLayer(ElectricLayer parent) : base(parent) { }

        public override string Name
        {
            get
            {
                return "PadStack";
            }
        }

        public override bool IsVisible
        {
            get
            {
                return _parent.IsVisiblePadStack;
            }
            set
            {
                // Same order as the route adapter: compare, write the parent flag, then notify.
                if (_parent.IsVisiblePadStack == value) return;
                _parent.IsVisiblePadStack = value;
                OnPropertyChanged(IsVisibleProperty);
            }
        }

        public override bool IsEnable
        {
            get
            {
                return _parent.IsEnablePadStack;
            }
            set
            {
                if (_parent.IsEnablePadStack == value) return;
                _parent.IsEnablePadStack = value;
                OnPropertyChanged(IsEnableProperty);
            }
        }
    }

    public class InnerCopperLayer : ElectricInnerLayer
    {
        public InnerCopperLayer(ElectricLayer parent) : base(parent) { }

        public override string Name
        {
            get
            {
                return "Plane";
            }
        }

        public override bool IsVisible
        {
            get
            {
                return _parent.IsVisibleCopper;
            }
            set
            {
                // The copper flags back the adapter named "Plane"; CheckIsVisible in ElectricLayer
                // also falls back to the copper flag for item types that are not route, pad stack
                // or via stack.
                if (_parent.IsVisibleCopper == value) return;
                _parent.IsVisibleCopper = value;
                OnPropertyChanged(IsVisibleProperty);
            }
        }

        public override bool IsEnable
        {
            get
            {
                return _parent.IsEnableCopper;
            }
            set
            {
                if (_parent.IsEnableCopper == value) return;
                _parent.IsEnableCopper = value;
                OnPropertyChanged(IsEnableProperty);
            }
        }
    }

    public class InnerViaStackLayer : ElectricInnerLayer
    {
        public InnerViaStackLayer(ElectricLayer parent) : base(parent) { }

        public override string Name
        {
            get
            {
                return "ViaStack";
            }
        }

        public override bool IsVisible
        {
            get
            {
                return _parent.IsVisibleViaStack;
            }
            set
            {
                // Writing the parent flag first means handlers of this event already read the new
                // value.
                if (_parent.IsVisibleViaStack == value) return;
                _parent.IsVisibleViaStack = value;
                OnPropertyChanged(IsVisibleProperty);
            }
        }

        public override bool IsEnable
        {
            get
            {
                return _parent.IsEnableViaStack;
            }
            set
            {
                if (_parent.IsEnableViaStack == value) return;
                _parent.IsEnableViaStack = value;
                OnPropertyChanged(IsEnableProperty);
            }
        }
    }
}
