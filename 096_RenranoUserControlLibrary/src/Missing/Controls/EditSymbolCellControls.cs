/*
 * Cell editors and helpers for the symbol editor's list page. Most cells derive from
 * EditableTextBox, whose constructor binds Data and Data1 to the cell's DataContext. Each subclass
 * then binds Text one-way to a member of Data (Name, Value or PinNumber), so the row drives the
 * text and that binding never writes typed text back. EditBooleanTextBlock instead builds its text
 * from a nullable flag and three labels. AdornedControl places extra content in the adorner layer
 * while it is loaded, and DetailControlIconConverter always yields no image.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Media;

namespace Renrano.UserControlLibrary
{
    // Cell editors and helpers the symbol editor's page (089 EditSymbolViewModelPanel.xaml) names.
    // Each cell's Data / Data1 follow the row (its DataContext) unless the page binds them.

    /// <summary>Row data of a list cell.</summary>
    public class EditableTextBox : TextBoxEx
    {
        public static readonly DependencyProperty DataProperty = DependencyProperty.Register(
            nameof(Data), typeof(object), typeof(EditableTextBox), new FrameworkPropertyMetadata(null));

        public object Data
        {
            get => GetValue(DataProperty);
            set => SetValue(DataProperty, value);
        }

        public static readonly DependencyProperty Data1Property = DependencyProperty.Register(
            nameof(Data1), typeof(object), typeof(EditableTextBox), new FrameworkPropertyMetadata(null));

        public object Data1
        {
            get => GetValue(Data1Property);
            set => SetValue(Data1Property, value);
        }

        public EditableTextBox()
        {
            // A Binding with no path and no Source resolves to the DataContext itself, so Data
            // tracks the row. A binding the page sets on Data or Data1 replaces this one, because
            // the page's XAML attributes are applied after the constructor runs.
            SetBinding(DataProperty, new Binding());
            SetBinding(Data1Property, new Binding());
        }
    }

    /// <summary>Attribute name cell.</summary>
    public class EditAttributeNameTextBox : EditableTextBox
    {
        public static readonly DependencyProperty IsEditNameTemplateModeProperty = DependencyProperty.Register(
            nameof(IsEditNameTemplateMode), typeof(bool), typeof(EditAttributeNameTextBox), new FrameworkPropertyMetadata(false));

        public bool IsEditNameTemplateMode
        {
            get => (bool)GetValue(IsEditNameTemplateModeProperty);
            set => SetValue(IsEditNameTemplateModeProperty, value);
        }

        public EditAttributeNameTextBox()
        {
            // Source = this routes the path through this control's own Data rather than through
            // the DataContext, so a page that rebinds Data changes which object's Name is shown.
            // OneWay keeps this binding from writing to the row's Name.
            SetBinding(TextProperty, new Binding("Data.Name") { Source = this, Mode = BindingMode.OneWay });
        }
    }

    /// <summary>Attribute value cell; FormattedAttributeName is the name of the attribute it edits.</summary>
    public class EditAttributeValueTextBox : EditableTextBox
    {
        public static readonly DependencyProperty FormattedAttributeNameProperty = DependencyProperty.Register(
            nameof(FormattedAttributeName), typeof(string), typeof(EditAttributeValueTextBox), new FrameworkPropertyMetadata(string.Empty));

        public string FormattedAttributeName
        {
            get => (string)GetValue(FormattedAttributeNameProperty);
            set => SetValue(FormattedAttributeNameProperty, value);
        }

        public EditAttributeValueTextBox()
        {
            // Uses the same scheme as the name cell, but reads Data.Value instead.
            SetBinding(TextProperty, new Binding("Data.Value") { Source = this, Mode = BindingMode.OneWay });
        }
    }

    /// <summary>Parts-library cell of an attribute row.</summary>
    public class PartsLinkButton : EditAttributeNameTextBox
    {
        public PartsLinkButton()
        {
            // The base constructor has already bound Text to Data.Name. Binding the same property
            // again replaces that binding, so this cell shows Data.Value.
            SetBinding(TextProperty, new Binding("Data.Value") { Source = this, Mode = BindingMode.OneWay });
        }
    }

    /// <summary>Pin number cell.</summary>
    public class EditPinNumberTextBox : EditableTextBox
    {
        public static readonly DependencyProperty FilledPinNumbersProperty = DependencyProperty.Register(
            nameof(FilledPinNumbers), typeof(object), typeof(EditPinNumberTextBox), new FrameworkPropertyMetadata(null));

        public object FilledPinNumbers
        {
            get => GetValue(FilledPinNumbersProperty);
            set => SetValue(FilledPinNumbersProperty, value);
        }

        public static readonly DependencyProperty LibraryTypeProperty = DependencyProperty.Register(
            nameof(LibraryType), typeof(object), typeof(EditPinNumberTextBox), new FrameworkPropertyMetadata(null));

        public object LibraryType
        {
            get => GetValue(LibraryTypeProperty);
            set => SetValue(LibraryTypeProperty, value);
        }

        public EditPinNumberTextBox()
        {
            // Reads Data.PinNumber one-way through this control's own Data.
            SetBinding(TextProperty, new Binding("Data.PinNumber") { Source = this, Mode = BindingMode.OneWay });
        }
    }

    /// <summary>Read-only cell that shows one of three labels for a true/false/undefined value.</summary>
    public class EditBooleanTextBlock : EditableTextBox
    {
        /// <summary>
        /// All four properties share OnLabelChanged, so changing the value or any label recomputes
        /// the text from the current state of all four, whatever order they are set in.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            nameof(Value), typeof(bool?), typeof(EditBooleanTextBlock), new FrameworkPropertyMetadata(null, OnLabelChanged));
        public static readonly DependencyProperty TrueLabelProperty = DependencyProperty.Register(
            nameof(TrueLabel), typeof(string), typeof(EditBooleanTextBlock), new FrameworkPropertyMetadata(string.Empty, OnLabelChanged));
        public static readonly DependencyProperty FalseLabelProperty = DependencyProperty.Register(
            nameof(FalseLabel), typeof(string), typeof(EditBooleanTextBlock), new FrameworkPropertyMetadata(string.Empty, OnLabelChanged));
        public static readonly DependencyProperty UndefinedLabelProperty = DependencyProperty.Register(
            nameof(UndefinedLabel), typeof(string), typeof(EditBooleanTextBlock), new FrameworkPropertyMetadata(string.Empty, OnLabelChanged));

        public bool? Value { get => (bool?)GetValue(ValueProperty); set => SetValue(ValueProperty, value); }
        public string TrueLabel { get => (string)GetValue(TrueLabelProperty); set => SetValue(TrueLabelProperty, value); }
        public string FalseLabel { get => (string)GetValue(FalseLabelProperty); set => SetValue(FalseLabelProperty, value); }
        public string UndefinedLabel { get => (string)GetValue(UndefinedLabelProperty); set => SetValue(UndefinedLabelProperty, value); }

        public EditBooleanTextBlock()
        {
            // Read-only, so the shown label changes only through Value and the labels, never by
            // typing.
            IsReadOnly = true;
        }

        private static void OnLabelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var box = (EditBooleanTextBlock)d;
            // Example: Value true with TrueLabel On shows On, Value false shows FalseLabel, and
            // Value null, the default, shows UndefinedLabel. The callback runs only on a change,
            // so Text is left as it is until one of the four properties changes.
            box.Text = box.Value == true ? box.TrueLabel : box.Value == false ? box.FalseLabel : box.UndefinedLabel;
        }
    }

    /// <summary>Column header whose Tag names the column.</summary>
    public class GridViewColumnHeaderEx : GridViewColumnHeader
    {
    }

    /// <summary>Shows AdornerContent in the adorner layer above its content (validation marks).</summary>
    public class AdornedControl : ContentControl
    {
        public static readonly DependencyProperty AdornerContentProperty = DependencyProperty.Register(
            nameof(AdornerContent), typeof(FrameworkElement), typeof(AdornedControl), new FrameworkPropertyMetadata(null));

        public FrameworkElement AdornerContent
        {
            get => (FrameworkElement)GetValue(AdornerContentProperty);
            set => SetValue(AdornerContentProperty, value);
        }

        /// <summary>
        /// Set while the adorner is in the layer and null otherwise. It stops Loaded from adding a
        /// second adorner and tells Unloaded what to remove.
        /// </summary>
        private ContentAdorner _adorner;

        public AdornedControl()
        {
            Loaded += (s, e) =>
            {
                // GetAdornerLayer returns null when no adorner layer exists above this control,
                // and in that case nothing is shown.
                var layer = AdornerLayer.GetAdornerLayer(this);
                // AdornerContent is read only at this point, so a change to it while the control
                // is loaded takes effect only after the control is unloaded and loaded again.
                if (layer == null || AdornerContent == null || _adorner != null) return;
                _adorner = new ContentAdorner(this, AdornerContent);
                layer.Add(_adorner);
            };
            Unloaded += (s, e) =>
            {
                if (_adorner == null) return;
                // The layer is looked up again rather than stored. If none is found, removal is
                // skipped, but the adorner is still released.
                AdornerLayer.GetAdornerLayer(this)?.Remove(_adorner);
                // Releasing detaches the content from the adorner's visual tree. A visual can have
                // only one visual parent, so without this step the same content could not join a
                // new adorner on the next Loaded.
                _adorner.Release();
                _adorner = null;
            };
        }

        /// <summary>
        /// Adorner that hosts one FrameworkElement as its sole visual child.
        /// </summary>
        private class ContentAdorner : Adorner
        {
            private readonly FrameworkElement _content;

            public ContentAdorner(UIElement adorned, FrameworkElement content) : base(adorned)
            {
                _content = content;
                // Registering the content as a visual child is what makes it part of the adorner's
                // visual tree so it renders.
                AddVisualChild(_content);
            }

            public void Release() => RemoveVisualChild(_content);

            protected override int VisualChildrenCount => 1;

            /// <summary>
            /// The index is ignored because there is exactly one child.
            /// </summary>
            protected override Visual GetVisualChild(int index) => _content;

            protected override Size MeasureOverride(Size constraint)
            {
                _content.Measure(constraint);
                // Returns the adorned element's rendered size, so the adorner covers that element
                // whatever size the content asks for.
                return AdornedElement.RenderSize;
            }

            protected override Size ArrangeOverride(Size finalSize)
            {
                // Right-aligned over the adorned element.
                var size = _content.DesiredSize;
                // Example: a 200 by 30 element with content 16 wide gives the rect (184, 0, 16,
                // 30). Content 250 wide clamps x to 0 and runs past the right edge. The height
                // always matches the element.
                _content.Arrange(new Rect(Math.Max(0, finalSize.Width - size.Width), 0, size.Width, finalSize.Height));
                return finalSize;
            }
        }
    }

    /// <summary>
    /// Dialog icon of a detail panel: the icon image is in no file of the first commit, so no icon is given.
    /// </summary>
    public class DetailControlIconConverter : IValueConverter
    {
        /// <summary>
        /// Returns null for every input, so an image bound through this converter shows nothing.
        /// </summary>
        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture) => null;

        /// <summary>
        /// Throws, so any binding that uses this converter must not write back to its source.
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }

    public partial class EditReferenceTextBox
    {
        /// <summary>
        /// Defaults to an empty string rather than null.
        /// </summary>
        public static readonly DependencyProperty BindPathProperty = DependencyProperty.Register(
            nameof(BindPath), typeof(string), typeof(EditReferenceTextBox), new FrameworkPropertyMetadata(string.Empty));

        /// <summary>Path, in Data, of the reference text this box edits.</summary>
        public string BindPath
        {
            get => (string)GetValue(BindPathProperty);
            set => SetValue(BindPathProperty, value);
        }

        public static readonly DependencyProperty DataProperty = DependencyProperty.Register(
            nameof(Data), typeof(object), typeof(EditReferenceTextBox), new FrameworkPropertyMetadata(null));

        public object Data
        {
            get => GetValue(DataProperty);
            set => SetValue(DataProperty, value);
        }
    }
}
