/*
 * Turns edit data, PCB footprints, pad stacks and apertures into block definitions and text
 * entities in an OdDb database, converting design-unit coordinates and sizes with UnitConverterD.
 * Each block writer builds a name from an EmbeddedSettings format string, makes it unique against
 * blockIdsByName, and creates the definition through CreateBlockDefinition, which records the name
 * in that dictionary. The writer then reopens the definition for write and fills it through
 * WriteEntities, WriteObjects or DrawAperture. The edit-data and PCB writers also place a
 * reference to the new definition in model space at the same origin. InsertElementReference later
 * looks definitions up by key in the same dictionary, so a block must be created before it can be
 * inserted. The text writers skip empty or zero-size text and pass the rest to AddSingleLineText
 * or AddMultiLineText.
 */
using System;
using System.Collections.Generic;
using Renrano.QualenixInitialize.Shared;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using Renrano.Data;
using Renrano.Data.Gerber.RS274X;
using Renrano.Utility;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Calc;
using Renrano.QualenixDrawings.DxfConverter;
using Renrano.QualenixDrawings.DxfConverter.Writer;
using Pcb = Renrano.Data.PCB;

internal sealed partial class ApertureMacroDrawer
{
    /// <summary>
    /// Maps a line type, given as the name of a LineType member, to the name stored in
    /// EmbeddedSettings by comparing it against each member's ToString. A null or unrecognised
    /// value gets the same setting as Solid.
    /// </summary>
    private string LineTypeToDxfName(string src)
    {
        if (src == LineType.Solid.ToString())
        {
            return EmbeddedSettings.GetSetting(25387);
        }
        else if (src == LineType.Dash.ToString())
        {
            return EmbeddedSettings.GetSetting(25398);
        }
        else if (src == LineType.Dot.ToString())
        {
            return EmbeddedSettings.GetSetting(25405);
        }
        else if (src == LineType.DashDot.ToString())
        {
            return EmbeddedSettings.GetSetting(25347);
        }
        else if (src == LineType.DashDotDot.ToString())
        {
            return EmbeddedSettings.GetSetting(25357);
        }
        else
        {
            return EmbeddedSettings.GetSetting(25387);
        }
    }

    /// <summary>
    /// Creates a block for one edit-data template, writes its inner objects into it and inserts it
    /// into model space at the template's centre. The blockTableRecord argument is not read here.
    /// </summary>
    private OdDbObjectId WriteEditDataBlock(OdDbDatabase database, OdDbBlockTableRecord blockTableRecord, OdDbObjectId blockId, AbstractData targetTemplate)
    {
        AbstractEditData temp = targetTemplate as AbstractEditData;
        string templateName = string.Empty;
        // A null Header gives an empty name, and any exception while reading the header is
        // swallowed, so the block name then has an empty first part.
        try { templateName = temp.Header == null ? string.Empty : temp.Header.Name; } catch { }
        string blockname = string.Format(EmbeddedSettings.GetSetting(25370), templateName, temp.SharedReference);
        blockname = OdUtility.ReplaceInvalidChars(blockname);
        // When the name is taken, the number of existing keys containing it becomes a suffix, e.g.
        // two matching keys give the suffix 2. The suffix is raised until the new name is free,
        // because CreateBlockDefinition throws on a duplicate key.
        if (this.blockIdsByName.ContainsKey(blockname))
        {
            int count = 0;
            foreach (string key in this.blockIdsByName.Keys)
            {
                if (key.Contains(blockname))
                {
                    count++;
                }
            }
            string baseName = blockname;
            blockname = string.Format(EmbeddedSettings.GetSetting(25370), baseName, count.ToString());
            while (this.blockIdsByName.ContainsKey(blockname))
            {
                count++;
                blockname = string.Format(EmbeddedSettings.GetSetting(25370), baseName, count.ToString());
            }
        }
        // The template's centre becomes both the block origin and the insertion point, so the
        // block's contents keep their absolute positions when the block is inserted.
        OdGePoint3d origin = new OdGePoint3d(UnitConverterD.Du2Mm(temp.CenterPoint().X), UnitConverterD.Du2Mm(temp.CenterPoint().Y), 0);
        OdDbObjectId id = CreateBlockDefinition(database, blockname, origin);
        OdDbBlockTableRecord idRecord = (OdDbBlockTableRecord)(id.safeOpenObject(
            OdDb_OpenMode.kForWrite));
        // 図面データを書き込む
        WriteEntities(database, idRecord, blockId, targetTemplate.SharedInnerObjects, true);
        // ブロックへインサート
        AppendBlockReference(database.getModelSpaceId(), blockId, id, origin);
        return id;
    }

