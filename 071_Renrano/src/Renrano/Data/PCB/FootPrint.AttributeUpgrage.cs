/*
 * Brings a FootPrint read from an older file version up to the current model by running fix-up
 * steps, each gated by IsConvertModel comparing a version threshold with from_ver. One Convert
 * overload handles panel file versions and one handles PCB file versions; both run the same kinds
 * of steps but gate them on different thresholds. The steps normalize boolean attributes, rewrite
 * the "Throuth" mount type, split restricted areas into specific area types, retype KeepOut layer
 * objects and move legacy footprint lists into TopAssignedFootprints. Inner objects are converted
 * between the attribute steps and the structural ones, and the private helpers are called only
 * from these two overloads.
 */
using Renrano.Data.PCB;
using static Renrano.Data.Web.ProjectNode;
using Renrano.Soap.CCM;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Collection;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Renrano.Data.Web;
using Renrano.Data.Interface;
using Renrano.Utility;
using Renrano.Data;
using Renrano.Data.QID;

namespace Renrano.Data.PCB
{
	public partial class FootPrint
	{
		private static partial class ConversionHelper
		{
			#region プロダクトバージョンによる補正処理

			/// <summary>
			/// Panel overload: the Value2 threshold covers the flags and both attribute passes.
			/// Value9, Value10 and Value13 gate the later structural steps.
			/// </summary>
			static public void Convert ( PanelFileIdentifier_Model from_ver , string type , FootPrint footprint )
			{
				if ( Models_PanelFileIdentifier.IsConvertModel ( PanelFileIdentifier_Model.Value2 , from_ver ) )
				{
					footprint.IsExportNetlist = true;
					footprint.VisibleSilk = true;
					// SetSymbolHasAttribute returns the attribute it set, so its InputType can be
					// set to checkbox in the same statement.
					footprint.SetSymbolHasAttribute ( DefinitionedAttribute.IsVisibleAssemblyArea.ToString ( ) , "false" , false , null ).InputType = "checkbox";

					// For ExportBom, ExportNet, IsLocked and IsUnAnnotateReference, an empty value
					// gets a default and a case-insensitive "true" or "false" is rewritten in the
					// casing bool.ToString gives. For example, "TRUE" becomes "True". Any other
					// value, and any other attribute, is left as it is.
					foreach ( var footprintHasAttribute in footprint.Attributes )
					{
						if ( string.IsNullOrEmpty ( footprintHasAttribute.Value ) )
						{
							// Empty export flags default to "True" and empty lock or annotate
							// flags default to "False".
							if ( footprintHasAttribute.Name.EqualsAny ( DefinitionedAttribute.ExportBom.ToString ( ) , DefinitionedAttribute.ExportNet.ToString ( ) ) )
							{
								footprintHasAttribute.Value = true.ToString ( );
							}

							if ( footprintHasAttribute.Name.EqualsAny ( DefinitionedAttribute.IsLocked.ToString ( ) , DefinitionedAttribute.IsUnAnnotateReference.ToString ( ) ) )
							{
								footprintHasAttribute.Value = false.ToString ( );
							}
						}
						else if ( footprintHasAttribute.Value.Equals ( true.ToString ( ) , StringComparison.CurrentCultureIgnoreCase ) )
						{
							if ( footprintHasAttribute.Name.EqualsAny ( DefinitionedAttribute.ExportNet.ToString ( ) , DefinitionedAttribute.IsLocked.ToString ( ) , DefinitionedAttribute.IsUnAnnotateReference.ToString ( ) , DefinitionedAttribute.ExportBom.ToString ( ) ) )
							{
								footprintHasAttribute.Value = true.ToString ( );
							}
						}
						else if ( footprintHasAttribute.Value.Equals ( false.ToString ( ) , StringComparison.CurrentCultureIgnoreCase ) )
						{
							if ( footprintHasAttribute.Name.EqualsAny ( DefinitionedAttribute.ExportNet.ToString ( ) , DefinitionedAttribute.IsLocked.ToString ( ) , DefinitionedAttribute.IsUnAnnotateReference.ToString ( ) , DefinitionedAttribute.ExportBom.ToString ( ) ) )
							{
								footprintHasAttribute.Value = false.ToString ( );
							}
						}
					}

					// This pass only affects an IsVisibleAssemblyArea whose value is still empty
					// after the statement above, and sets it to "True".
					foreach ( var footprintHasAttribute in footprint.Attributes )
					{
						if ( string.IsNullOrEmpty ( footprintHasAttribute.Value ) )
						{
							if ( footprintHasAttribute.Name.EqualsAny ( DefinitionedAttribute.IsVisibleAssemblyArea.ToString ( ) ) )
							{
								footprintHasAttribute.Value = true.ToString ( );
							}
						}
					}
				}

				if ( Models_PanelFileIdentifier.IsConvertModel ( PanelFileIdentifier_Model.Value9 , from_ver ) )
				{
					FixThroughMountType ( footprint.Attributes );
				}

				// Runs for every version: each shared inner object receives the same from_ver and
				// type and applies its own fixes.
				foreach ( var obj in footprint.SharedInnerObjects.Objects )
				{
					obj.Convert ( from_ver , type );
				}

				// This runs after the inner objects have converted. It removes
				// IsVisibleAssemblyArea and then lets AddNecessaryAttributes fill in the required
				// attribute set.
				if ( Models_PanelFileIdentifier.IsConvertModel ( PanelFileIdentifier_Model.Value2 , from_ver ) )
				{
					footprint.DeleteSymbolHasAttribute ( DefinitionedAttribute.IsVisibleAssemblyArea.ToString ( ) );
					footprint.AddNecessaryAttributes ( );
				}

				if ( Models_PanelFileIdentifier.IsConvertModel ( PanelFileIdentifier_Model.Value10 , from_ver ) )
				{
					{
						// Restricted areas are split first, then KeepOut layer objects are retyped
						// to RouteKeepout.
						ConvertRestrictedAreas ( footprint );
						MoveKeepOutToRouteKeepout ( footprint );
					}
				}

				if ( Models_PanelFileIdentifier.IsConvertModel ( PanelFileIdentifier_Model.Value13 , from_ver ) )
				{
					{
						// Legacy footprint lists are moved before the FootPrintFileName attribute
						// and its texts are removed.
						MigrateFootPrints ( footprint );
						RemoveFootPrintFileNameText ( footprint );
					}
				}
			}
			#endregion

