/*
 * Starts net navigation from a cursor point with two thin wrappers over the dimension navigator.
 * Both wrappers use AllButRat mode, the current layer and multiple selection. They differ only in
 * the filter they pass, so changing which objects a net pick can reach means changing the filter,
 * not these methods.
 */
using System ;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using static Renrano.Command.PCB.DetailCommand.CreateDimensionNavigaterCommand;

namespace Renrano.Command.PCB.DetailCommand
{
	public class CreateNetNavigaterCommand
	{
		private static CreateNetNavigaterCommand instance ;

		private CreateNetNavigaterCommand ( )
		{
		}

		public static CreateNetNavigaterCommand Instance
		{
			get
			{
				if ( instance == null )
				{
					instance = new CreateNetNavigaterCommand ( ) ;
				}

				return instance ;
			}
		}

		/// <summary>
		/// Uses the shared CustomNetNavigater and returns whatever area the dimension navigator
		/// yields, including null.
		/// </summary>
		public RectangleL? Execute ( IPCBDataCore window , int x , int y )
		{
			var navigationMode = NavigationMode.AllButRat ;

			AbstractCustomNavigater customNavigater = CustomNetNavigater.Instance ( ) ;

			return CreateDimensionNavigaterCommand.Instance.Execute ( window , x , y , navigationMode , window.Environment.CurrentLayer , customNavigater , SelectionMode.Multiple ) ;
		}

		/// <summary>
		/// Uses the net-pair filter instead; the mode, layer and selection rules are the same as in
		/// Execute.
		/// </summary>
		public RectangleL? NetPairExecute ( IPCBDataCore window , int x , int y )
		{
			var navigationMode = NavigationMode.AllButRat ;

			AbstractCustomNavigater customNavigater = CustomNetPairNavigater.Instance ( ) ;

			return CreateDimensionNavigaterCommand.Instance.Execute ( window , x , y , navigationMode , window.Environment.CurrentLayer , customNavigater , SelectionMode.Multiple ) ;
		}
	}
}