    /// <summary>
    /// Builds a block for a footprint or a pad stack and inserts it into model space. It returns
    /// the new definition id, or null for any other data type.
    /// </summary>
    private OdDbObjectId WritePcbDataBlock(OdDbDatabase database, OdDbBlockTableRecord blockTableRecord, OdDbObjectId blockId, Pcb.AbstractData targetFootPrint, Pcb.DataDictionary padStore)
    {
        // Only FootPrint and PadStack inputs produce a block. A ViaStack that is not also a
        // PadStack makes the cast below yield null, and the method then returns null.
        if (targetFootPrint is Pcb.FootPrint)
        {
            Pcb.FootPrint footprint = targetFootPrint as Pcb.FootPrint;
            if (footprint == null) return null;
            // The footprint name and shared reference fill the format string. Collisions are
            // resolved by the same count-and-increment scheme as WriteEditDataBlock.
            string blockname = string.Format(EmbeddedSettings.GetSetting(25442), footprint.Name, footprint.SharedReference);
            blockname = OdUtility.ReplaceInvalidChars(blockname);
            if (this.blockIdsByName.ContainsKey(blockname))
            {
                int count = 0;
                foreach (string key in this.blockIdsByName.Keys)
                {
                    if (key.Contains(blockname))
                    {
                        count++;
                    }
                }
                string baseName = blockname;
                blockname = string.Format(EmbeddedSettings.GetSetting(25442), baseName, count.ToString());
                while (this.blockIdsByName.ContainsKey(blockname))
                {
                    count++;
                    blockname = string.Format(EmbeddedSettings.GetSetting(25442), baseName, count.ToString());
                }
            }
            OdGePoint3d origin = new OdGePoint3d(UnitConverterD.Du2Mm(footprint.PointX), UnitConverterD.Du2Mm(footprint.PointY), 0);
            OdDbObjectId id = CreateBlockDefinition(database, blockname, origin);
            OdDbBlockTableRecord idRecord = (OdDbBlockTableRecord)(id.safeOpenObject(
                OdDb_OpenMode.kForWrite));
            // 図面データを書き込む
            WriteObjects(database, idRecord, blockId, targetFootPrint.SharedInnerObjects, true);
            // ブロックへインサート
            AppendBlockReference(database.getModelSpaceId(), blockId, id, origin);
            return id;
        }
        else if (targetFootPrint is Pcb.PadStack || targetFootPrint is Pcb.ViaStack)
        {
            Pcb.PadStack padstackaData = targetFootPrint as Pcb.PadStack;
            if (padstackaData == null) return null;
            // The pad stack name is a fixed prefix plus its millimetre view name. On a collision
            // the suffixed name is built with the footprint's format string.
            string blockname = EmbeddedSettings.GetSetting(25450) + padstackaData.ViewName(UnitType.mm);
            blockname = OdUtility.ReplaceInvalidChars(blockname);
            if (this.blockIdsByName.ContainsKey(blockname))
            {
                int count = 0;
                foreach (string key in this.blockIdsByName.Keys)
                {
                    if (key.Contains(blockname))
                    {
                        count++;
                    }
                }
                string baseName = blockname;
                blockname = string.Format(EmbeddedSettings.GetSetting(25442), baseName, count.ToString());
                while (this.blockIdsByName.ContainsKey(blockname))
                {
                    count++;
                    blockname = string.Format(EmbeddedSettings.GetSetting(25442), baseName, count.ToString());
                }
            }
            OdGePoint3d origin = new OdGePoint3d(UnitConverterD.Du2Mm(padstackaData.CenterX), UnitConverterD.Du2Mm(padstackaData.CenterY), 0);
            OdDbObjectId id = CreateBlockDefinition(database, blockname, origin);
            OdDbBlockTableRecord idRecord = (OdDbBlockTableRecord)(id.safeOpenObject(
                OdDb_OpenMode.kForWrite));
            // 図面データを書き込む
            List<Pcb.AbstractData> data = padstackaData.GetDrawingAllPads(this.coreInfo.Environment.LayerSetting.GetPhysicalLayers());
            padStore.AddRange(data);
            WriteObjects(database, idRecord, blockId, padStore, true);
            padStore.Clear();
            // ブロックへインサート
            AppendBlockReference(database.getModelSpaceId(), blockId, id, origin);
            return id;
        }
        return null;
    }