			#region 静的メソッド

			/// <summary>
			/// PCB overload with the same steps as the panel one, but gated separately. The flags
			/// are set at Value2 and normalization runs at Value4. The empty IsVisibleAssemblyArea
			/// default is at Value16, its removal with AddNecessaryAttributes at Value17, mount
			/// type at Value27, restricted areas at Value28 and footprint migration at Value31.
			/// </summary>
			static public void Convert ( PCBFileIdentifier_Model from_ver , string type , FootPrint footprint )
			{
				if ( Models_PCBFileIdentifier.IsConvertModel ( PCBFileIdentifier_Model.Value2 , from_ver ) )
				{
					footprint.IsExportNetlist = true;
					footprint.VisibleSilk = true;
					footprint.SetSymbolHasAttribute ( DefinitionedAttribute.IsVisibleAssemblyArea.ToString ( ) , "false" , false , null ).InputType = "checkbox";
				}

				if ( Models_PCBFileIdentifier.IsConvertModel ( PCBFileIdentifier_Model.Value4 , from_ver ) )
				{
					foreach ( var footprintHasAttribute in footprint.Attributes )
					{
						if ( string.IsNullOrEmpty ( footprintHasAttribute.Value ) )
						{
							if ( footprintHasAttribute.Name.EqualsAny ( DefinitionedAttribute.ExportBom.ToString ( ) , DefinitionedAttribute.ExportNet.ToString ( ) ) )
							{
								footprintHasAttribute.Value = true.ToString ( );
							}

							if ( footprintHasAttribute.Name.EqualsAny ( DefinitionedAttribute.IsLocked.ToString ( ) , DefinitionedAttribute.IsUnAnnotateReference.ToString ( ) ) )
							{
								footprintHasAttribute.Value = false.ToString ( );
							}
						}
						else if ( footprintHasAttribute.Value.Equals ( true.ToString ( ) , StringComparison.CurrentCultureIgnoreCase ) )
						{
							if ( footprintHasAttribute.Name.EqualsAny ( DefinitionedAttribute.ExportNet.ToString ( ) , DefinitionedAttribute.IsLocked.ToString ( ) , DefinitionedAttribute.IsUnAnnotateReference.ToString ( ) , DefinitionedAttribute.ExportBom.ToString ( ) ) )
							{
								footprintHasAttribute.Value = true.ToString ( );
							}
						}
						else if ( footprintHasAttribute.Value.Equals ( false.ToString ( ) , StringComparison.CurrentCultureIgnoreCase ) )
						{
							if ( footprintHasAttribute.Name.EqualsAny ( DefinitionedAttribute.ExportNet.ToString ( ) , DefinitionedAttribute.IsLocked.ToString ( ) , DefinitionedAttribute.IsUnAnnotateReference.ToString ( ) , DefinitionedAttribute.ExportBom.ToString ( ) ) )
							{
								footprintHasAttribute.Value = false.ToString ( );
							}
						}
					}
				}

				if ( Models_PCBFileIdentifier.IsConvertModel ( PCBFileIdentifier_Model.Value16 , from_ver ) )
				{
					foreach ( var footprintHasAttribute in footprint.Attributes )
					{
						if ( string.IsNullOrEmpty ( footprintHasAttribute.Value ) )
						{
							if ( footprintHasAttribute.Name.EqualsAny ( DefinitionedAttribute.IsVisibleAssemblyArea.ToString ( ) ) )
							{
								footprintHasAttribute.Value = true.ToString ( );
							}
						}
					}
				}

				if ( Models_PCBFileIdentifier.IsConvertModel ( PCBFileIdentifier_Model.Value27 , from_ver ) )
				{
					FixThroughMountType ( footprint.Attributes );
				}

				foreach ( var obj in footprint.SharedInnerObjects.Objects )
				{
					obj.Convert ( from_ver , type );
				}

				if ( Models_PCBFileIdentifier.IsConvertModel ( PCBFileIdentifier_Model.Value17 , from_ver ) )
				{
					footprint.DeleteSymbolHasAttribute ( DefinitionedAttribute.IsVisibleAssemblyArea.ToString ( ) );
					footprint.AddNecessaryAttributes ( );
				}

				if ( Models_PCBFileIdentifier.IsConvertModel ( PCBFileIdentifier_Model.Value28 , from_ver ) )
				{
					{
						ConvertRestrictedAreas ( footprint );
						MoveKeepOutToRouteKeepout ( footprint );
					}
				}

				if ( Models_PCBFileIdentifier.IsConvertModel ( PCBFileIdentifier_Model.Value31 , from_ver ) )
				{
					{
						MigrateFootPrints ( footprint );
						RemoveFootPrintFileNameText ( footprint );
					}
				}
			}
			#endregion

