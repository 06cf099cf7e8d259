/*
 * Runs pin-swap navigation by forwarding to the dimension navigator in pad-stack-centre,
 * single-selection mode on the current layer. The caller's CustomPinSwapNavigater carries the
 * selected library and pad stack, and, unlike the gate-swap command, nothing is added to the
 * navigation list afterwards.
 */
using System ;
using System.Linq ;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand
{
	public class CreatePinSwapNavigaterCommand
	{
		private static CreatePinSwapNavigaterCommand instance ;

		private CreatePinSwapNavigaterCommand ( )
		{
		}

		public static CreatePinSwapNavigaterCommand Instance
		{
			get
			{
				if ( instance == null )
				{
					instance = new CreatePinSwapNavigaterCommand ( ) ;
				}

				return instance ;
			}
		}

		public System.Drawing.RectangleL? Execute ( IPCBDataCore window , int x , int y , CustomPinSwapNavigater customNavigater )
		{
			return CreateDimensionNavigaterCommand.Instance.Execute ( window , x , y , CreateDimensionNavigaterCommand.NavigationMode.PadStackCenter , window.Environment.CurrentLayer , customNavigater , CreateDimensionNavigaterCommand.SelectionMode.Single ) ;
		}
	}
}
