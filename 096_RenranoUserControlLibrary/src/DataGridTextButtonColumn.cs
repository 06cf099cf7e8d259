/*
 * Defines a DataGrid template column that keeps a Text value as a dependency property and holds a
 * settable resource dictionary. It re-raises a mouse-down as Selected and a click as Click, with
 * the column itself as sender.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Controls.Primitives;

namespace Renrano.UserControlLibrary
{
	/// <summary>
	/// Interaction logic for DataGridTextButtonColumn.xaml
	/// </summary>
	public partial class DataGridTextButtonColumn : Microsoft.Windows.Controls.DataGridTemplateColumn
	{
		/// <summary>
		/// Registering Text as a dependency property lets it take part in WPF binding; the wrapper
		/// only forwards to GetValue and SetValue.
		/// </summary>
		public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(DataGridTextButtonColumn));

		public string Text
		{
			get
			{
				return (string)GetValue(TextProperty);
			}
			set
			{
				SetValue(TextProperty, value);
			}
		}

        private ResourceDictionary _Resources;
        public ResourceDictionary Resources
        {
            get
            {
                return _Resources;
            }
            set
            {
                _Resources = value;
            }
        }

        public event RoutedEventHandler Selected;
        public event RoutedEventHandler Click;

        public DataGridTextButtonColumn()
		{
			InitializeComponent();
		}

		public System.Windows.Data.BindingBase DataFieldBinding
		{
			get { return null; }
			set { }
		}

        /// <summary>
        /// Selected is checked for null first, so with no subscribers nothing happens; handlers get
        /// the column as sender and null arguments.
        /// </summary>
        private void ctlPositiveName_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (Selected != null)
            {
                Selected(this, null);
            }
        }
        /// <summary>
        /// Click follows the same pattern, so handlers see the column, not the inner element, as
        /// sender.
        /// </summary>
        private void ctlPositive_Click(object sender, RoutedEventArgs e)
        {
            if (Click != null)
            {
                Click(this, null);
            }
        }
    }
}
