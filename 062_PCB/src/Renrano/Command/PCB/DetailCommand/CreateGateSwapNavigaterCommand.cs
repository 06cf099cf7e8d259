/*
 * Builds gate-swap navigation around a cursor point on the current layer. It first delegates to
 * the dimension navigator in pad-stack-centre, single-selection mode, using the caller's gate-swap
 * filter. If that yields an area and the resolved target is a pad stack whose parent is a
 * footprint, navigation data for each other pad stack in that footprint is appended when its gate
 * group matches on both Type1 and Type2. The returned area is always the one from the first call;
 * the extra entries only land in the temp data manager's navigation list.
 */
using System ;
using System.Collections.Generic ;
using System.Linq ;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand
{
	public class CreateGateSwapNavigaterCommand
	{
		/// <summary>
		/// Created on first read of Instance; the private constructor makes every caller share this
		/// one object.
		/// </summary>
		private static CreateGateSwapNavigaterCommand instance ;

		private CreateGateSwapNavigaterCommand ( )
		{
		}

		public static CreateGateSwapNavigaterCommand Instance
		{
			get
			{
				if ( instance == null )
				{
					instance = new CreateGateSwapNavigaterCommand ( ) ;
				}

				return instance ;
			}
		}

		public RectangleL? Execute ( IPCBDataCore window , int x , int y , CustomGateSwapNavigater customNavigater )
		{
			RectangleL? area = CreateDimensionNavigaterCommand.Instance.Execute ( window , x , y , CreateDimensionNavigaterCommand.NavigationMode.PadStackCenter , window.Environment.CurrentLayer , customNavigater , CreateDimensionNavigaterCommand.SelectionMode.Single ) ;

			if ( area != null )
			{
				var navigationProperty = GetNavigationPropertyCommand.Instance.Execute ( window ) ;
				if ( navigationProperty != null )
				{
					// The indexer result is cast with as, so a target that is not a pad stack
					// becomes null and no extra entries are added.
					PadStack padStack = window.DataManager.DataDictionary[ navigationProperty.TargetID ] as PadStack ;
					if ( padStack != null )
					{
						if ( padStack.ParentData is FootPrint )
						{
							var record    = padStack.SharedPadSwapID.ToGateGroup ( ) ;
							// Only a FootPrint parent reaches here, so footPrint is not null in
							// the loop below.
							var footPrint = padStack.ParentData as FootPrint ;

							foreach ( var id in footPrint.SharedInnerObjects.PadStackIDs )
							{
								// Skips the target itself so that it is not listed twice.
								if ( id == navigationProperty.TargetID )
								{
									continue ;
								}

								PadStack otherStack = footPrint.SharedInnerObjects [ id ] as PadStack ;

								var otherrecord = otherStack.SharedPadSwapID.ToGateGroup ( ) ;

								// Both group fields must match here, while the gate-swap filter
								// itself compares only Type1.
								if ( record.Type1 == otherrecord.Type1 && record.Type2 == otherrecord.Type2 )
								{
									window.TempDataManager.NavigationObjects.AddRange ( CreateDimensionNavigaterCommand.Instance.GetPadStackNavigationDatas ( window , otherStack , x , y , CreateDimensionNavigaterCommand.NavigationMode.PadStackCenter , -1 ) ) ;
								}
							}
						}
					}
				}
			}

			return area ;
		}
	}
}
