/*
 * Pans and redraws the board view. The three-argument Execute turns a right-button drag into new
 * view offsets, moves the drag anchor, and then calls the one-argument Execute. That method
 * refreshes the cached drawing only when every guard condition allows.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using System.Drawing;

namespace Renrano.Command.PCB.DetailCommand
{
	public class MoveScreenCommand
	{
		private static MoveScreenCommand instance ;

		private MoveScreenCommand ( )
		{
		}

		public static MoveScreenCommand Instance
		{
			get
			{
				if ( instance == null )
				{
					instance = new MoveScreenCommand ( ) ;
				}

				return instance ;
			}
		}

		/// <summary>
		/// The guards return silently, in order: no image created yet, the caretaker busy, redraw
		/// disabled, a multi-command entry in progress, no active document, or a zero draw width or
		/// height.
		/// </summary>
		public void Execute ( IPCBDataCore window )
		{
			if ( ! window.Environment.CreatedImage )
			{
				return ;
			}

			if ( window.Catetaker.Catetakeing )
			{
				return ;
			}

			if ( window.Environment.GetDisableRedraw ( ).State )
			{
				return ;
			}

			if ( window.Catetaker.IsMultiCommandEntrying )
			{
				return ;
			}

			if ( window.ActiveDocument == null )
			{
				return ;
			}

			if ( window.ActiveDocument.DrawWidth == 0 )
			{
				return ;
			}

			if ( window.ActiveDocument.DrawHeight == 0 )
			{
				return ;
			}

			( window.DataManager. Objects as DataDictionary ).Touch ( window.Catetaker.Breath , false ) ;
			window.DataManager.TaperObjects.Touch ( window.Catetaker.Breath ) ;

			window.ActiveDocument.CachedRefresh (  window , window.DataManager , window.TempDataManager ) ;

			window.ActiveDocument.SetDevice ( ) ;
		}

		public bool Execute ( IPCBDataCore window , int x , int y )
		{
			if ( window.ActiveDocument == null )
			{
				return false ;
			}

			// Panning happens only while the right button is held and the pointer has moved from
			// the anchor.
			if ( window.Environment.IsRightMouseDown )
			{
				if ( window.Environment.RightMouseDownPoint != new Point ( x , y ) )
				{
					int dx = x -window.Environment.RightMouseDownPoint.X ;
					int dy = y -window.Environment.RightMouseDownPoint.Y ;

					// The pixel delta is converted and divided by the scale. For example, dx = 10
					// at Scale 2 lowers OffsetX by Mm2Du(10)/2, and the cast to long truncates any
					// fraction.
					window.Environment.OffsetX = (long) (window.Environment.OffsetX - UnitConverterD.Mm2Du ( dx ) / window.Environment.Scale) ;
					window.Environment.OffsetY = (long) (window.Environment.OffsetY - UnitConverterD.Mm2Du ( dy ) / window.Environment.Scale) ;

					window.ActiveDocument.SetOffset ( window.Environment.OffsetX , window.Environment.OffsetY ) ;

					// Moving the anchor to the current point makes the next event apply only the
					// movement since this one.
					window.Environment.RightMouseDownPoint = new Point ( x , y ) ;

					// The y value is measured from DrawHeight, and OffsetY is negated, because
					// screen y grows downward.
					window.Environment.RightMouseDownDuPoint = new PointL ( CoordinatesConverter.Instance.ScreenToPoint ( x , window.Environment.OffsetX , window.Environment.Scale ) ,
																			CoordinatesConverter.Instance.ScreenToPoint ( window.ActiveDocument.DrawHeight - y , - window.Environment.OffsetY , window.Environment.Scale ) ) ;

					Execute ( window ) ;
				}
			}

			// Returns true whenever a document exists, whether or not the view moved.
			return true ;
		}
	}
}
