using System.Collections.Generic;
using System.Linq;
using Renrano.Type;
using Renrano.UI.Dialog;
using Renrano.Utility.Wpf;
using Xunit;

namespace Renrano.UI.Dialog.Tests
{
    /// <summary>
    /// The erase-attribute dialog: its view model offers the user attributes of the selection (sorted, without the
    /// attributes the program defines), allows OK only once a row is marked, and tells the dialog "Ok" through the
    /// messenger; the dialog then hands the marked names to the command.
    /// </summary>
    public class EraseAttributeDialogViewModelTests
    {
        [Fact]
        public void OffersUserAttributesAndReportsOkToTheDialogOnceOneIsMarked()
        {
            var system_name = DefinitionedAttribute.Dictionary.Keys.First();
            var messenger = new Messenger();
            var received = new List<MessageBase>();
            var dialog = new object();
            // The dialog listens as EraseAttributeDialog does: for MessageBase and what derives from it.
            messenger.Register<MessageBase>(dialog, true, received.Add);

            var vm = new EraseAttributeDialogViewModel(messenger, new[] { "Zeta", system_name, "Alpha" });

            Assert.Equal(new[] { "Alpha", "Zeta" }, vm.Attributes.Select(a => a.Name).ToArray());
            Assert.False(vm.OkCommand.CanExecute(null));

            vm.AllOnCommand.Execute(new List<object> { vm.Attributes[1] });
            Assert.True(vm.OkCommand.CanExecute(null));
            // What the dialog returns to the command (GetEraseAttributes): the marked names.
            Assert.Equal(new[] { "Zeta" }, vm.Attributes.Where(o => o.Delete).Select(o => o.Name).ToArray());

            vm.OkCommand.Execute(null);
            var message = Assert.Single(received);
            Assert.Same(vm, message.Sender);
            // The dialog's listener switches on Target.
            Assert.Equal("Ok", message.Target);
        }

        [Fact]
        public void MarkAndUnmarkLeaveDisabledRowsAndNeedRows()
        {
            var vm = new EraseAttributeDialogViewModel(new Messenger(), new[] { "A", "B" });
            vm.Attributes[0].Enabled = false;
            var all = vm.Attributes.ToList<object>();

            vm.AllOnCommand.Execute(all);
            Assert.Equal(new[] { false, true }, vm.Attributes.Select(a => a.Delete).ToArray());

            vm.AllOffCommand.Execute(all);
            Assert.DoesNotContain(vm.Attributes, a => a.Delete);
            Assert.False(vm.AllOnCommand.CanExecute(new List<object>()));
        }
    }
}
