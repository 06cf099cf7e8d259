/*
 * View-model row that pairs two AssignItem values, each held in a reactive property.
 */
using Renrano.UserControlLibrary;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace Renrano.UI.Dialog
{
    public class AssignResultItem : AbstractReactivePropertyViewModel
    {
        public ReactiveProperty<AssignItem> Target1 { get; private set; }

        public ReactiveProperty<AssignItem> Target2 { get; private set; }

        public AssignResultItem (AssignItem target1, AssignItem target2)
        {
            // Target1 and Target2 are only created in _create_property, so this body needs that
            // method to have run before it.
            this.Target1.Value = target1;
            this.Target2.Value = target2;
        }

        protected override void _create_property ()
        {
            // Both properties are added to _cd, so they are disposed along with it.
            this.Target1 = new ReactiveProperty<AssignItem>().AddTo(this._cd);
            this.Target2 = new ReactiveProperty<AssignItem>().AddTo(this._cd);
        }

        protected override void _create_command ()
        {
        }
    }
}
