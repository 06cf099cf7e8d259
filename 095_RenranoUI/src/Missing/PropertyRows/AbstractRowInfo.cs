using System.Collections.Generic;
using System.ComponentModel;
using System.Numerics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Renrano.Data.Serialize.Config;

namespace Renrano.UI.Window.Property.Control
{
    /// <summary>
    /// One row of a property panel: a title (column 0) and an input element (column 1) in a row of the panel's grid.
    /// The row is shown or hidden with IsVisible; its masks (EnableItemBit, EnableModeBit) name the items and command
    /// modes it applies to. Values read into the input (ReadValue) are not written back: FixValue hands a change on to
    /// _fixValue only when it comes from the user. A change of IsVisible is told through PropertyChanged (the position
    /// panels follow their points row's visibility so).
    /// </summary>
    public abstract class AbstractRowInfo : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected RowDefinition _row;
        protected UIElement mTitleTextBlock;
        private UIElement _inputElement;
        private Border _border;
        private bool _isVisible = true;
        private bool _reading;

        protected abstract UnitTypeConfig UnitTypeString { get; }

        public abstract string Name { get; }

        public abstract UIElement CreateInputElement();

        /// <summary>The row's inputs, all in column 1 of its grid row; by default the one CreateInputElement makes.</summary>
        public virtual IEnumerable<UIElement> CreateInputElements()
        {
            yield return CreateInputElement();
        }

        /// <summary>The row's title; made once, a header text with the row's name.</summary>
        public virtual UIElement CreateTitleElement()
        {
            if (mTitleTextBlock == null)
                mTitleTextBlock = new HeaderTextBlock { Text = Name, VerticalAlignment = VerticalAlignment.Center };
            return mTitleTextBlock;
        }

        /// <summary>Items the row applies to (an OR of ToBit() flags); none by default.</summary>
        protected virtual BigInteger EnableItemBit => BigInteger.Zero;

        /// <summary>Command modes the row applies to (an OR of ToBit() flags); none by default.</summary>
        protected virtual BigInteger EnableModeBit => BigInteger.Zero;

        private bool _isEnabled = true;

        /// <summary>Whether the row's input takes edits (rows that follow another row's choice set it).</summary>
        public bool IsEnabled
        {
            get => _isEnabled;
            set
            {
                _isEnabled = value;
                if (_inputElement != null) _inputElement.IsEnabled = value;
            }
        }

        /// <summary>Keeps the row's input disabled whatever the selection holds.</summary>
        public bool DisableForce { get; set; }

        /// <summary>Keeps the row editable where library objects would make it read-only.</summary>
        public bool NoReadOnly { get; set; }

        /// <summary>Creates the grid row of this row info once; BeAdded puts it into the panel's grid.</summary>
        protected void CreateRowDefinition()
        {
            if (_row == null)
                _row = new RowDefinition { Height = _isVisible ? GridLength.Auto : new GridLength(0) };
        }

        /// <summary>Adds the row to the panel's grid: a new grid row with the title, the input and a border.</summary>
        public virtual void BeAdded(Grid grid)
        {
            CreateRowDefinition();
            int index = grid.RowDefinitions.Count;
            grid.RowDefinitions.Add(_row);
            var title = CreateTitleElement();
            if (title != null)
            {
                Grid.SetRow(title, index);
                Grid.SetColumn(title, 0);
                grid.Children.Add(title);
            }
            foreach (var input in CreateInputElements())
            {
                if (input == null) continue;
                if (_inputElement == null)
                {
                    _inputElement = input;
                    if (!_isEnabled) input.IsEnabled = false;
                }
                Grid.SetRow(input, index);
                Grid.SetColumn(input, 1);
                grid.Children.Add(input);
            }
            _border = new BorderEx();
            Grid.SetRow(_border, index);
            Grid.SetColumnSpan(_border, 2);
            grid.Children.Add(_border);
            AfterBeAdded();
        }

        /// <summary>Applies the row's shown/hidden state to what was just put into the grid (rows that lay out their own
        /// grid row call it at the end of their BeAdded).</summary>
        protected void AfterBeAdded()
        {
            IsVisible = _isVisible;
        }

        /// <summary>Shows or hides the row (its grid row height, title, input and border); showing it calls OnVisible.</summary>
        public virtual bool IsVisible
        {
            get => _isVisible;
            set
            {
                _isVisible = value;
                var visibility = value ? Visibility.Visible : Visibility.Collapsed;
                if (_row != null) _row.Height = value ? GridLength.Auto : new GridLength(0);
                if (mTitleTextBlock != null) mTitleTextBlock.Visibility = visibility;
                if (_inputElement != null) _inputElement.Visibility = visibility;
                if (_border != null) _border.Visibility = visibility;
                if (value) OnVisible();
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsVisible)));
            }
        }

        protected virtual void OnVisible()
        {
            UpdateTitleForeground();
        }

        public virtual void UpdateTitleForeground()
        {
        }

        /// <summary>The unit the row's numbers are shown in: the panel's unit setting.</summary>
        protected Binding GetUnitBind()
        {
            return new Binding(nameof(UnitTypeConfig.SelectedUnitTypeString)) { Source = UnitTypeString };
        }

        /// <summary>True while ReadValue fills the input, so the input's change events do not write back.</summary>
        protected bool IsReading => _reading;

        protected void BeginRead() => _reading = true;

        protected void EndRead() => _reading = false;

        /// <summary>Hands a change of the input on to _fixValue, unless the input is being filled by ReadValue.</summary>
        public void FixValue()
        {
            if (_reading) return;
            _fixValue();
        }

        protected abstract void _fixValue();
    }
}