    /// <summary>
    /// Creates a block for one aperture, named from the layer and the user-defined label, with its
    /// origin at zero. Unlike the other writers, it does not check for an existing name and does
    /// not insert a reference. The caller places the block later, for example through
    /// InsertElementReference.
    /// </summary>
    private OdDbObjectId WriteApertureBlock(OdDbDatabase database, OdDbBlockTableRecord blockTableRecord, OdDbObjectId blockId, string layername, string userdefine, AbstractAperture targetData, ApertuerMacroDictionary macroDictionary)
    {
        string blockname = string.Format(EmbeddedSettings.GetSetting(25455), layername, userdefine);
        blockname = OdUtility.ReplaceInvalidChars(blockname);
        OdGePoint3d origin = new OdGePoint3d(0, 0, 0);
        // ブロックを作成する
        OdDbObjectId id = CreateBlockDefinition(database, blockname, origin);
        OdDbBlockTableRecord idRecord = (OdDbBlockTableRecord)(id.safeOpenObject(
            OdDb_OpenMode.kForWrite));
        // 図面データを書き込む
        DrawAperture(idRecord, blockId, targetData, macroDictionary);
        return id;
    }

    /// <summary>
    /// Adds a new record to the block table under the given name and origin, registers its id in
    /// blockIdsByName, and returns that id. Callers reopen the record by id to write into it.
    /// </summary>
    private OdDbObjectId CreateBlockDefinition(OdDbDatabase database, string blockname, OdGePoint3d origin)
    {
        // ブロック用オブジェクトの取得・セット
        OdDbBlockTable table = (OdDbBlockTable)database.getBlockTableId().safeOpenObject(
            OdDb_OpenMode.kForWrite);
        OdDbBlockTableRecord blockTemplateRec = OdDbBlockTableRecord.createObject();
        blockTemplateRec.setName(blockname);
        blockTemplateRec.setOrigin(origin);
        OdDbObjectId id = table.add(blockTemplateRec);

        //ブロックオブジェクトを保持
        this.blockIdsByName.Add(blockname, id);
        blockTemplateRec.SafeDispose(false);
        return id;
    }

    private OdDbObjectId AppendBlockReference(OdDbObjectId libraryId, OdDbObjectId blockId, OdDbObjectId inserttargetId, OdGePoint3d origin)
    {
        //ブロックテーブルレコード
        OdDbBlockTableRecord library = (OdDbBlockTableRecord)(libraryId.safeOpenObject(
            OdDb_OpenMode.kForWrite));
        //ブロック参照オブジェクトの作成
        return AppendScaledBlockReference(library, inserttargetId, blockId, origin, 1, 1);
    }

    /// <summary>
    /// Appends a block reference to library and returns the reference entity's id. The blockId
    /// parameter is the definition that gets referenced, and inserttargetId is not read.
    /// </summary>
    private OdDbObjectId AppendScaledBlockReference(OdDbBlockTableRecord library, OdDbObjectId blockId, OdDbObjectId inserttargetId, OdGePoint3d origin, double scalx, double scaley)
    {
        OdDbBlockReference blockReference = OdDbBlockReference.createObject();
        // Database defaults give the new reference the library database's current layer, colour
        // and similar settings before it is appended.
        blockReference.setDatabaseDefaults(
            library.database());
        //モデル空間に追加
        OdDbObjectId id = library.appendOdDbEntity(blockReference);

        //ブロックを挿入する
        blockReference.setBlockTableRecord(blockId);
        // Only X and Y are scaled; Z stays at 1, because every point written here is flat with Z =
        // 0.
        blockReference.setScaleFactors(new OdGeScale3d(scalx, scaley, 1));
        blockReference.setPosition(origin);
        return id;
    }

