/*
 * Writes PCB footprints, pad stacks, aperture shapes and text into a Teigha drawing database as
 * blocks, block references and text entities. Every block is made through CreateBlockTableRecord,
 * which records its name and id in blockIdsByName. The footprint and pad-stack paths look in that
 * map first and add a count suffix when the name is already taken. Once a footprint or pad-stack
 * block has been filled through ExportPcbObjects, a reference to it is placed in model space at
 * the block's own origin. Text items become single-line text, multi-line text or their drawn
 * segments, and insertBlockObjectId is passed on as the layer of every text entity.
 */
using Renrano.Converter.DXF;
using Renrano.Data.Gerber;
using Renrano.Data.Gerber.RS274X;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using Teigha.Core;
using Teigha.TD;
internal sealed partial class DxfEntityWriter
{
	/// <summary>
	/// Handles only FootPrint and PadStack items and returns null for anything else, so callers
	/// must allow for null. A ViaStack passes the first type check but still yields null unless it
	/// is also a PadStack. On success it returns the id of the new block definition, not the id of
	/// the reference.
	/// </summary>
	private OdDbObjectId InsertPcbBlock(OdDbDatabase tDDatabase, OdDbBlockTableRecord odDbBlockTableRecord, OdDbObjectId insertBlockObjectId, AbstractData item, DataDictionary drawings)
	{
		FootPrint footPrint = item as FootPrint;
		if (footPrint != null)
		{
			FootPrint footPrint2 = footPrint;
			// For example, Name "SOP8" with SharedReference "U1" gives "SOP8:U1" before
			// ReplaceInvalidChars runs.
			string footPrintBlockName = string.Format("{0}:{1}", footPrint2.Name, footPrint2.SharedReference);
			footPrintBlockName = OdUtility.ReplaceInvalidChars(footPrintBlockName);
			if (this.blockIdsByName.ContainsKey(footPrintBlockName))
			{
				// Counts every existing key that contains the base name as a substring, and the
				// base name itself is one of them. If only "SOP8:U1" exists, the count is 1 and
				// the new name is "SOP8:U1:1". If "SOP8:U1:1" also exists, the count is 2 and the
				// name is "SOP8:U1:2".
				int sameNameCount = 0;
				foreach (string existingName in this.blockIdsByName.Keys)
				{
					if (existingName.Contains(footPrintBlockName))
					{
						sameNameCount++;
					}
				}
				footPrintBlockName = string.Format("{0}:{1}", footPrintBlockName, sameNameCount.ToString());
			}
			// Design units are converted to millimetres. The footprint position serves both as the
			// block origin and as the point where the reference is inserted.
			OdGePoint3d spt = new OdGePoint3d(UnitConverterD.Du2Mm((double)footPrint2.PointX), UnitConverterD.Du2Mm((double)footPrint2.PointY), 0.0);
			OdDbObjectId odDbObjectId = this.CreateBlockTableRecord(tDDatabase, footPrintBlockName, spt);
			OdDbBlockTableRecord footPrintBlock = (OdDbBlockTableRecord)odDbObjectId.safeOpenObject(OpenMode.kForWrite);
			this.ExportPcbObjects(tDDatabase, footPrintBlock, insertBlockObjectId, item.SharedInnerObjects, true);
			// The reference goes into model space, not into the odDbBlockTableRecord argument,
			// which this method never uses.
			this.InsertBlockReference(tDDatabase.getModelSpaceId(), insertBlockObjectId, odDbObjectId, spt);
			return odDbObjectId;
		}
		if (!(item is PadStack) && !(item is ViaStack))
		{
			return null;
		}
		PadStack padStack = item as PadStack;
		if (padStack == null)
		{
			return null;
		}
		// The name comes from the pad stack's millimetre view name, so pad stacks that look the
		// same share a base name and are told apart by the same count suffix used for footprints.
		string padStackBlockName = "PadStack_" + padStack.ViewName(UnitType.mm);
		padStackBlockName = OdUtility.ReplaceInvalidChars(padStackBlockName);
		if (this.blockIdsByName.ContainsKey(padStackBlockName))
		{
			int padStackSameNameCount = 0;
			foreach (string existingPadStackName in this.blockIdsByName.Keys)
			{
				if (existingPadStackName.Contains(padStackBlockName))
				{
					padStackSameNameCount++;
				}
			}
			padStackBlockName = string.Format("{0}:{1}", padStackBlockName, padStackSameNameCount.ToString());
		}
		OdGePoint3d padStackOrigin = new OdGePoint3d(UnitConverterD.Du2Mm((double)padStack.CenterX), UnitConverterD.Du2Mm((double)padStack.CenterY), 0.0);
		OdDbObjectId padStackBlockId = this.CreateBlockTableRecord(tDDatabase, padStackBlockName, padStackOrigin);
		OdDbBlockTableRecord padStackBlock = (OdDbBlockTableRecord)padStackBlockId.safeOpenObject(OpenMode.kForWrite);
		// drawings is a scratch list supplied by the caller. Anything already in it is exported
		// along with the pads and then cleared as well.
		List<AbstractData> drawingAllPads = padStack.GetDrawingAllPads(this.currentCoreInfo.Environment.LayerSetting.GetPhysicalLayers());
		drawings.AddRange(drawingAllPads);
		this.ExportPcbObjects(tDDatabase, padStackBlock, insertBlockObjectId, drawings, true);
		drawings.Clear();
		this.InsertBlockReference(tDDatabase.getModelSpaceId(), insertBlockObjectId, padStackBlockId, padStackOrigin);
		return padStackBlockId;
	}
	/// <summary>
	/// Builds the block at the origin 0,0 and draws the aperture into it, but inserts no reference.
	/// Its name is not checked against blockIdsByName here, unlike the footprint and pad-stack
	/// names.
	/// </summary>
	private OdDbObjectId InsertApertureBlock(OdDbDatabase tDDatabase, OdDbBlockTableRecord odDbBlockTableRecord, OdDbObjectId insertBlockObjectId, string affinedStr, string affinedName, AbstractAperture item, ApertuerMacroDictionary apTmacroDic)
	{
		string blockName = string.Format("{0}_{1}", affinedStr, affinedName);
		blockName = OdUtility.ReplaceInvalidChars(blockName);
		OdGePoint3d origin = new OdGePoint3d(0.0, 0.0, 0.0);
		OdDbObjectId odDbObjectId = this.CreateBlockTableRecord(tDDatabase, blockName, origin);
		OdDbBlockTableRecord apertureBlock = (OdDbBlockTableRecord)odDbObjectId.safeOpenObject(OpenMode.kForWrite);
		this.DrawAperture(apertureBlock, insertBlockObjectId, item, apTmacroDic);
		return odDbObjectId;
	}
	/// <summary>
	/// Opens the block table for writing, adds a new named record with the given origin, and
	/// registers the name in blockIdsByName. After that, the local wrapper is disposed and later
	/// access goes through the returned id.
	/// </summary>
	private OdDbObjectId CreateBlockTableRecord(OdDbDatabase tDDatabase, string blockName, OdGePoint3d spt)
	{
		OdDbBlockTable odDbBlockTable = (OdDbBlockTable)tDDatabase.getBlockTableId().safeOpenObject(OpenMode.kForWrite);
		OdDbBlockTableRecord odDbBlockTableRecord = OdDbBlockTableRecord.createObject();
		odDbBlockTableRecord.setName(blockName);
		odDbBlockTableRecord.setOrigin(spt);
		OdDbObjectId odDbObjectId = odDbBlockTable.add(odDbBlockTableRecord);
		this.blockIdsByName.Add(blockName, odDbObjectId);
		Object_.SafeDispose(odDbBlockTableRecord, false);
		return odDbObjectId;
	}
	private OdDbObjectId InsertBlockReference(OdDbObjectId odDbObjectId, OdDbObjectId insertBlockObjectId, OdDbObjectId createBlockObjectId, OdGePoint3d spt)
	{
		OdDbBlockTableRecord odDbBlockTableRecord = (OdDbBlockTableRecord)odDbObjectId.safeOpenObject(OpenMode.kForWrite);
		return this.AppendBlockReference(odDbBlockTableRecord, createBlockObjectId, insertBlockObjectId, spt, 1.0, 1.0);
	}
	/// <summary>
	/// The reference is appended to its owner before its block, scale and position are set. The Z
	/// scale is always 1. It returns the id of the reference entity.
	/// </summary>
	private OdDbObjectId AppendBlockReference(OdDbBlockTableRecord odDbBlockTableRecord, OdDbObjectId blockObjectId, OdDbObjectId insertBlockObjectId, OdGePoint3d spt, double xscale, double yscale)
	{
		OdDbBlockReference odDbBlockReference = OdDbBlockReference.createObject();
		OdDbBlockReference odDbBlockReference2 = odDbBlockReference;
		odDbBlockReference2.setDatabaseDefaults(odDbBlockTableRecord.database());
		OdDbObjectId result = odDbBlockTableRecord.appendOdDbEntity(odDbBlockReference2);
		odDbBlockReference2.setBlockTableRecord(blockObjectId);
		odDbBlockReference2.setScaleFactors(new OdGeScale3d(xscale, yscale, 1.0));
		odDbBlockReference2.setPosition(spt);
		return result;
	}
	/// <summary>
	/// The lookup is an exact match on affinedStr. The reference is first placed at the origin and
	/// then moved to the element's adjusted X and Y in millimetres. The method returns the block
	/// definition id, or null when no block has that name.
	/// </summary>
	private OdDbObjectId InsertApertureReference(OdDbDatabase tDDatabase, OdDbBlockTableRecord odDbBlockTableRecord, OdDbObjectId insertBlockObjectId, string affinedStr, RS274XElement item)
	{
		bool hasBlock = this.blockIdsByName.ContainsKey(affinedStr);
		OdDbObjectId result;
		if (hasBlock)
		{
			OdDbObjectId odDbObjectId = this.blockIdsByName[affinedStr];
			OdDbBlockReference odDbBlockReference = (OdDbBlockReference)this.AppendBlockReference(odDbBlockTableRecord, odDbObjectId, insertBlockObjectId, new OdGePoint3d(), 1.0, 1.0).safeOpenObject(OpenMode.kForWrite);
			OdGePoint3d position = new OdGePoint3d(UnitConverterD.Du2Mm((double)item.X_ADJ), UnitConverterD.Du2Mm((double)item.Y_ADJ), 0.0);
			odDbBlockReference.setPosition(position);
			result = odDbObjectId;
		}
		else
		{
			result = null;
		}
		return result;
	}
	/// <summary>
	/// Skips items that are not attribute text, that have a text size of zero or less, or whose
	/// linked content is empty. The width factor is fixed at 0.7 and the text is never mirrored.
	/// </summary>
	private void WriteAttributeText(OdDbBlockTableRecord odDbBlockTableRecord, OdDbObjectId insertBlockObjectId, Renrano.Data.AbstractData item)
	{
		Renrano.Data.AttributeText attributeText = item as Renrano.Data.AttributeText;
		if (attributeText == null)
		{
			return;
		}
		if (attributeText.SharedTextSize <= 0L)
		{
			return;
		}
		string linkedContent = attributeText.GetLinkedContent();
		if (linkedContent.IsEmpty())
		{
			return;
		}
		OdGePoint3d origin = new OdGePoint3d(UnitConverterD.Du2Mm((double)attributeText.SharedPointX), UnitConverterD.Du2Mm((double)attributeText.SharedPointY), 0.0);
		Align sharedAlign = attributeText.SharedAlign;
		TextHorzMode horizontalMode;
		TextVertMode verticalMode;
		OdUtility.Alignment2Mode(sharedAlign, out horizontalMode, out verticalMode);
		double rotation = UnitConverterD.Du2Radian((double)attributeText.SharedAngle);
		double height = OdUtility.Fontsize2Height(attributeText.SharedTextSize);
		double widthFactor = 0.7;
		this.AppendSingleLineText(odDbBlockTableRecord, insertBlockObjectId, linkedContent, origin, horizontalMode, verticalMode, rotation, height, widthFactor, attributeText.SharedItalic, false, attributeText.SharedVisible);
	}
	/// <summary>
	/// Writes a Renrano.Data.Text item as single-line text with a fixed width factor of 0.7, using
	/// the same checks as WriteAttributeText. Any other item type returns with nothing written.
	/// </summary>
	private void WritePcbItem(OdDbBlockTableRecord odDbBlockTableRecord, OdDbObjectId insertBlockObjectId, Renrano.Data.AbstractData item)
	{
		Renrano.Data.Text text = item as Renrano.Data.Text;
		if (text == null)
		{
			return;
		}
		if (text.SharedTextSize <= 0L)
		{
			return;
		}
		string sharedText = text.SharedText;
		if (sharedText.IsEmpty())
		{
			return;
		}
		OdGePoint3d origin = new OdGePoint3d(UnitConverterD.Du2Mm((double)text.SharedPointX), UnitConverterD.Du2Mm((double)text.SharedPointY), 0.0);
		Align sharedAlign = text.SharedAlign;
		TextHorzMode horizontalMode;
		TextVertMode verticalMode;
		OdUtility.Alignment2Mode(sharedAlign, out horizontalMode, out verticalMode);
		double rotation = UnitConverterD.Du2Radian((double)text.SharedAngle);
		double height = OdUtility.Fontsize2Height(text.SharedTextSize);
		double widthFactor = 0.7;
		this.AppendSingleLineText(odDbBlockTableRecord, insertBlockObjectId, sharedText, origin, horizontalMode, verticalMode, rotation, height, widthFactor, text.SharedItalic, false, text.SharedVisible);
	}
	private void WritePcbText(OdDbBlockTableRecord odDbBlockTableRecord, OdDbObjectId insertBlockObjectId, AbstractData item)
	{
		Text abstractText = item as Text;
		if (abstractText == null)
		{
			return;
		}
		// Both sizes must be positive. This also keeps the width-factor division further down from
		// dividing by zero.
		long textSizeX = abstractText.TextSizeX;
		long zeroSize = 0L;
		if (textSizeX <= zeroSize)
		{
			return;
		}
		long textSizeY = abstractText.TextSizeY;
		if (textSizeY <= zeroSize)
		{
			return;
		}
		string sharedEnableText = abstractText.EnableText;
		if (sharedEnableText.IsEmpty())
		{
			return;
		}
		// In line mode the text is emitted as drawn pieces through WritePcbItem instead of as one
		// text entity. Reversal text passes on only its AbstractVoid pieces, and vector-font text
		// passes each line.
		if (OdWriteSwingMgd.OdWriteParam.textlinemode)
		{
			if (abstractText.SharedUseVectorFont)
			{
				if (abstractText.IsReversal)
				{
					foreach (AbstractData segment in abstractText.GetReversalLineSegments())
					{
						if (segment is AbstractVoid)
						{
							this.WritePcbItem(odDbBlockTableRecord, insertBlockObjectId, segment);
						}
					}
					return;
				}
				foreach (Line line in abstractText.GetLines())
				{
					this.WritePcbItem(odDbBlockTableRecord, insertBlockObjectId, line);
				}
				return;
			}
			else
			{
				AbstractData[] drawObjects = null;
				if (abstractText.IsReversal)
				{
					drawObjects = abstractText.GetReversalObjectsSegments();
				}
				else
				{
					drawObjects = abstractText.GetDrawObjects();
				}
				AbstractData[] array2 = drawObjects;
				for (int i = 0; i < array2.Length; i++)
				{
					AbstractData drawObject = array2[i];
					if (drawObject is AbstractVoid)
					{
						this.WritePcbItem(odDbBlockTableRecord, insertBlockObjectId, drawObject);
					}
				}
				return;
			}
		}
		OdGePoint3d spt = new OdGePoint3d(UnitConverterD.Du2Mm((double)abstractText.SharedPointX), UnitConverterD.Du2Mm((double)abstractText.SharedPointY), 0.0);
		TextHorzMode textHorzMode;
		TextVertMode textVertMode;
		OdUtility.Alignment2Mode(abstractText.SharedAlign, out textHorzMode, out textVertMode);
		// The ratio of X size to Y size sets the stretch; for example, X 600 and Y 1000 give 0.6.
		double widthFactor = (double)abstractText.TextSizeX / abstractText.TextSizeY;
		bool mirror = abstractText.SharedMirror;
		double rotation = UnitConverterD.Du2Radian((double)abstractText.SharedAngle);
		// For mirrored text the angle is replaced by its mirrored vector angle, and
		// AppendSingleLineText then also mirrors the entity in X.
		if (mirror)
		{
			rotation = UnitConverterD.Du2Radian((double)VectorHelper.Instance.MirrorToVectorVertical(abstractText.SharedAngle));
		}
		// The height here is the Y size in millimetres, not a value from Fontsize2Height as in the
		// other text paths. This text is always made visible.
		double height = UnitConverterD.Du2Mm((double)abstractText.TextSizeY);
		this.AppendSingleLineText(odDbBlockTableRecord, insertBlockObjectId, sharedEnableText, spt, textHorzMode, textVertMode, rotation, height, widthFactor, abstractText.SharedItalic, mirror, true);
	}
	/// <summary>
	/// The entity is appended to the block first, and all of its properties are set after that.
	/// </summary>
	private void AppendSingleLineText(OdDbBlockTableRecord odDbBlockTableRecord, OdDbObjectId layer, string text, OdGePoint3d spt, TextHorzMode horizon, TextVertMode vertical, double rotation, double height, double widthFactor, bool oblique, bool isMirror, bool visible)
	{
		OdDbText odDbText = OdDbText.createObject();
		OdDbText odDbText2 = odDbText;
		odDbText2.setDatabaseDefaults(odDbBlockTableRecord.database());
		OdDbObjectId odDbObjectId = odDbBlockTableRecord.appendOdDbEntity(odDbText2);
		string unicodeString = OdUtility.GetUnicodeString(text);
		odDbText2.setLayer(layer);
		odDbText2.setTextString(unicodeString);
		odDbText2.setHorizontalMode(horizon);
		// Bottom alignment is written as baseline alignment.
		if (vertical == TextVertMode.kTextBottom)
		{
			vertical = TextVertMode.kTextBase;
		}
		odDbText2.setVerticalMode(vertical);
		odDbText2.setPosition(spt);
		// Position and alignment point both start at spt. The adjustAlignment call at the end then
		// works out the final geometry from the horizontal and vertical modes.
		odDbText2.setAlignmentPoint(spt);
		odDbText2.setRotation(rotation);
		odDbText2.setHeight(height);
		odDbText2.setWidthFactor(widthFactor);
		if (oblique)
		{
			// Italic text gets a fixed oblique angle of 30 degrees.
			odDbText2.setOblique(this.ToRadians(30.0));
		}
		if (isMirror)
		{
			odDbText2.mirrorInX(true);
		}
		odDbText2.setVisibility(visible ? Visibility.kVisible : Visibility.kInvisible);
		odDbText2.adjustAlignment();
	}
	/// <summary>
	/// Uses the same checks as WritePcbItem but writes multi-line text. No width factor is passed,
	/// and the italic flag is ignored.
	/// </summary>
	private void DrawRectangleClearance(OdDbBlockTableRecord odDbBlockTableRecord, OdDbObjectId insertBlockObjectId, Renrano.Data.AbstractData item)
	{
		Renrano.Data.Text text = item as Renrano.Data.Text;
		if (text == null)
		{
			return;
		}
		if (text.SharedTextSize <= 0L)
		{
			return;
		}
		string sharedText = text.SharedText;
		if (sharedText.IsEmpty())
		{
			return;
		}
		OdGePoint3d origin = new OdGePoint3d(UnitConverterD.Du2Mm((double)text.SharedPointX), UnitConverterD.Du2Mm((double)text.SharedPointY), 0.0);
		TextHorzMode horizon;
		TextVertMode vertical;
		OdUtility.Alignment2Mode(text.SharedAlign, out horizon, out vertical);
		double rotation = UnitConverterD.Du2Radian((double)text.SharedAngle);
		double height = OdUtility.Fontsize2Height(text.SharedTextSize);
		this.AppendMultiLineText(odDbBlockTableRecord, insertBlockObjectId, sharedText, origin, horizon, vertical, rotation, height, text.SharedVisible);
	}
	/// <summary>
	/// Sets the location, alignment modes, rotation, height and visibility of the text. Its width
	/// is left at the database defaults.
	/// </summary>
	private void AppendMultiLineText(OdDbBlockTableRecord odDbBlockTableRecord, OdDbObjectId layer, string text, OdGePoint3d spt, TextHorzMode horizon, TextVertMode vertical, double rotation, double height, bool visible)
	{
		OdDbMText odDbMText = OdDbMText.createObject();
		OdDbMText odDbMText2 = odDbMText;
		odDbMText2.setDatabaseDefaults(odDbBlockTableRecord.database());
		OdDbObjectId odDbObjectId = odDbBlockTableRecord.appendOdDbEntity(odDbMText2);
		string contents = OdUtility.GetUnicodeString(text);
		odDbMText2.setLayer(layer);
		odDbMText2.setContents(contents);
		odDbMText2.setLocation(spt);
		odDbMText2.setHorizontalMode(horizon);
		odDbMText2.setVerticalMode(vertical);
		odDbMText2.setRotation(rotation);
		odDbMText2.setTextHeight(height);
		odDbMText2.setVisibility(visible ? Visibility.kVisible : Visibility.kInvisible);
	}
}
