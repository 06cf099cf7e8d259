/*
 * Turns drill hits and Gerber apertures into polyline entities in a block table record. Each
 * method creates a polyline, gives it the block database's defaults, appends it to the record and
 * sets its layer before any vertices are added. DrawAperture draws a shape around the origin using
 * millimetre conversion. DrawElement looks the aperture up by the element's D code, shifts it by
 * the element's adjusted position and converts sizes with the element's unit setting. Oval end
 * caps go through DrawSlot and macro apertures through DrawApertureMacro or AddMacroPrimitive,
 * which receive the record and layer rather than the polyline.
 */
using Renrano.Data.Gerber;
using Renrano.Data.Gerber.RS274X;
using Renrano.Data.Gerber.NC;
using Renrano.Utility.Converter;
using System.Collections.Generic;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using System.Drawing;

sealed partial class ApertureMacroDrawer
{
    #region function(private)
    /// <summary>
    /// Draws one drill hit as a single polyline centred on the drill's coordinates. It passes half
    /// the drill size and then 0 as the last two values, so a Size of 800 gives 400.
    /// </summary>
    private void DrawDrillHole(OdDbBlockTableRecord blkTblRec, OdDbObjectId LayerId, DrillObject drill)
    {
        OdDbPolyline pFlash = OdDbPolyline.createObject();

        OdDbDatabase pDB = blkTblRec.database();
        pFlash.setDatabaseDefaults(pDB);
        blkTblRec.appendOdDbEntity(pFlash);

        pFlash.setLayer(LayerId);
        //円を描く
        AddQuadVertices(pFlash, 0, drill.X, drill.Y, drill.Size / 2, 0);
    }
    /// <summary>
    /// Draws an aperture's shape centred on the origin, since x and y stay 0 throughout.
    /// </summary>
    private void DrawAperture(OdDbBlockTableRecord blkTblRec, OdDbObjectId LayerId, AbstractAperture aperture, ApertuerMacroDictionary apertureMacroDictionary)
    {
        OdDbPolyline pFlash = OdDbPolyline.createObject();

        OdDbDatabase pDB = blkTblRec.database();
        pFlash.setDatabaseDefaults(pDB);
        OdDbObjectId old = blkTblRec.appendOdDbEntity(pFlash);

        pFlash.setLayer(LayerId);
        // The unit is set to MM here, so every size below is converted with Mm2Du.
        UNIT unit = UNIT.MM;
        PointLClass pt1, pt2;
        long w = 0,
             h = 0,
             r = 0,
             x = 0,
             y = 0;

        switch (aperture.ApertureType)
        {
            case APERTURE_TYPE.CIRCLE:

                if (unit == UNIT.MM)
                {
                    // Integer division of the converted diameter gives the radius. A converted
                    // diameter of 1001 gives r = 500, and the call below then receives 250 and
                    // 500.
                    r = UnitConverterD.Mm2Du(aperture.Diameter) / 2;
                }
                else if (unit == UNIT.INCH)
                {
                    r = UnitConverterD.Inch2Du(aperture.Diameter) / 2;
                }
                else
                {
                    r = 0;
                }
                AddQuadVertices(pFlash, 0, x, y, r / 2, r);
                break;
            case APERTURE_TYPE.RECTANGLE:
                if (unit == UNIT.MM)
                {
                    w = UnitConverterD.Mm2Du(aperture.Width);
                    h = UnitConverterD.Mm2Du(aperture.Height);
                }
                else if (unit == UNIT.INCH)
                {
                    w = UnitConverterD.Inch2Du(aperture.Width);
                    h = UnitConverterD.Inch2Du(aperture.Height);
                }

                // The rectangle is expressed as a horizontal segment spanning the width, with the
                // height passed as the last argument. Long division truncates toward zero, so w =
                // 7 gives a segment from -3 to 3.
                pt1 = new PointLClass(-w / 2, 0);
                pt2 = new PointLClass(w / 2, 0);

                AddLineVertices(pFlash, 0, pt1.X + x, pt1.Y + y, pt2.X + x, pt2.Y + y, h);
                break;
            case APERTURE_TYPE.OVAL:
                if (unit == UNIT.MM)
                {
                    w = UnitConverterD.Mm2Du(aperture.Width);
                    h = UnitConverterD.Mm2Du(aperture.Height);
                }
                else if (unit == UNIT.INCH)
                {
                    w = UnitConverterD.Inch2Du(aperture.Width);
                    h = UnitConverterD.Inch2Du(aperture.Height);
                }

                // The longer side decides the axis. With w = 10 and h = 4, r = 2 and the segment
                // runs from -3 to 3, inset by r from each end of the width, with the two caps
                // centred at -3 and 3.
                if (w > h)
                {
                    r = h / 2;
                    pt1 = new PointLClass(-w / 2 + r, 0);
                    pt2 = new PointLClass(w / 2 - r, 0);
                    AddLineVertices(pFlash, 0, pt1.X + x, pt1.Y + y, pt2.X + x, pt2.Y + y, h);

                    // The caps are drawn by DrawSlot on the record and layer, not added to pFlash.
                    DrawSlot(blkTblRec, LayerId, 0, pt1.X + x, pt1.Y + y, r / 2, r);
                    DrawSlot(blkTblRec, LayerId, 0, pt2.X + x, pt2.Y + y, r / 2, r);
                }
                else if (w < h)
                {
                    // The vertical case mirrors the horizontal one, with the segment along Y and w
                    // passed as the last argument.
                    r = w / 2;
                    pt1 = new PointLClass(0, -h / 2 + r);
                    pt2 = new PointLClass(0, h / 2 - r);
                    AddLineVertices(pFlash, 0, pt1.X + x, pt1.Y + y, pt2.X + x, pt2.Y + y, w);

                    DrawSlot(blkTblRec, LayerId, 0, pt1.X + x, pt1.Y + y, r / 2, r);
                    DrawSlot(blkTblRec, LayerId, 0, pt2.X + x, pt2.Y + y, r / 2, r);
                }
                else
                {
                    // Equal sides make the oval a circle, drawn like the CIRCLE case with r = w /
                    // 2.
                    r = w / 2;
                    AddQuadVertices(pFlash, 0, x, y, r / 2, r);
                }
                break;

            case APERTURE_TYPE.POLYGON:
                break;

            case APERTURE_TYPE.MACRO:
                //アパーチャーマクロの解析処理
                List<ApertrueMacroData> apertureMacroData = apertureMacroDictionary[aperture.MacroName];
                // Every primitive listed under the aperture's macro name is drawn in list order,
                // each with the fixed unit.
                foreach (var item in apertureMacroData)
                    DrawApertureMacro(blkTblRec, LayerId, item, unit);
                break;
        }

        return;
    }
    private void DrawElement(OdDbBlockTableRecord blkTblRec, OdDbObjectId LayerId, RS274XElement element, ApertuerMacroDictionary apertureMacroDictionary, Dictionary<string, AbstractAperture> apertureDictionary)
    {
        // An unknown D code returns before any polyline is created, so it adds nothing to the
        // block.
        if (apertureDictionary.ContainsKey(element.D_Code) == false)
            return;

        OdDbPolyline pFlash = OdDbPolyline.createObject();

        OdDbDatabase pDB = blkTblRec.database();
        pFlash.setDatabaseDefaults(pDB);
        OdDbObjectId old = blkTblRec.appendOdDbEntity(pFlash);

        pFlash.setLayer(LayerId);
        PointLClass pt1, pt2;
        // x and y start at the element's adjusted position, so every shape below is shifted there.
        long w = 0,
             h = 0,
             r = 0,
             x = element.X_ADJ,
             y = element.Y_ADJ;
        AbstractAperture aperture = apertureDictionary[element.D_Code];
        switch (aperture.ApertureType)
        {
            case APERTURE_TYPE.CIRCLE:
                // The unit comes from the element's setup. Any unit other than MM or INCH leaves r
                // at 0 here, and leaves w and h at 0 in the rectangle and oval cases.
                if(element.SetupSetting.Unit == UNIT.MM)
                {
                    r = UnitConverterD.Mm2Du(aperture.Diameter) / 2;
                }
                else if (element.SetupSetting.Unit == UNIT.INCH)
                {
                    r = UnitConverterD.Inch2Du(aperture.Diameter) / 2;
                }
                else
                {
                    r = 0;
                }
                AddQuadVertices(pFlash, 0, x, y, r / 2, r);
                break;
            case APERTURE_TYPE.RECTANGLE:
                if (element.SetupSetting.Unit == UNIT.MM)
                {
                    w = UnitConverterD.Mm2Du(aperture.Width);
                    h = UnitConverterD.Mm2Du(aperture.Height);
                }
                else if (element.SetupSetting.Unit == UNIT.INCH)
                {
                    w = UnitConverterD.Inch2Du(aperture.Width);
                    h = UnitConverterD.Inch2Du(aperture.Height);
                }

                pt1 = new PointLClass(-w / 2, 0);
                pt2 = new PointLClass(w / 2, 0);

                AddLineVertices(pFlash, 0, pt1.X + x, pt1.Y + y, pt2.X + x, pt2.Y + y, h);
                break;
            case APERTURE_TYPE.OVAL:
                if (element.SetupSetting.Unit == UNIT.MM)
                {
                    w = UnitConverterD.Mm2Du(aperture.Width);
                    h = UnitConverterD.Mm2Du(aperture.Height);
                }
                else if (element.SetupSetting.Unit == UNIT.INCH)
                {
                    w = UnitConverterD.Inch2Du(aperture.Width);
                    h = UnitConverterD.Inch2Du(aperture.Height);
                }

                // The axis choice matches DrawAperture, but every point also includes the element
                // offset. With x = 100, w = 10 and h = 4, the caps are centred at 97 and 103.
                if (w > h)
                {
                    r = h / 2;
                    pt1 = new PointLClass(-w / 2 + r, 0);
                    pt2 = new PointLClass(w / 2 - r, 0);
                    AddLineVertices(pFlash, 0, pt1.X + x, pt1.Y + y, pt2.X + x, pt2.Y + y, h);

                    DrawSlot(blkTblRec, LayerId, 0, pt1.X + x, pt1.Y + y, r / 2, r);
                    DrawSlot(blkTblRec, LayerId, 0, pt2.X + x, pt2.Y + y, r / 2, r);
                }
                else if (w < h)
                {
                    r = w / 2;
                    pt1 = new PointLClass(0, -h / 2 + r);
                    pt2 = new PointLClass(0, h / 2 - r);
                    AddLineVertices(pFlash, 0, pt1.X + x, pt1.Y + y, pt2.X + x, pt2.Y + y, w);

                    DrawSlot(blkTblRec, LayerId, 0, pt1.X + x, pt1.Y + y, r / 2, r);
                    DrawSlot(blkTblRec, LayerId, 0, pt2.X + x, pt2.Y + y, r / 2, r);
                }
                else
                {
                    r = w / 2;
                    AddQuadVertices(pFlash, 0, x, y, r / 2, r);
                }
                break;

            case APERTURE_TYPE.POLYGON:
                break;

            case APERTURE_TYPE.MACRO:
                //アパーチャーマクロの解析処理
                List<ApertrueMacroData> apertureMacroData = apertureMacroDictionary[aperture.MacroName];
                // Each macro primitive receives the element itself rather than a unit, so
                // AddMacroPrimitive gets the element's position and setup.
                foreach (var item in apertureMacroData)
                    AddMacroPrimitive(blkTblRec, LayerId, element, item);
                break;
        }

        return;
    }
    #endregion function(private)
}