    /// <summary>
    /// Inserts the block registered under PadKey into library at the element's adjusted position,
    /// converted to millimetres. It returns the block definition id, not the new reference's id,
    /// and null when no block is registered under that key.
    /// </summary>
    private OdDbObjectId InsertElementReference(OdDbDatabase database, OdDbBlockTableRecord library, OdDbObjectId insertId, string PadKey, RS274XElement data)
    {
        if (this.blockIdsByName.ContainsKey(PadKey))
        {
            OdDbObjectId tableId = this.blockIdsByName[PadKey];
            OdGePoint3d point = new OdGePoint3d(0, 0, 0);
            double scalex = 1;
            double scaley = 1;
            // The reference is created at the origin with unit scale, then reopened for write so
            // it can be moved to the element's position.
            OdDbObjectId id = AppendScaledBlockReference(library, tableId, insertId, point, scalex, scaley);
            OdDbBlockReference blockReference = (OdDbBlockReference)id.safeOpenObject(
                OdDb_OpenMode.kForWrite);
            OdGePoint3d insertpoint = new OdGePoint3d(UnitConverterD.Du2Mm(data.X_ADJ), UnitConverterD.Du2Mm(data.Y_ADJ), 0);
            blockReference.setPosition(insertpoint);
            return tableId;
        }
        return null;
    }

    /// <summary>
    /// Writes an attribute text as single-line text using its linked content. It stops on a
    /// non-attribute input, a size of zero or less, or empty content.
    /// </summary>
    private void WriteAttributeTextData(OdDbBlockTableRecord blockTableRecord, OdDbObjectId blockId, AbstractData data)
    {
        AttributeText attribute = data as AttributeText;
        if (attribute == null) return;
        if (attribute.SharedTextSize <= 0) return;
        string text = attribute.GetLinkedContent();
        if (text.IsEmpty()) return;
        OdGePoint3d point = new OdGePoint3d(UnitConverterD.Du2Mm(attribute.SharedPointX), UnitConverterD.Du2Mm(attribute.SharedPointY), 0);
        Align align = attribute.SharedAlign;
        OdDb_TextHorzMode halignmode;
        OdDb_TextVertMode valignmode;
        OdUtility.Alignment2Mode(align, out halignmode, out valignmode);
        double am = UnitConverterD.Du2Radian(attribute.SharedAngle);
        double te = OdUtility.Fontsize2Height(attribute.SharedTextSize);
        // The width factor is fixed at 0.7 and mirroring is always off for this kind of text.
        double factor = 0.7;
        bool itarc = attribute.SharedItalic;
        bool mirror = false;
        bool visible = attribute.SharedVisible;
        AddSingleLineText(blockTableRecord, blockId, text, point, halignmode, valignmode, am, te, factor, itarc, mirror, visible);
    }

    /// <summary>
    /// Writes a Text item as single-line text with the same fixed width factor and settings as
    /// WriteAttributeTextData. Input that is not a Text is ignored.
    /// </summary>
    private void WritePcbItem(OdDbBlockTableRecord blockTableRecord, OdDbObjectId blockId, AbstractData data)
    {
        Text text = data as Text;
        if (text == null) return;
        if (text.SharedTextSize <= 0) return;
        string txt = text.SharedText;
        if (txt.IsEmpty()) return;
        OdGePoint3d point = new OdGePoint3d(UnitConverterD.Du2Mm(text.SharedPointX), UnitConverterD.Du2Mm(text.SharedPointY), 0);
        Align align = text.SharedAlign;
        OdDb_TextHorzMode halignmode;
        OdDb_TextVertMode valignmode;
        OdUtility.Alignment2Mode(align, out halignmode, out valignmode);
        double am = UnitConverterD.Du2Radian(text.SharedAngle);
        double te = OdUtility.Fontsize2Height(text.SharedTextSize);
        double factor = 0.7;
        bool itarc = text.SharedItalic;
        bool mirror = false;
        bool visible = text.SharedVisible;
        AddSingleLineText(blockTableRecord, blockId, txt, point, halignmode, valignmode, am, te, factor, itarc, mirror, visible);
    }

