/*
 * Specialises the dimension navigator for trimming. It picks in AllButRat mode with multiple
 * selection through the trimming filter. While it runs, the colour filter it installs contains
 * only object highlighting.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using static Renrano.Command.PCB.DetailCommand.CreateDimensionNavigaterCommand;

namespace Renrano.Command.PCB.DetailCommand
{
	public class CreateTrimmingNavigaterCommand : CreateDimensionNavigaterCommand
	{
		private static CreateTrimmingNavigaterCommand instance ;

		private CreateTrimmingNavigaterCommand ( )
		{
		}

		/// <summary>
		/// This static property hides the base class's Instance, so code that names this class gets
		/// the trimming subclass rather than the plain dimension navigator.
		/// </summary>
		public static CreateTrimmingNavigaterCommand Instance
		{
			get
			{
				if ( instance == null )
				{
					instance = new CreateTrimmingNavigaterCommand ( ) ;
				}

				return instance ;
			}
		}

		public System.Nullable<System.Drawing.RectangleL> Execute ( IPCBDataCore window , int x , int y )
		{
			var navigationMode = NavigationMode.AllButRat ;

			AbstractCustomNavigater customNavigater = CustomTrimmingNavigater.Instance ( ) ;

			// Calls the inherited seven-argument Execute overload, so the overridden colour filter
			// below takes effect during this run.
			return Execute ( window , x , y , navigationMode , window.Environment.CurrentLayer , customNavigater , SelectionMode.Multiple ) ;
		}

		/// <summary>
		/// Replaces the base colour-filter setup with a single ObjectHighLightFilter.
		/// </summary>
		protected override void _create_multi_color_filter ( IPCBDataCore pcb )
		{
			pcb.Environment.ColorFilter = new MultiColorFilter ( new AbstractColorFilter [ ] {new ObjectHighLightFilter ( pcb )} ) ;
		}
	}
}
