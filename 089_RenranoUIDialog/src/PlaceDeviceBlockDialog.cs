/*
 * Sets up a read-only parts dialog for placing a device block, with its subtype taken either
 * directly or from an edit type. The conflict check runs only when the view model shows that a
 * library source is in use.
 */
using Renrano.Interface.UI.Dialog;
using Renrano.Data.IO;
using Renrano.Type;
namespace Renrano.UI.Dialog {
    public class PlaceDeviceBlockDialog : OpenPartsDialog , IPlaceDeviceBlockDialog {
        System.Nullable<System.Boolean> Renrano.Interface.UI.IDialog.DialogResult {
            get {
                return base.DialogResult;
            }
            set {
                base.DialogResult = value;
            }
        }
        public PlaceDeviceBlockDialog(EditType editType) : this(Parts.Header.EditType2SubType(editType)) {
        }
        public PlaceDeviceBlockDialog(Parts.Header.SubTypes subType) : base(subType, System.IO.FileAccess.Read) {
            base.Title = System.Renrano_.Message(LM.String.PlaceDeviceBlock);
        }
        protected override void _check_if_conflict_found_and_confirm(System.String path) {
            // Any one of these three view model flags is enough to run the check; with none set,
            // the path is not checked.
            if (base._vm.QdbMasterVisible || base._vm.Ccm2Visible || base._vm.UseLibraryCache) {
                Parts.IfConflictFoundAndConfirm(path, false, false);
            }
        }
    }
}
