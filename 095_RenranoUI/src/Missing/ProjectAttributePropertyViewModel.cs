using System.Windows.Input;

namespace Renrano.UI.Window.Property.Control
{
    /// <summary>
    /// View model of the project-attribute panel: the panel that owns it, its attribute rows (each row reports its
    /// changes here) and the command of the panel's edit button.
    /// </summary>
    public class ProjectAttributePropertyViewModel : AbstractPropertyViewModel
    {
        public ProjectAttributePropertyViewModel(ProjectAttributeProperty owner)
        {
            Owner = owner;
        }

        public ProjectAttributeProperty Owner { get; }

        public ProjectAttributeViewModelCollection Attributes { get; } = new ProjectAttributeViewModelCollection();

        public ICommand EditAttributeCommand { get; set; }
    }
}