    /// <summary>
    /// Writes PCB text either as line segments or as a native text entity, depending on
    /// OdWriteParam.textlinemode. Both text sizes must be positive, which also keeps the
    /// width-factor division below from dividing by zero.
    /// </summary>
    private void WriteAttributeTextData(OdDbBlockTableRecord blockTableRecord, OdDbObjectId blockId, Pcb.AbstractData data)
    {
        Pcb.Text text = data as Pcb.Text;
        if (text == null) return;
        long tx = text.TextSizeX;
        if (tx <= 0) return;
        long ty = text.TextSizeY;
        if (ty <= 0) return;
        string txt = text.EnableText;
        if (txt.IsEmpty()) return;
        if (OdWriteParam.textlinemode)
        {
            // テキストを線分で描画する
            if (text.SharedUseVectorFont)
            {
                // For reversed vector-font text, only the AbstractVoid segments of the reversed
                // shape are written, and the method returns early so the ordinary line strokes are
                // not drawn on top.
                if (text.IsReversal)
                {
                    // 反転要素の線分情報
                    foreach (Pcb.AbstractData revdat in text.GetReversalLineSegments())
                    {
                        if (revdat is Pcb.AbstractVoid)
                        {
                            WritePcbItem(blockTableRecord, blockId, revdat);
                        }
                    }
                    return;
                }
                foreach (Pcb.Line line in text.GetLines())
                {
                    WritePcbItem(blockTableRecord, blockId, line);
                }
            }
            else
            {
                // Text without a vector font takes its segments from the reversed or the normal
                // draw objects, and only the AbstractVoid items among them are written.
                Pcb.AbstractData[] lines = null;
                if (text.IsReversal)
                {
                    // 反転要素の線分情報
                    lines = text.GetReversalObjectsSegments();
                }
                else
                {
                    lines = text.GetDrawObjects();
                }
                foreach (Pcb.AbstractData line in lines)
                {
                    if (line is Pcb.AbstractVoid)
                    {
                        WritePcbItem(blockTableRecord, blockId, line);
                    }
                }
            }
        }
        else
        {
            OdGePoint3d point = new OdGePoint3d(UnitConverterD.Du2Mm(text.SharedPointX), UnitConverterD.Du2Mm(text.SharedPointY), 0);
            OdDb_TextHorzMode halignmode;
            OdDb_TextVertMode valignmode;
            OdUtility.Alignment2Mode(text.SharedAlign, out halignmode, out valignmode);
            double am = UnitConverterD.Du2Radian(text.SharedAngle);
            if (text.SharedMirror)
            {
                // Mirrored text takes its angle from the vertically mirrored vector, because
                // mirrorInX is also applied to the entity later.
                am = UnitConverterD.Du2Radian(VectorHelper.Instance.MirrorToVectorVertical(text.SharedAngle));
            }
            double te = UnitConverterD.Du2Mm(text.TextSizeY);
            // The width factor is the ratio of the X size to the Y size; for example, sizes 800
            // and 1000 give 0.8, and equal sizes give 1.
            double factor = (double)tx / ty;
            bool itarc = text.SharedItalic;
            bool mirror = text.SharedMirror;
            bool visible = true;
            AddSingleLineText(blockTableRecord, blockId, txt, point, halignmode, valignmode, am, te, factor, itarc, mirror, visible);
        }
    }

