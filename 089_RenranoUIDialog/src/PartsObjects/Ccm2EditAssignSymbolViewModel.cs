/*
 * Loads a parts library into an edit view model that is restricted to assigning symbols.
 */
using Renrano.Data;

namespace Renrano.UI.Dialog.PartsObjects
{
    public class Ccm2EditAssignSymbolViewModel : EditLibraryViewModel
    {
        /// <summary>ライブラリ情報を読み込みます</summary>
        /// <param name="lib">パーツライブラリ</param>
        /// <returns>ビューモデル</returns>
        public static new Ccm2EditAssignSymbolViewModel DeserializeLibrary(Renrano.Data.Library lib)
        {
            Ccm2EditAssignSymbolViewModel model = new Ccm2EditAssignSymbolViewModel();

            // The container asks for the symbol but not the footprint, with Newstar set, and
            // _deserialize_library fills the model from it.
            var c = new InitializeContainer(lib, null, null);
            c.Newstar = true;
            c.NeedSymbol = true;
            c.NeedFootprint = false;
            _deserialize_library(model, c);

            return model;
        }
        protected override void EntityBaseInitialized()
        {
            // IsAssignSymbolOnly is set after base initialization, so nothing done by the base can
            // leave it false; both steps run inside one change section.
            using (ChangeStateCondition.CreateSection_Change(true))
            {
                base.EntityBaseInitialized();
                IsAssignSymbolOnly = true;
            }
        }
    }
}