			#region 静的メソッド

			/// <summary>
			/// Replaces a MountType value that is exactly "Throuth" (ordinal, case-sensitive) with
			/// the name of MountType.Through. All other values are untouched.
			/// </summary>
			internal static void FixThroughMountType ( RaiseEventList < FootPrintHasAttribute > attributes )
			{
				foreach ( var fpa in attributes.Where ( attribute => attribute.Name == DefinitionedAttribute.MountType.ToString ( ) ).Where ( attribute => attribute.Value.IsPresent ( ) ).Where ( attribute => attribute.Value.Equals ( "Throuth" ) ) )
				{
					{
						fpa.Value = MountType.Through.ToString ( );
					}
				}
			}


			/// <summary>
			/// Each RestrictedArea is replaced by zero or more specific areas, and every original
			/// is removed at the end. The list is copied with ToArray before the loop because the
			/// loop adds to the same collection.
			/// </summary>
			static private void ConvertRestrictedAreas ( FootPrint footprint )
			{
				var res_list = footprint.SharedInnerObjects.ObjectTypeObjects ( PCBItemType.RestrictedArea ).Select ( obj => obj as RestrictedArea ).ToArray ( );
				foreach ( var res in res_list )
				{
					{
						// Electric restriction yields a route area, and a drill area is added only
						// when the area is not also electric.
						if ( res.ElectricRestriction )
						{
							footprint.SharedInnerObjects.Add ( new RouteRestrictedArea ( res ) );
						}

						if ( res.DrillRestriction && ! res.ElectricRestriction )
						{
							footprint.SharedInnerObjects.Add ( new DrillRestrictedArea ( res ) );
						}

						// Component restriction yields a height-limit area when HeightLimit is
						// above zero, otherwise a component area, and only on a layer the target
						// type accepts. For example, an area that is electric, drill and component
						// with HeightLimit 0 on an accepted layer becomes one RouteRestrictedArea
						// and one ComponentRestrictedArea. The same area on a rejected layer
						// becomes only the route area.
						if ( ! res.ComponentRestriction )
						{
							continue;
						}

						if ( res.HeightLimit > 0 )
						{
							if ( ! HeightLimitArea.IsPlaceableLayer ( res.Layer ) )
							{
								continue;
							}

							footprint.SharedInnerObjects.Add ( new HeightLimitArea ( res ) );
						}
						else
						{
							if ( ! ComponentRestrictedArea.IsPlaceableLayer ( res.Layer ) )
							{
								continue;
							}

							footprint.SharedInnerObjects.Add ( new ComponentRestrictedArea ( res ) );
						}
					}
				}

				// Originals are removed even when they produced no replacement, so such areas are
				// dropped.
				footprint.SharedInnerObjects.RemoveRange ( res_list );
			}