    /// <summary>
    /// Creates a single-line text entity in blockTableRecord. The entity is appended to the record
    /// first so that it belongs to the record's database, then its properties are set. blockId is
    /// passed to setLayer, so it must identify a layer.
    /// </summary>
    private void AddSingleLineText(OdDbBlockTableRecord blockTableRecord, OdDbObjectId blockId,
                                 string textString, OdGePoint3d point,
                                 OdDb_TextHorzMode horizontalMode,
                                 OdDb_TextVertMode verticalMode,
                                 double angle, double size,
                                 double factor, bool italic,
                                 bool mirrorx, bool visible)
    {
        OdDbText ioText = OdDbText.createObject();
        ioText.setDatabaseDefaults(blockTableRecord.database());
        blockTableRecord.appendOdDbEntity(ioText);
        string value = OdUtility.GetUnicodeString(textString);
        ioText.setLayer(blockId);
        ioText.setTextString(value);
        ioText.setHorizontalMode(horizontalMode);
        if (verticalMode == OdDb_TextVertMode.kTextBottom) // ボトムで描画しないので、ベースラインに置き換える
            verticalMode = OdDb_TextVertMode.kTextBase;
        ioText.setVerticalMode(verticalMode);
        // Position and alignment point are both set to the same point, so the anchor is correct
        // whichever horizontal and vertical mode is in use.
        ioText.setPosition(point);
        ioText.setAlignmentPoint(point);
        ioText.setRotation(angle);
        ioText.setHeight(size);
        ioText.setWidthFactor(factor);
        if (italic)
        {
            // Italic is shown as a 30-degree oblique angle, converted to radians by ToRadians.
            ioText.setOblique(ToRadians(30));
        }
        if (mirrorx)
        {
            ioText.mirrorInX(true);
        }
        ioText.setVisibility(visible ? OdDb_Visibility.kVisible : OdDb_Visibility.kInvisible);
        // adjustAlignment recomputes the entity's geometry from the alignment point and modes set
        // above, so it has to come after all of them.
        ioText.adjustAlignment();
    }

    /// <summary>
    /// Writes a Text item as multi-line text with the Text's position, alignment, angle,
    /// font-derived height and visibility. Non-Text input, a size of zero or less, and empty text
    /// are skipped.
    /// </summary>
    private void DrawRectangle(OdDbBlockTableRecord blockTableRecord, OdDbObjectId blockId, AbstractData data)
    {
        Text text = data as Text;
        if (text == null) return;
        if (text.SharedTextSize <= 0) return;
        string txt = text.SharedText;
        if (txt.IsEmpty()) return;
        OdGePoint3d point = new OdGePoint3d(UnitConverterD.Du2Mm(text.SharedPointX), UnitConverterD.Du2Mm(text.SharedPointY), 0);
        OdDb_TextHorzMode halignmode;
        OdDb_TextVertMode valignmode;
        OdUtility.Alignment2Mode(text.SharedAlign, out halignmode, out valignmode);
        double am = UnitConverterD.Du2Radian(text.SharedAngle);
        double te = OdUtility.Fontsize2Height(text.SharedTextSize);
        AddMultiLineText(blockTableRecord, blockId, txt, point, halignmode, valignmode, am, te, text.SharedVisible);
    }

    /// <summary>
    /// Creates a multi-line text entity in blockTableRecord on the layer given by blockId. Unlike
    /// AddSingleLineText, it sets no width factor, oblique angle or mirroring, and it keeps a
    /// bottom vertical mode unchanged.
    /// </summary>
    private void AddMultiLineText(OdDbBlockTableRecord blockTableRecord, OdDbObjectId blockId,
                                 string textString, OdGePoint3d point,
                                 OdDb_TextHorzMode horizontalMode,
                                 OdDb_TextVertMode verticalMode,
                                 double angle, double size,
                                 bool visible)
    {
        OdDbMText iomText = OdDbMText.createObject();
        iomText.setDatabaseDefaults(blockTableRecord.database());
        blockTableRecord.appendOdDbEntity(iomText);
        string text = OdUtility.GetUnicodeString(textString);
        iomText.setLayer(blockId);
        iomText.setContents(text);
        iomText.setLocation(point);
        iomText.setHorizontalMode(horizontalMode);
        iomText.setVerticalMode(verticalMode);
        iomText.setRotation(angle);
        iomText.setTextHeight(size);
        iomText.setVisibility(visible ? OdDb_Visibility.kVisible : OdDb_Visibility.kInvisible);
    }
}
