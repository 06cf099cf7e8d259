/*
 * Reads and writes drilled holes for the IDF .DRILLED_HOLES section through a singleton that
 * Instance creates on first use. To write, the code builds one PadDrill record for each pad stack
 * and via stack. It then attaches the clearance vectors of the drill objects whose parent is that
 * stack. Finally it writes one line for each record that has vectors and whose drill layers begin
 * at 1 and end at 255. For the viewer, each hole line becomes a circle on the window until the end
 * marker; the plain Read consumes no line and reports success.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Data.Solid;
using Renrano.Interface.Manager;
using Renrano.Type;

namespace Renrano.Command.MainFrame.IDF.Section30
{

    /// <summary>
    ///     ドリル穴情報.
    /// </summary>
    public class DrilledHolesSection : AbstractSection30
    {
        #region シングルト

        /// <summary>
        /// Holds the one instance that Instance creates on first access and returns on every later
        /// access.
        /// </summary>
        private static DrilledHolesSection _instance;

        #endregion

        #region インスタンス

        /// <summary>
        ///     シングルトン インスタンスを取得する。
        /// </summary>
        public static DrilledHolesSection Instance
        {
            get { return _instance ?? (_instance = new DrilledHolesSection()); }
        }

        #endregion

        /// <summary>
        /// Write puts this key on the first line of the section; the closing marker
        /// .END_DRILLED_HOLES is a separate literal in Write and ViewerRead.
        /// </summary>
        private string _sectionKey = ".DRILLED_HOLES";

        /// <summary>
        /// Private, so instances come only from Instance.
        /// </summary>
        private DrilledHolesSection()
        {
        }

        /// <summary>
        ///     セクション記号
        /// </summary>
        public override string SectionKey => _sectionKey;

        /// <summary>
        ///     ビューワの読み込み
        /// </summary>
        /// <param name="window"></param>
        /// <param name="reader"></param>
        /// <param name="param"></param>
        /// <param name="elec_comp_list"></param>
        /// <returns></returns>
        public override bool ViewerRead(IPCBDataCore window, StreamReader reader, IDFParameter param, List<FootPrint> elec_comp_list)
        {
	        int loop = 0;

	        // When drill holes are turned off, the method returns at once without consuming any
	        // line, so the reader is still at the first line of the section body.
	        if (!param.DrillHole)
		        return true;

	        // Each pass reads one hole line; the loop is left through the break on the end-marker
	        // line, and loop only counts passes.
	        while (loop++ >= 0)
	        {
		        string tmpLine = reader.ReadLine();

		        if (tmpLine == ".END_DRILLED_HOLES")
			        break;

		        // Fields are used by position: diameter, x and y; any further fields on the line
		        // are ignored here.
		        List<string> items = IDFUtility.IdfFilesplit(tmpLine);

		        double dia = double.Parse(items[0]);
		        // The radius is half the parsed diameter, e.g. a diameter of 1.2 gives 0.6, then
		        // converted into internal units with the units the header section stored in param.
		        long r = IDFUtility.IdfUnitConvToDu(param.Units, dia / 2);
		        long x = IDFUtility.IdfUnitConvToDu(param.Units, false, items[1]);
		        long y = IDFUtility.IdfUnitConvToDu(param.Units, false, items[2]);
		        // Each hole becomes a solid circle centered at (x, y) with radius r, added through
		        // the window's command manager with resource string 31423 as the last argument.
		        window.CommandManager.Commands.AddCircle.Exucecute(x, y, r, LineType.Solid, 0, 0, ResourceStrings.LookupString(31423));
	        }

	        return true;
        }

        /// <summary>
        ///     セクション読み込み
        /// </summary>
        /// <param name="window"></param>
        /// <param name="reader"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public override bool Read(IPCBDataCore window, StreamReader reader, IDFParameter param)
        {
            // Outside the viewer this section reads nothing and always reports success.
            return true;
        }

        /// <summary>
        ///     セクション書き込み
        /// </summary>
        /// <param name="objects"></param>
        /// <param name="writer"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public override bool Write(PCBObjects objects, StreamWriter writer, IDFParameter param)
        {
            // The section key and end marker frame the body; WriteCommon builds the records and
            // WriteLoop writes the body lines.
            writer.WriteLine(SectionKey);
            WriteCommon(objects, writer, param);
            writer.WriteLine(".END_DRILLED_HOLES");
            return true;
        }

        private void WriteCommon(PCBObjects objects, StreamWriter writer, IDFParameter param)
        {
            // One record per pad stack or via stack; the drill pass below finds records by ID, so
            // the stack ID links each drill to its record.
            List<PadDrill> padDrillList = new List<PadDrill>();
            //PadStackとViaStackが対象
            foreach (int key in objects.Objects.AllPadStackIDs.Concat(objects.Objects.AllViaStackIDs))
            {
                AbstractData data = objects.Objects[key];
                if (data is PadStack || data is ViaStack)
                {
                    // Reference is the parent's SharedReference, or empty when there is no parent;
                    // WriteLoop writes resource string 31360 in place of an empty reference.
                    PadDrill pd = new PadDrill()
                    {
                        ID = data.ID,
                        type = data.ItemType,
                        Reference = data.ParentData != null ? data.ParentData.SharedReference : ""
                    };
                    // Pad stacks always get the drill layers {1, 255}, which WriteLoop accepts as
                    // a through hole; via stacks get their drill layers from the electrical
                    // physical layer setting and are written only if that list also starts with 1
                    // and ends with 255.
                    if (data.ItemType == PCBItemType.PadStack)
                    {
                        pd.DrillLayer = new List<int>();
                        pd.DrillLayer.AddRange(new int[] { 1, 255 });
                    }
                    else
                    {
                        pd.DrillLayer = (data as ViaStack).GetDrillLayers(
                            objects.Environments.LayerSetting.ElectricalPhysicalLayers);
                    }
                    padDrillList.Add(pd);
                }
            }


            //Via,Pad関係なく検索
            foreach (int key in objects.Objects.AllDrillIDs)
            {
                AbstractData data = objects.Objects[key];
                // Each drill is matched to the record of its parent stack; drills whose parent has
                // no record are skipped, and when several drills share a parent the last one
                // processed supplies the vectors.
                PadDrill target = padDrillList.Find(p => p.ID == data.ParentData.ID);

                if (target == null) continue;
                // Records without drill layers get no vectors, and WriteLoop skips records without
                // vectors.
                if (target.DrillLayer == null)
                    continue;
                // The vectors are the drill's clearance vectors on its own layer; WriteLoop uses
                // only the first of them.
                target.Vectors = data.GetClearanceVectors(data.SharedLayer);

            }

            WriteLoop(objects, writer, param, padDrillList);
        }

        private void WriteLoop(PCBObjects objects, StreamWriter writer, IDFParameter param,
            List<PadDrill> padDrillList)
        {
            // Despite its name, r holds the size written first on each line: twice a circle's
            // radius, or a size taken from the drill.
            double r = 0.0;

            // Only records with a non-empty drill layer list that runs from 1 to 255 and with
            // vectors produce a line; the others are skipped without output.
            foreach (PadDrill data in padDrillList)
            {
                //貫通穴のPadDrill
                if (!(data.DrillLayer.Count <= 0)
                    && data.Vectors != null && data.DrillLayer.First() == 1 && data.DrillLayer.Last() == 255)
                {
                    // A circular first vector gives position and size from the geometry, e.g. a
                    // radius of 0.4 in output units writes a size of 0.8; other shapes use the
                    // stack object's own position and drill.
                    if (data.Vectors.First() is VectorCircle)
                    {
                        // Vector情報から取得
                        AbstractVector vector = data.Vectors.First();
                        double x = IDFUtility.IdfUnitConv(param.Units, vector.SharedPointX);
                        double y = IDFUtility.IdfUnitConv(param.Units, vector.SharedPointY);
                        r = IDFUtility.IdfUnitConv(param.Units, vector.SharedRadius) * 2;
                        // Plating comes from the stack's drill, not from the vector, and selects
                        // resource string 31369 or 31373.
                        bool pt = objects.Objects[data.ID].SharedDrill.SharedPlated;
                        // Field order is size, x, y, plating, reference, owner kind and resource
                        // string 31358; each field but the last is followed by resource string
                        // 31383, and numbers use the parameter's digit format.
                        writer.Write(r.ToString( param.NumberofDigitsString));
                        writer.Write(ResourceStrings.LookupString(31383));
                        writer.Write(x.ToString(param.NumberofDigitsString));
                        writer.Write(ResourceStrings.LookupString(31383));
                        writer.Write(y.ToString(param.NumberofDigitsString));
                        writer.Write(ResourceStrings.LookupString(31383));
                        if (pt)
                            writer.Write(ResourceStrings.LookupString(31369));
                        else
                            writer.Write(ResourceStrings.LookupString(31373));
                        writer.Write(ResourceStrings.LookupString(31383));
                        if (data.Reference == "")
                            writer.Write(ResourceStrings.LookupString(31360));
                        else
                            writer.Write(data.Reference);
                        writer.Write(ResourceStrings.LookupString(31383));
                        // Pad stacks write resource string 31366, via stacks 31354.
                        if (data.type == PCBItemType.PadStack)
                            writer.Write(ResourceStrings.LookupString(31366));
                        else
                            writer.Write(ResourceStrings.LookupString(31354));
                        writer.Write(ResourceStrings.LookupString(31383));
                        writer.Write(ResourceStrings.LookupString(31358));
                        writer.Write(writer.NewLine);
                    }
                    else
                    {
                        // Without a circular vector, the coordinates come from the stack object
                        // itself rather than from a vector.
                        AbstractData originalData = objects.Objects[data.ID];
                        double x = IDFUtility.IdfUnitConv(param.Units, originalData.SharedPointX);
                        double y = IDFUtility.IdfUnitConv(param.Units, originalData.SharedPointY);
                        bool pt = originalData.SharedDrill.SharedPlated;
                        // Square drills write their diameter; slot and rectangle drills write the
                        // larger of width and height, e.g. 1.5 by 0.8 writes 1.5 after conversion.
                        if (originalData.SharedDrill is SquareDrill)
                        {
                            r = IDFUtility.IdfUnitConv(param.Units, originalData.SharedDrill.SharedDiameter);
                        }
                        else if (originalData.SharedDrill is SlotDrill || originalData.SharedDrill is RectangleDrill)
                        {
                            if (originalData.SharedDrill.SharedWidth > originalData.SharedDrill.SharedHeight)
                                r = IDFUtility.IdfUnitConv(param.Units, originalData.SharedDrill.SharedWidth);
                            else
                                r = IDFUtility.IdfUnitConv(param.Units, originalData.SharedDrill.SharedHeight);

                        }
                        // The rest of the line matches the circle branch field for field.
                        writer.Write(r.ToString( param.NumberofDigitsString));
                        writer.Write(ResourceStrings.LookupString(31383));
                        writer.Write(x.ToString( param.NumberofDigitsString));
                        writer.Write(ResourceStrings.LookupString(31383));
                        writer.Write(y.ToString( param.NumberofDigitsString));
                        writer.Write(ResourceStrings.LookupString(31383));
                        if (pt)
                            writer.Write(ResourceStrings.LookupString(31369));
                        else
                            writer.Write(ResourceStrings.LookupString(31373));
                        writer.Write(ResourceStrings.LookupString(31383));
                        if (data.Reference == "")
                            writer.Write(ResourceStrings.LookupString(31360));
                        else
                            writer.Write(data.Reference);
                        writer.Write(ResourceStrings.LookupString(31383));
                        if (data.type == PCBItemType.PadStack)
                            writer.Write(ResourceStrings.LookupString(31366));
                        else
                            writer.Write(ResourceStrings.LookupString(31354));
                        writer.Write(ResourceStrings.LookupString(31383));
                        writer.Write(ResourceStrings.LookupString(31358));
                        writer.Write(writer.NewLine);
                    }


                }
            }
        }
    }
}
