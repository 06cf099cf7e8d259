using Renrano.Interface.UI.Window;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// SimpleCommandGroup.xaml の相互作用ロジック
    /// </summary>
    public abstract partial class SimpleCommandGroup : Canvas
    {
        /// <summary>
        /// The DataContext is the control itself, so the ItemsControl binds to Items. Derived
        /// constructors set Items only after this runs; the Items setter assigns the DataContext
        /// again so that the binding reads the new value.
        /// </summary>
        public SimpleCommandGroup()
        {
            InitializeComponent();
            this.DataContext = this;
            // Name is abstract and read from this base constructor, so an override must not depend
            // on fields that the derived constructor initialises.
            title.Text = Name;
        }

        private IRenranoWindow m_Parent = null;
        public IRenranoWindow Parent
        {
            get { return m_Parent; }
            set { m_Parent = value; }
        }

        /// <summary>
        /// This hides FrameworkElement.Name, so code that reads Name through a base reference sees
        /// a different value.
        /// </summary>
        abstract protected string Name
        {
            get;
        }

        private ObservableCollection<CommandItem> m_Items = null;
        public ObservableCollection<CommandItem> Items
        {
            get { return m_Items; }
            set
            {
                m_Items = value;
                this.DataContext = null;
                this.DataContext = this;
            }
        }

        /// <summary>
        /// Button content is bound to the CommandItem itself, so the button's DataContext is the
        /// CommandItem; any other sender gives null.
        /// </summary>
        private CommandItem ObjectToCommand(object sender)
        {
            if(sender is ContentControl)
            {
                ContentControl cc = sender as ContentControl;
                if (cc.DataContext is CommandItem)
                {
                    return cc.DataContext as CommandItem;
                }
            }
            return null;
        }

        private void OnItemClick(object sender, RoutedEventArgs e)
        {
            CommandItem ci = ObjectToCommand(sender);
            // A click from something that is not a CommandItem button is ignored.
            if( ci == null )
            {
                return;
            }

            ci.Command();
        }

        private void OnItemMouseEnter(object sender, MouseEventArgs e)
        {

        }

        private void OnItemMouseLeave(object sender, MouseEventArgs e)
        {

        }
    }
}
