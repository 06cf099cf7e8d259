/*
 * Builds a library-editing view model limited to footprint assignment: it loads a library asking
 * for footprints but not symbols, then sets the footprint-only flag after base initialization.
 */
using Renrano.Data;

namespace Renrano.UI.Dialog.PartsObjects
{
	public class Ccm2EditAssignFootprintViewModel : EditLibraryViewModel
	{
		public static Ccm2EditAssignFootprintViewModel DeserializeLibrary(Renrano.Data.Library lib)
		{
			Ccm2EditAssignFootprintViewModel vm = new Ccm2EditAssignFootprintViewModel();

			var container = new InitializeContainer(lib, null, null);
			container.Newstar = true;
			container.NeedSymbol = false;
			container.NeedFootprint = true;

			_deserialize_library(vm, container);
			return vm;
		}

		protected override void EntityBaseInitialized()
		{
			// Base initialization and the footprint-only flag run inside one change-state section.
			using(ChangeStateCondition.CreateSection_Change(true))
			{
				base.EntityBaseInitialized();
				IsAssignFootprintOnly = true;
			}
		}
	}
}
