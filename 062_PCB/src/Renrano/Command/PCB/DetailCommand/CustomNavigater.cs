/*
 * Defines the filters that decide whether a navigation target under the cursor may be offered.
 * Each filter is a lazily created shared instance reached through a static Instance method.
 * Filters that take arguments write them onto that shared object, so the most recent Instance
 * call's values apply to every holder of the reference. Most filters resolve the target from its
 * ID and test its item type, parent, layer or swap data. Their while loops always return on the
 * first pass, so they behave as if statements.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type ;
using Renrano.Utility.Calc ;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand
{
	/// <summary>
	/// Every filter receives the window and the candidate's navigation property, whose TargetID
	/// identifies the data; true lets the candidate be navigated.
	/// </summary>
	public abstract class AbstractCustomNavigater
	{
		public abstract bool IsCanNavigate ( IPCBDataCore window , NavigationObject navigationProperty ) ;
	}

	public class NotNullNavigater : AbstractCustomNavigater
	{
		private static NotNullNavigater instance ;

		private NotNullNavigater ( )
		{
		}

		public static NotNullNavigater Instance ( )
		{
			if ( instance == null )
			{
				instance = new NotNullNavigater ( ) ;
			}

			return instance ;
		}

		public override bool IsCanNavigate ( IPCBDataCore window , NavigationObject navigationProperty )
		{
			// Accepts any target that GetData can resolve; an unknown ID is refused.
			if ( window.GetData ( navigationProperty.TargetID ) == null )
			{
				return false ;
			}

			return true ;
		}
	}

	public class CustomCutoutNavigater : AbstractCustomNavigater
	{
		private static CustomCutoutNavigater instance ;

		private CustomCutoutNavigater ( )
		{
		}

		public static CustomCutoutNavigater Instance ( )
		{
			if ( instance == null )
			{
				instance = new CustomCutoutNavigater ( ) ;
			}

			return instance ;
		}

		/// <summary>
		/// A target with a parent passes only in editable-footprint mode or when its topmost
		/// ancestor is an AbstractVoid. Any target that gets through is then accepted only if its
		/// bit type is Void or it is a CutoutableVoid.
		/// </summary>
		public override bool IsCanNavigate ( IPCBDataCore window , NavigationObject navigationProperty )
		{
			var targetdata = window.GetData ( navigationProperty.TargetID ) ;

			AbstractData data = targetdata ;

			while ( data != null )
			{
				var nextdata = data.ParentData ;

				while ( nextdata != null )
				{
					if ( window.Environment.IsEditableFootPrintMode )
					{
						break ;
					}
					else if ( data.GetMostParentData ( ) is AbstractVoid )
					{
						break ;
					}

					return false ;
				}

				if ( data.ItemTypeBit == PCBItemType.BitType.Void )
				{
					return true ;
				}
				else if ( data is CutoutableVoid )
				{
					return true ;
				}

				return false ;
			}

			return false ;
		}
	}

	public class CustomNetNavigater : AbstractCustomNavigater
	{
		private static CustomNetNavigater instance ;

		private CustomNetNavigater ( )
		{
		}

		public static CustomNetNavigater Instance ( )
		{
			if ( instance == null )
			{
				instance = new CustomNetNavigater ( ) ;
			}

			return instance ;
		}

		/// <summary>
		/// Only the target's own bit type is tested, and the loop ends on its first pass. Rat is
		/// not among the accepted types, and a target that cannot be resolved gives false.
		/// </summary>
		public override bool IsCanNavigate ( IPCBDataCore window , NavigationObject navigationProperty )
		{
			var targetdata = window.GetData ( navigationProperty.TargetID ) ;

			AbstractData data = targetdata ;

			while ( data != null )
			{
				var type = data.ItemType.ToBitType ( ) ;

				switch ( type )
				{
					case PCBItemType.BitType.Pad :
					case PCBItemType.BitType.Via :
					case PCBItemType.BitType.PadStack :
					case PCBItemType.BitType.ViaStack :
					case PCBItemType.BitType.Route :
					case PCBItemType.BitType.Line :
					case PCBItemType.BitType.Arc :
					case PCBItemType.BitType.Pin :
					case PCBItemType.BitType.Void :
					case PCBItemType.BitType.Pour :
					case PCBItemType.BitType.RoutableObject :
						return true ;
					default :
						return false ;
				}
			}

			return false ;
		}
	}

	public class CustomMeasureNavigater : AbstractCustomNavigater
	{
		private static CustomMeasureNavigater instance ;

		private CustomMeasureNavigater ( )
		{
		}

		public static CustomMeasureNavigater Instance ( )
		{
			if ( instance == null )
			{
				instance = new CustomMeasureNavigater ( ) ;
			}

			return instance ;
		}

		public override bool IsCanNavigate ( IPCBDataCore window , NavigationObject navigationProperty )
		{
			// Reads through the DataDictionary indexer rather than GetData, unlike the net and
			// cutout filters.
			var targetdata = window.DataManager.DataDictionary [ navigationProperty.TargetID ] ;
			AbstractData data = targetdata ;
			while ( data != null )
			{
				var type = data.ItemType.ToBitType ( ) ;
				switch ( type )
				{
					case PCBItemType.BitType.BoardSurface :
					case PCBItemType.BitType.BoardLayer :
					case PCBItemType.BitType.BoardInside :
					case PCBItemType.BitType.BoardBottom :
					case PCBItemType.BitType.BoardTop :
					case PCBItemType.BitType.Line :
					case PCBItemType.BitType.Arc :
					case PCBItemType.BitType.Pin :
					case PCBItemType.BitType.Void :
					case PCBItemType.BitType.Pour :
					case PCBItemType.BitType.RoutableObject :
					case PCBItemType.BitType.FootPrint :
					case PCBItemType.BitType.Hole :
					case PCBItemType.BitType.Text :
					case PCBItemType.BitType.Dimension :
					case PCBItemType.BitType.Keepout :
					case PCBItemType.BitType.Cutout :
					case PCBItemType.BitType.Region :
						return true ;
					// Directional line variants are accepted only when they have some extent.
					case PCBItemType.BitType.Line_Vertical :
					case PCBItemType.BitType.Line_Free :
					case PCBItemType.BitType.Line_45_45 :
					case PCBItemType.BitType.Line_90_90 :
					case PCBItemType.BitType.Line_Parallel :
					case PCBItemType.BitType.Line_OctagonalCorner :
					case PCBItemType.BitType.Line_HexagonCorner :
					case PCBItemType.BitType.Line_Horizontal :
					case PCBItemType.BitType.Line_ConnectBelow :
					case PCBItemType.BitType.Line_ConnectObliquely :
					case PCBItemType.BitType.Line_ConnectAbove :
					case PCBItemType.BitType.Line_ConnectLine :
						var rect = targetdata.GetArea ( ) ;
						// Both sides must be zero to refuse the line. For example, a 0×0 area is
						// refused, while a 0×5 area, such as a vertical line, is accepted.
						if ( rect.Width == 0 && rect.Height == 0 )
						{
							return false ;
						}

						return true ;
					default :
						return false ;
				}
			}

			return false ;
		}
	}

	public class CustomGateSwapNavigater : AbstractCustomNavigater
	{
		private static          CustomGateSwapNavigater instance ;
		/// <summary>
		/// Set on the shared instance by every Instance call, so an earlier holder sees whatever
		/// library and pad stack were passed last.
		/// </summary>
		private                 FootPrint swapLibrary  ;
		private                 PadStack  swapPadStack ;

		private CustomGateSwapNavigater ( )
		{
		}

		public static CustomGateSwapNavigater Instance ( FootPrint selectSwapLibray , PadStack selectSwapPadStack )
		{
			if ( instance == null )
			{
				instance = new CustomGateSwapNavigater ( ) ;
			}

			instance.swapLibrary = selectSwapLibray ;
			instance.swapPadStack = selectSwapPadStack ;

			return instance ;
		}

		/// <summary>
		/// Checks run in this order: not a pad stack, refused; the origin pad itself, refused;
		/// empty gate Type1, refused; no library, accepted. Next, a parent footprint whose Path
		/// differs from the library's, refused; a different Type1 from the origin, refused;
		/// otherwise accepted.
		/// </summary>
		public override bool IsCanNavigate ( IPCBDataCore window , NavigationObject navigationProperty )
		{
			var targetdata = window.DataManager.DataDictionary [ navigationProperty.TargetID ] ;

			if ( targetdata is PadStack == false )
			{
				return false ;
			}

			PadStack stack = targetdata as PadStack ;

			while ( stack != null )
			{
				if ( swapPadStack == stack )
				{
					return false ;
				}

				var pairInTarget = stack.SharedPadSwapID.ToGateGroup ( ) ;

				if ( string.IsNullOrEmpty ( pairInTarget.Type1 ) )
				{
					return false ;
				}

				FootPrint libraryInTarget = stack.ParentData as FootPrint ;

				// With no library selected, any pad stack that has a gate group type and is not
				// the origin is accepted.
				while ( swapLibrary is null )
				{
					return true ;
				}

				// A parent that is not a FootPrint makes libraryInTarget null, and such a pad
				// does not come from the library.
				if ( libraryInTarget == null || !swapLibrary.Path.Equals ( libraryInTarget.Path ) )
				{
					return false ;
				}

				// Only Type1 of the two gate groups is compared; Type2 is not checked here.
				var pairInOrigin = swapPadStack.SharedPadSwapID.ToGateGroup ( ) ;

				while ( pairInTarget.Type1 != pairInOrigin.Type1 )
				{
					return false ;
				}

				return true ;
			}

			return false ;
		}
	}

	public class CustomPinSwapNavigater : AbstractCustomNavigater
	{
		private static CustomPinSwapNavigater instance ;
		/// <summary>
		/// Like the gate-swap fields, these are overwritten on the single shared instance by each
		/// Instance call.
		/// </summary>
		private FootPrint swapLibrary ;
		private PadStack swapPadStack ;

		private CustomPinSwapNavigater ( )
		{
		}

		public static CustomPinSwapNavigater Instance ( FootPrint selectSwapLibray , PadStack selectSwapPadStack )
		{
			if ( instance == null )
			{
				instance = new CustomPinSwapNavigater ( ) ;
			}

			instance.swapLibrary = selectSwapLibray ;
			instance.swapPadStack = selectSwapPadStack ;

			return instance ;
		}

		/// <summary>
		/// Refuses non-pad-stacks, the origin pad, pads with an empty SharedPinNo and pads with an
		/// empty PadSwapID. With no library every remaining pad passes; otherwise the pad's parent
		/// must be the library object itself, and its SharedPadSwapID must equal the origin's.
		/// </summary>
		public override bool IsCanNavigate ( IPCBDataCore window , NavigationObject navigationProperty )
		{
			var targetdata = window.DataManager.DataDictionary [ navigationProperty.TargetID ] ;

			if ( targetdata is PadStack == false )
			{
				return false ;
			}

			PadStack stack = targetdata as PadStack ;

			while ( stack != null )
			{
				if ( swapPadStack == stack )
				{
					return false ;
				}

				if ( string.IsNullOrEmpty ( stack.SharedPinNo ) )
				{
					return false ;
				}

				while ( string.IsNullOrEmpty ( stack.PadSwapID ) )
				{
					return false ;
				}

				while ( swapLibrary == null )
				{
					return true ;
				}

				// The parent is compared with != against the library object, not by Path as in the
				// gate-swap filter.
				if ( stack.ParentData != swapLibrary )
				{
					return false ;
				}

				return stack.SharedPadSwapID == swapPadStack.SharedPadSwapID ;
			}

			return false ;
		}
	}

	public class CustomSplitBoardNavigater : AbstractCustomNavigater
	{
		private static         CustomSplitBoardNavigater instance ;
		/// <summary>
		/// Layer number and layer type name that a target must match, both replaced by each
		/// Instance call.
		/// </summary>
		private                int layerNumber ;
		private                string layerTypeName ;

		private CustomSplitBoardNavigater ( )
		{
		}

		public static CustomSplitBoardNavigater Instance ( int layerNo , string layerType )
		{
			if ( instance == null )
			{
				instance = new CustomSplitBoardNavigater ( ) ;
			}

			instance.layerNumber = layerNo ;
			instance.layerTypeName = layerType ;

			return instance ;
		}

		public override bool IsCanNavigate ( IPCBDataCore window , NavigationObject navigationProperty )
		{
			var targetdata = window.DataManager.DataDictionary [ navigationProperty.TargetID ] ;

			var data = targetdata ;

			while ( data != null )
			{
				// Both the layer number and the layer type name must match; either mismatch
				// refuses the target.
				while ( data.SharedLayer != layerNumber )
				{
					return false ;
				}

				while ( data.SharedLayerType != layerTypeName )
				{
					return false ;
				}

				return true ;
			}

			return false ;
		}
	}

	public class CustomTrimmingNavigater : AbstractCustomNavigater
	{
		private static CustomTrimmingNavigater instance ;

		private CustomTrimmingNavigater ( )
		{
		}

		public static CustomTrimmingNavigater Instance ( )
		{
			if ( instance == null )
			{
				instance = new CustomTrimmingNavigater ( ) ;
			}

			return instance ;
		}

		public override bool IsCanNavigate ( IPCBDataCore window , NavigationObject navigationProperty )
		{
			// Outside editable-footprint mode, a child object is refused unless its ItemType is
			// Cutout. After that, lines and routes are accepted, voids are accepted only when they
			// are not circles, and everything else is refused.
			var targetdata = window.DataManager.DataDictionary [ navigationProperty.TargetID ] ;

			AbstractData data = targetdata ;

			while ( data != null )
			{
				var type = data.ItemType ;

				if ( type != PCBItemType.Cutout )
				{
					if ( data.ParentData != null && window.Environment.IsEditableFootPrintMode == false )
					{
						return false ;
					}
				}

				while ( data.ItemType.IsLine ( ) || data.ItemType.IsRoute ( ) )
				{
					return true ;
				}

				var void_ = data as AbstractVoid ;

				if ( void_ != null )
				{
					while ( void_.IsCircle ( ) == false )
					{
						return true ;
					}
				}

				return false ;
			}

			return false ;
		}
	}

	public class CustomRouteNavigater : AbstractCustomNavigater
	{
		private static CustomRouteNavigater instance ;

		private CustomRouteNavigater ( )
		{
		}

		public static CustomRouteNavigater Instance ( )
		{
			if ( instance == null )
			{
				instance = new CustomRouteNavigater ( ) ;
			}

			return instance ;
		}

		public override bool IsCanNavigate ( IPCBDataCore window , NavigationObject navigationProperty )
		{
			// Performs the same check as NotNullNavigater: accepts any target that resolves and
			// refuses any that does not.
			var targetdata = window.GetData ( navigationProperty.TargetID ) ;
			if ( targetdata == null )
			{
				return false ;
			}
			return true ;
		}
	}

	public class CustomRatsNavigater : AbstractCustomNavigater
	{
		private static CustomRatsNavigater instance ;
		/// <summary>
		/// Persists on the shared instance between uses, so a caller that sets IsComponent must
		/// reset it for others.
		/// </summary>
		private        bool isComponent ;

		private CustomRatsNavigater ( )
		{
		}

		public static CustomRatsNavigater Instance ( )
		{
			if ( instance == null )
			{
				instance = new CustomRatsNavigater ( ) ;
			}

			return instance ;
		}

		public bool IsComponent
		{
			get => isComponent ;
			set => isComponent = value ;
		}

		/// <summary>
		/// In net mode the listed types, Rat included, pass only when they carry a non-empty net
		/// name. In component mode only footprints pass.
		/// </summary>
		public override bool IsCanNavigate ( IPCBDataCore window , NavigationObject navigationProperty )
		{
			var targetdata = window.GetData ( navigationProperty.TargetID ) ;

			AbstractData data = targetdata ;

			while ( data != null )
			{
				if ( IsComponent == false )
				{
					var type = data.ItemType.ToBitType ( ) ;

					switch ( type )
					{
						case PCBItemType.BitType.Pad :
						case PCBItemType.BitType.Via :
						case PCBItemType.BitType.Rat :
						case PCBItemType.BitType.Line :
						case PCBItemType.BitType.Arc :
						case PCBItemType.BitType.Pin :
						case PCBItemType.BitType.Void :
						case PCBItemType.BitType.Pour :
						case PCBItemType.BitType.RoutableObject :
							while ( string.IsNullOrEmpty ( data.SharedNetName ) )
							{
								return false ;
							}

							return true ;
					}

					return false ;
				}

				while ( data.ItemType == PCBItemType.FootPrint )
				{
					return true ;
				}

				return false ;
			}

			return false ;
		}
	}
}