			/// <summary>
			/// For each layer key, objects filed under "KeepOut" are moved to the "RouteKeepout"
			/// layer type. Both the layer list and the object list are copied before being walked.
			/// </summary>
			static private void MoveKeepOutToRouteKeepout ( FootPrint footprint )
			{
				var layer_list = footprint.SharedInnerObjects.LayerObjects.ToArray ( );
				foreach ( var kv in layer_list )
				{
					{
						var restricted_list = footprint.SharedInnerObjects.GetLayerObjects ( kv.Key , "KeepOut" ).ToArray ( );
						if ( restricted_list.Any ( ) )
						{
							foreach ( var restricted in restricted_list )
							{
								footprint.SharedInnerObjects.ResetLayerType ( restricted , "KeepOut" , "RouteKeepout" );
							}
						}
					}
				}
			}


			/// <summary>
			/// Each legacy FootPrints and IPCFootPrints entry becomes an assigned entry with its
			/// path passed through PathToPath and its name copied. For example, two footprints and
			/// one IPC footprint add three assigns.
			/// </summary>
			static private void MigrateFootPrints ( FootPrint footprint )
			{
				var footprints = footprint.FootPrints.Select ( f => new AssignedFootprint ( f.FootPrintPath.PathToPath ( ) ) { FootPrintName = f.FootPrintName } ).ToArray ( );
				var ipcfootprint = footprint.IPCFootPrints.Select ( f => new AssignedIPCFootprint ( f.IPCFootPrintPath.PathToPath ( ) ) { FootPrintName = f.IPCFootPrintName } ).ToArray ( );
				// The active path and UseBottomFootprint are set only when something was migrated.
				// The legacy lists are cleared in every case.
				if ( footprints.Length + ipcfootprint.Length > 0 )
				{
					footprint.TopAssignedFootprints.Assigns.AddRange ( footprints );
					footprint.TopAssignedFootprints.Assigns.AddRange ( ipcfootprint );
					footprint.TopAssignedFootprints.SetActivePathForMigration ( footprint.Path.PathToPath ( ) );

					footprint.UseBottomFootprint = false;
				}

				footprint.FootPrints.Clear ( );
				footprint.IPCFootPrints.Clear ( );
			}


			/// <summary>
			/// Deletes the FootPrintFileName attribute and every AttributeText shown for it. An
			/// object that is not an AttributeText gives null from the cast and is kept.
			/// </summary>
			static private void RemoveFootPrintFileNameText ( FootPrint footprint )
			{
				var delete = footprint.DeleteSymbolHasAttribute ( DefinitionedAttribute.FootPrintFileName.ToString ( ) );
				var attribute_texts = footprint.SharedInnerObjects.ObjectTypeObjects ( PCBItemType.AttributeText ).Where ( obj => ( obj as AttributeText )?.Attribute == DefinitionedAttribute.FootPrintFileName.ToString ( ) ).ToArray ( );
				footprint.SharedInnerObjects.RemoveRange ( attribute_texts );
			}
			#endregion
		}
	}
}
