/*
 * Builds the list shown by the sheet dialog: one SelectSheet entry per SheetTarget, a property
 * holding the current choice, and OK, Cancel and double-click commands that the window subscribes
 * to. All properties and commands are added to _cd, so disposing the view model releases them
 * together.
 */
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;

using Reactive.Bindings;
using Reactive.Bindings.Extensions;

using Renrano.Data.Interface;
using Renrano.Utility.Extension;
using Renrano.UserControlLibrary;
using Renrano.UI.Dialog;

internal sealed class SelectSheetViewModel : AbstractReactivePropertyViewModel
{
    public ReactiveProperty<ReactiveCollection<SelectSheet>> Sheets { get; private set; }
    public ReactiveProperty<SelectSheet> SelectSheet { get; private set; }
    
    public ReactiveCommand OkCommand { get; private set; }
    public ReactiveCommand CancelCommand { get; private set; }
    public ReactiveCommand DoubleClickCommand { get; private set; }

    internal SelectSheetViewModel(SheetCollection collection)
    {
        // Sheets is used here, so _create_property must already have run by the time this body
        // executes.
        _initialize_property_value(collection);
    }

    public override void Dispose()
    {
        base.Dispose();
    }

    protected override void _create_command()
    {
        // OK can execute only while a sheet is selected; since SelectSheet starts as null, the
        // command starts disabled.
        OkCommand = SelectSheet.Select(sheet => sheet != null).ToReactiveCommand().AddTo(_cd);
        CancelCommand = new ReactiveCommand().AddTo(_cd);
        DoubleClickCommand = new ReactiveCommand().AddTo(_cd);
    }

    protected override void _create_property()
    {
        // The collection is created once and filled in place afterwards, so the property's value
        // is not replaced here.
        Sheets = new ReactiveProperty<ReactiveCollection<SelectSheet>>(new ReactiveCollection<SelectSheet>()).AddTo(_cd);
        SelectSheet = new ReactiveProperty<SelectSheet>().AddTo(_cd);
    }

    private void _initialize_property_value(SheetCollection collection)
    {
        foreach (var sheet in collection.Targets)
        {
            Sheets.Value.Add(new SelectSheet(sheet));
        }
    }
}

namespace Renrano.UI.Dialog
{
    public class SelectSheet : AbstractReactivePropertyViewModel 
    { 
        public ReactiveProperty<string> Name { get; private set; } 
        public IAssignSheet Row => sheet;

        private readonly IAssignSheet sheet;

        internal SelectSheet()
        {
            // This entry wraps no sheet, so Row is null and IsEmpty returns true.
            Name.Value = string.Empty;
        }

        internal SelectSheet(SheetTarget target_sheet)
        {
            Name.Value = target_sheet.Name;
            sheet = target_sheet.AssignSheet;
        }

        internal bool IsEmpty() => Row==null;

        protected override void _create_command()
        {
            
        }

        protected override void _create_property()
        {
            Name = new ReactiveProperty<string>().AddTo(_cd);
        }

        /// <summary>
        /// Equality and hashing depend only on Row, so two entries wrapping the same sheet are
        /// equal whatever their names, and entries without a sheet all hash to -1.
        /// </summary>
        public override int GetHashCode()
        {
            if (Row == null)
                return -1;

            return Row.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // Row is compared by reference, since == on an interface type does not call a
            // user-defined operator.
            if (obj is SelectSheet self)
                return self.Row == Row;

            return false;
        }
    }
}
