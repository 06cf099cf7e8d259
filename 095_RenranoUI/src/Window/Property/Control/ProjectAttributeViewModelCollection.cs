/*
 * Typed collection of project attribute view models that adds nothing to its base.
 */
using Renrano.Utility.Wpf;
using System.Windows;

namespace Renrano.UI.Window.Property.Control
{
    public class ProjectAttributeViewModelCollection :
                          ViewModelCollectionBase<AbstractProjectAttributeViewModel>
    {
        public ProjectAttributeViewModelCollection()
        { }
    }
}
