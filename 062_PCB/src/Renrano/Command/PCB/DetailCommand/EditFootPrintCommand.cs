/*
 * Builds a deferred footprint swap for a placed PCB footprint. A clone of the replacement is
 * aligned to the current footprint's reference, position, angle and layer, given its netlist, and
 * merged into a clone of the current footprint so placement-level data carries over. The returned
 * pair holds a Func<int> that performs the swap and a list of net-import failure messages
 * collected while preparing it. The board is only changed when that delegate runs: it reconnects a
 * second-pin track, commits the merged footprint, deletes the original and returns the new
 * object's index.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.QID;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Type;

namespace Renrano.Command.PCB.DetailCommand
{
	public class EditFootPrintCommand
	{
		/// <summary>
		/// Created lazily on first access to Instance; the private constructor keeps callers from
		/// making other instances.
		/// </summary>
		private static EditFootPrintCommand instance;

		private EditFootPrintCommand()
		{
		}

		public static EditFootPrintCommand Instance
		{
			get
			{
				if ((object)instance == null)
				{
					instance = new EditFootPrintCommand();
				}
				return instance;
			}
		}

		/// <summary>
		/// Loads the replacement from sym_path through io, or Parts.DefaultIO when io is null, and
		/// returns null if the loaded body is not a FootPrint. The current footprint's shared inner
		/// attributes are copied onto the replacement.
		/// </summary>
		public Pair<Func<int>, List<string>> CreateChangeFootPrintFunc(IPCBDataCore window, FootPrint obj, string sym_path, Renrano.Data.Interface.IPartsIO io = null)
		{
			Renrano.Data.Interface.IPartsIO iPartsIO = io ?? Renrano.Data.IO.Parts.DefaultIO;
			if (!(Renrano.Data.Extension.IPartsIO_v6_extensions_.LoadPcbBodyToPlace(iPartsIO, sym_path, false, null, true, false) is FootPrint sym))
			{
				return null;
			}
			return CreateChangeFootPrintPair(window, obj, sym, true);
		}

		/// <summary>
		/// Uses an already loaded replacement and leaves its inner attributes as they are.
		/// </summary>
		public Pair<Func<int>, List<string>> CreateChangeFootPrintFunc(IPCBDataCore window, FootPrint obj, string sym_path, FootPrint sym)
		{
			return CreateChangeFootPrintPair(window, obj, sym, false);
		}

		private Pair<Func<int>, List<string>> CreateChangeFootPrintPair(IPCBDataCore window, FootPrint current, FootPrint replacement, bool changeInnerAttributes)
		{
			// The replacement is cloned so the caller's object is not modified. The rotation is
			// the angle difference: current 90 and replacement 0 rotates the clone 90 about its
			// center.
			FootPrint obj = ((AbstractData)replacement).Clone(true) as FootPrint;
			((AbstractData)obj).SharedReference = current.Reference;
			((AbstractData)obj).SharedPointX = ((AbstractData)current).SharedPointX;
			((AbstractData)obj).SharedPointY = ((AbstractData)current).SharedPointY;
			((AbstractData)obj).Rotate(((AbstractData)obj).CenterPoint(), ((AbstractData)current).SharedAngle - ((AbstractData)obj).SharedAngle, false);
			obj.SetPlaceLayer(((AbstractData)current).SharedLayer);
			if (changeInnerAttributes)
			{
				obj.CopySharedInnerAttributesFrom(current);
			}
			Pair<Func<int>, List<string>> pair = new Pair<Func<int>, List<string>>();
			pair.Type2 = new List<string>();
			// Nets are carried over from the current footprint; each entry ImportNetlist returns
			// becomes one failure message in Type2.
			Dictionary<string, string> d = current.ExtractNetlist();
			foreach (string item in obj.ImportNetlist(d))
			{
				pair.Type2.Add(string.Format(Renrano_.Message(LanguageMessages.Message.NetImportFailed), ((AbstractData)obj).SharedReference, item));
			}
			// The result starts as a clone of the current footprint, and only its inner objects,
			// 3D bodies, path, attributes and revision data are taken from the prepared
			// replacement.
			FootPrint oldFootPrint = ((AbstractData)current).Clone(true) as FootPrint;
			oldFootPrint.ChangeFootprint(Exception_.PathToPath(oldFootPrint.Path), Exception_.PathToPath(replacement.Path));
			// For the same library ID, pad swap IDs are copied to the new pins by pin number
			// before the inner objects are moved over below. Pins with no matching number keep
			// their own ID.
			if (Renrano.Data.IO.Parts.Header.Path2ID(oldFootPrint.Path) == Renrano.Data.IO.Parts.Header.Path2ID(replacement.Path))
			{
				IEnumerable<PadStack> pins = oldFootPrint.GetPins();
				foreach (PadStack item2 in obj.GetPins())
				{
					PadStack ps = item2;
					IEnumerable<PadStack> source = from pin in pins
						where ((AbstractData)ps).SharedPinNo == ((AbstractData)pin).SharedPinNo
						select pin;
					if (source.Any())
					{
						((AbstractData)ps).SharedPadSwapID = ((AbstractData)source.First()).SharedPadSwapID;
					}
				}
			}
			((AbstractData)oldFootPrint).SharedInnerObjects.Clear();
			((AbstractData)oldFootPrint).SharedInnerObjects.AddRange(((AbstractData)obj).SharedInnerObjects.Objects);
			((Collection<Body3D>)oldFootPrint.Body3Ds).Clear();
			oldFootPrint.Body3Ds.AddRange((IEnumerable<Body3D>)obj.Body3Ds);
			// Library footprints keep attributes per QID: the old QID's attributes are dropped,
			// and the new QID's attributes are added from the replacement's attribute texts when
			// they are not already present.
			if (oldFootPrint.IsLibrary)
			{
				QID oldID = Exception_.PathToQID(oldFootPrint.Path);
				QID id = Exception_.PathToQID(replacement.Path);
				oldFootPrint.Path = replacement.Path;
				oldFootPrint.RemoveAttributesOfUnAssignedFootprints(oldID);
				IEnumerable<AttributeInfo> attributeInfos2 = new AttributeInfoFunctions().CreateAttributeInfoList(((AbstractData)replacement).SharedInnerObjects.AttributeTexts, id);
				AttributeInfo[] existInfo = oldFootPrint.GetAttributesFromQID((string)(ValueObject<string>)id).Select((FootPrintHasAttribute attribute) => new AttributeInfoFunctions().CreateAttributeInfo(attribute)).ToArray();
				oldFootPrint.AddMissingAttributesFromAttributeInfos(id, attributeInfos2, existInfo);
				oldFootPrint.RemoveAttributesOfDuplicates();
			}
			else
			{
				oldFootPrint.Path = replacement.Path;
				oldFootPrint.Name = obj.Name;
				// When inner attributes are carried over, the old footprint's attributes with no
				// QID are kept and the replacement's attributes are appended; all are then written
				// back after clearing.
				List<FootPrintHasAttribute> list = (changeInnerAttributes ? oldFootPrint.GetAttributesFromQID((string)null).ToList() : new List<FootPrintHasAttribute>());
				list.AddRange(obj.GetAttributes());
				oldFootPrint.ClearAttributes();
				foreach (FootPrintHasAttribute item3 in list)
				{
					oldFootPrint.SetSymbolHasAttribute(item3.Name, item3.Value, item3.Visible, item3.QID);
				}
			}
			oldFootPrint.CcmWorkspace.UpdateFootprintRevision(obj.CcmWorkspace);
			oldFootPrint.FootprintRevision.ShallowCopy(obj.FootprintRevision);
			// A jumper is repositioned using the first pad of the old footprint rather than only
			// the shared point copied from it.
			if (((AbstractData)oldFootPrint).SharedFootPrintType == FootPrintType.Jumper)
			{
				PointL pointL = ((AbstractData)current.GetPadStack(current.GetPadNumbers().First())).CenterPoint();
				List<string> padNumbers = oldFootPrint.GetPadNumbers();
				PadStack padStack = oldFootPrint.GetPadStack(padNumbers.First());
				((AbstractData)oldFootPrint).SharedPointX = pointL.X;
				((AbstractData)oldFootPrint).SharedPointY = pointL.Y;
				PointL pointL2 = ((AbstractData)oldFootPrint).CenterPoint();
				((AbstractData)oldFootPrint).Move(pointL2.X - padStack.CenterX, pointL2.Y - padStack.CenterY);
			}
			pair.Type1 = delegate
			{
				// Runs before the original is deleted, while the old pad and its tracks are still
				// on the board.
				ReconnectSecondPinTrack(window, current, oldFootPrint);
				int num = FixTempObjectsCommand.Instance.FixObject(window, -1, oldFootPrint);
				CommandResponse commandResponse = ((Renrano.Interface.Command.IPCBCommandsExpansion)window.CommandManager.Commands).DeleteObjects.Exucecute(false, false, new int[] { ((AbstractData)current).ID });
				// FixObject returns the index of the committed footprint; the old
				// LibraryInstanceID is carried over to it.
				if (window.DataManager.Objects[num] is FootPrint footPrint)
				{
					footPrint.LibraryInstanceID = current.LibraryInstanceID;
				}
				FixTempObjectsCommand.DeleteDimensionWithDeletedTarget(window);
				return num;
			};
			return pair;
		}

		/// <summary>
		/// Only the first signal track on the old pin's net and layer range that ends at the old
		/// pin center is rerouted. The route runs from that point to the new pin center on the
		/// track's layer, net and thickness. The loop stops after this track even when routing
		/// returns nothing. Both pins must exist and their layer ranges must overlap.
		/// </summary>
		private void ReconnectSecondPinTrack(IPCBDataCore window, FootPrint current, FootPrint replacement)
		{
			PadStack padStack = current.GetSecondPin();
			PadStack padStack2 = replacement.GetSecondPin();
			if (padStack == null || padStack2 == null)
			{
				return;
			}
			LayerLength layerLength = ((AbstractData)padStack).GetLayerLength();
			LayerLength layerLength2 = ((AbstractData)padStack2).GetLayerLength();
			if (!layerLength.Hit(layerLength2))
			{
				return;
			}
			PointL pl = ((AbstractData)padStack).CenterPoint();
			foreach (int allSignalTrackID in window.DataManager.Objects.AllSignalTrackIDs)
			{
				AbstractData abstractData = window.DataManager.Objects[allSignalTrackID];
				if (!(abstractData.SharedNetName != padStack.NetName) && abstractData.IsSignalTrack && layerLength.In(abstractData.SharedLayer) && (abstractData.GetStartPoint() == pl || abstractData.GetEndPoint() == pl))
				{
					List<AbstractData> list = RouteLogicAutoRouting.CreateAutoRoutingObjects(window, abstractData, pl, ((AbstractData)padStack2).CenterPoint(), abstractData.SharedLayer, abstractData.SharedNetName, abstractData.SharedLineThickness);
					if (list == null || list.Count <= 0)
					{
						break;
					}
					{
						foreach (AbstractData item in list)
						{
							FixTempObjectsCommand.Instance.FixObject(window, -1, item);
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Passes the call straight to the footprint's own method.
		/// </summary>
		public void CreateAssemblyAreaOldForSafeDRCError(FootPrint obj)
		{
			obj.CreateAssemblyAreaOldForSafeDRCError();
		}
	}
}
