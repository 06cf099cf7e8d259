/*
 * Builds links and JSON request payloads that connect a PCB project to outside quoting and
 * ordering pages. The two CreateDrarizoUri overloads join a localized base URL with query pairs,
 * and the second takes board measurements from getItem. CreateElefabUri serializes a LinkItems or
 * FileItems object, posts it through Rest.ApiCall and returns the url field of the reply, logging
 * and swallowing any failure. getItemsFormPcb and getItem share the private probes getSize,
 * getResistParam and getSilkParam plus a slot-drill scan. They encode the results differently:
 * getItemsFormPcb stores numeric codes in a dictionary and getItem stores letter codes in strings.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Data;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Debug;
using Renrano.Resources.Language;
using Renrano.Data.Web;
using Utf8Json;
using Renrano.Data.Interface;
using Renrano.Resources;
using Renrano.Utility.Builder;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.Logging;
using Renrano.Utility.Converter;
using LMs = System.LM.String;

namespace Renrano.Data
{
    /// <summary>
    /// Every member is static or a nested type, so the class keeps no state between calls; each
    /// result comes from the arguments and the board data read at that moment.
    /// </summary>
    public class ElefabManager
    {

        #region エレファブリンク

        public static string CreateDrarizoUri(IProjectManagerData project, CommandType type)
        {
            // Command types other than CreateQuote, Quotes and Orders fall through all branches,
            // and this empty string is returned.
            var uri = string.Empty;

            // The null check has to come before project.Project is dereferenced for the board ID,
            // which would otherwise throw.
            if (project == null)
            {
                return string.Empty;
            }

            // For CreateQuote, boardId and the project name are each appended with a trailing '&',
            // so that URL ends in '&'. Quotes and Orders append a single boardId pair with no
            // separator.
            var boardId = project.Project.DrarizoEnvironment.BoardID;

            if (type == CommandType.CreateQuote)
            {
                // Values are appended as they are, with no URL encoding applied in this method.
                uri = System.Renrano_.Message(LMs.Str_URL_LinkPbancom_CreateQuote);
                uri += $"boardId={boardId}&";
                uri += $"title={project.ProjectName}&";
            }
            else if (type == CommandType.Quotes)
            {
                uri = System.Renrano_.Message(LMs.Str_URL_LinkPbancom_Quotes);
                uri += string.Format("boardId={0}", boardId);
            }
            else if (type == CommandType.Orders)
            {
                uri = System.Renrano_.Message(LMs.Str_URL_LinkPbancom_Orders);
                uri += string.Format("boardId={0}", boardId);
            }

            return uri;
        }

        /// <summary>
        /// Only CreateQuote reads core, so Quotes and Orders work with a null core and use board_id
        /// alone.
        /// </summary>
        public static string CreateDrarizoUri(IPCBDataCoreInfo core, string board_id, CommandType type)
        {
            var uri = string.Empty;

            if (type == CommandType.CreateQuote)
            {
                if (core == null)
                {
                    return string.Empty;
                }
                // getItem copies board_id into projectGuid, so the boardId pair carries the same
                // value. Example: a two-layer board measuring 50.25 by 30 mm adds
                // sizeX=50.25&sizeY=30&layer=2 to the URL.
                var item = getItem(core, board_id);
                uri = System.Renrano_.Message(LMs.Str_URL_LinkPbancom_CreateQuote);
                uri += $"boardId={item.projectGuid}&";
                uri += $"title={item.sheetName}&";
                uri += $"sizeX={item.sizeX}&";
                uri += $"sizeY={item.sizeY}&";
                uri += $"layer={item.layer}&";
                uri += $"resistPrint={item.resistPrint}&";
                uri += $"silk={item.silkPrint}&";
                uri += $"boardThickness={item.boardThickness}&";
                // The last pair has no trailing '&', unlike the shorter CreateQuote URL built from
                // a project.
                uri += $"longHole={item.longHole}";
            }
            else if (type == CommandType.Quotes)
            {
                uri = System.Renrano_.Message(LMs.Str_URL_LinkPbancom_Quotes);
                uri += $"boardId={board_id}";
            }
            else if (type == CommandType.Orders)
            {
                uri = System.Renrano_.Message(LMs.Str_URL_LinkPbancom_Orders);
                uri += $"boardId={board_id}";
            }
            return uri;
        }
        /// <summary>
        /// CreateQuote is 0 and each later member counts up by one. The URI builders here act only
        /// on CreateQuote, Quotes and Orders, plus Files in CreateElefabUri; for any other member
        /// they return an empty string.
        /// </summary>
        public enum CommandType
        {
            CreateQuote = 0,
            Quotes,
            Orders,
            Setting,
            Files,
            // Kinds the PCB commands (062) name.
            BoardImport,
            Drarizo,
            Elefab,
            EntryPoint,
            // Command names the project launchers (063 ElefabLauncher, DrarizoLauncher) match by nameof.
            CreateNew,
            Default,
            Open,
            WebApi
        }
        /// <summary>
        /// Only projectGuid and projectName are set and the file argument is null. With Files this
        /// returns an empty string, and the other handled types post a payload in which just these
        /// two fields are filled.
        /// </summary>
        public static string CreateElefabUri(string board_id, string project_name, CommandType type)
        {
            var item = (LinkItems)null;

            item = new LinkItems()
            {
                projectGuid = board_id,
                projectName = project_name,
            };

            return ElefabManager.CreateElefabUri(type, item, null);
        }

        /// <summary>
        /// Utf8Json uses these property names as the JSON keys, so renaming a property changes the
        /// request body. getItem fills only part of them.
        /// </summary>
        public class LinkItems
        {
            public string sourceScreen { get; set; }
            public string autoExecute { get; set; }
            public string projectGuid { get; set; }
            public string projectName { get; set; }
            public string sheetName { get; set; }
            public string lang { get; set; }
            public string serviceArtwork { get; set; }
            public string servicePcb { get; set; }
            public string serviceAssy { get; set; }
            public string panelCount { get; set; }
            public string sizeX { get; set; }
            public string sizeY { get; set; }
            public string layer { get; set; }
            public string quantity { get; set; }
            public string pins { get; set; }
            public string patternSurface { get; set; }
            public string material { get; set; }
            public string copperFoil { get; set; }
            public string resistPrint { get; set; }
            public string resistColor { get; set; }
            public string silkPrint { get; set; }
            public string silkColor { get; set; }
            public string boardThickness { get; set; }
            public string longHole { get; set; }
            public string minPattern { get; set; }
            public string minViaLand { get; set; }
            public string dipSurface { get; set; }
            public string smdSurface { get; set; }
            public string metalMaskData { get; set; }
        }

        /// <summary>
        /// Only the Files command serializes this type; the link argument is ignored in that case.
        /// </summary>
        public class FileItems
        {
            public string projectGuid { get; set; }
            public string fileType { get; set; }
            public string fileName { get; set; }
            public string fileData { get; set; }
        }
        /// <summary>
        /// Quote=見積、Orders=発注の値
        /// </summary>
        /// <param name="type"></param>
        /// <param name="link"></param>
        /// <param name="file"></param>
        /// <returns></returns>
        public static string CreateElefabUri(CommandType type, LinkItems link, FileItems file)
        {
            // url stays empty for unhandled types and after any caught exception, so callers see
            // an empty string on failure and the cause appears only in the log.
            string url = string.Empty;
            try
            {
                // The first three branches differ only in the endpoint and the exception text, and
                // they must be changed together.
                if (type == CommandType.CreateQuote)
                {
                    // A null link returns early, without logging.
                    if (link == null)
                    {
                        return string.Empty;
                    }
                    var data = JsonSerializer.ToJsonString(link);
                    // The using block disposes the response after the body is read. A null
                    // response is turned into an exception that the catch below logs.
                    using (var http = Rest.ApiCall(Rest.APIs.elefab_estimates_new, data))
                    {
                        if (http == null)
                        {
                            throw new Exception("invalid elefab_estimates_new");
                        }
                        if (http.StatusCode == System.Net.HttpStatusCode.OK)
                        {
                            // The reply body is parsed as dynamic JSON and its "url" member is
                            // read. The null-conditional gives a null url, not an exception, when
                            // the lookup yields null.
                            url = new Utf8JsonToken(JsonSerializer.Deserialize<dynamic>(http.ResponseBinary))["url"]?.ToString();
                        }
                        else
                        {
                            // A status other than OK is thrown and caught in this same method,
                            // with the numeric code written into the message, so it shows up only
                            // in the log.
                            throw new Exception("invalid elefab_estimates_new#statuscode = {0}".F((int)http.StatusCode));
                        }
                    }
                }
                else if (type == CommandType.Quotes)
                {
                    if (link == null)
                    {
                        return string.Empty;
                    }
                    var data = JsonSerializer.ToJsonString(link);
                    using (var http = Rest.ApiCall(Rest.APIs.elefab_estimates, data))
                    {
                        if (http == null)
                        {
                            throw new Exception("invalid elefab_estimates");
                        }
                        if (http.StatusCode == System.Net.HttpStatusCode.OK)
                        {
                            url = new Utf8JsonToken(JsonSerializer.Deserialize<dynamic>(http.ResponseBinary))["url"]?.ToString();
                        }
                        else
                        {
                            throw new Exception("invalid elefab_estimates#statuscode = {0}".F((int)http.StatusCode));
                        }
                    }
                }
                else if (type == CommandType.Orders)
                {
                    if (link == null)
                    {
                        return string.Empty;
                    }
                    var data = JsonSerializer.ToJsonString(link);
                    using (var http = Rest.ApiCall(Rest.APIs.elefab_orders, data))
                    {
                        if (http == null)
                        {
                            throw new Exception("invalid elefab_orders");
                        }
                        if (http.StatusCode == System.Net.HttpStatusCode.OK)
                        {
                            url = new Utf8JsonToken(JsonSerializer.Deserialize<dynamic>(http.ResponseBinary))["url"]?.ToString();
                        }
                        else
                        {
                            throw new Exception("invalid elefab_orders#statuscode = {0}".F((int)http.StatusCode));
                        }
                    }
                }
                else if (type == CommandType.Files)
                {
                    // Files checks and serializes the file argument and ignores link.
                    if (file == null)
                    {
                        return string.Empty;
                    }
                    var data = JsonSerializer.ToJsonString(file);
                    using (var http = Rest.ApiCall(Rest.APIs.elefab_files, data))
                    {
                        if (http == null)
                        {
                            throw new Exception("invalid elefab_files");
                        }
                        if (http.StatusCode == System.Net.HttpStatusCode.OK)
                        {
                            // No URL is read from this reply. The fixed marker separates a
                            // successful upload from the empty string returned on failure.
                            url = "#Success#";
                        }
                        else
                        {
                            throw new Exception("invalid elefab_files#statuscode = {0}".F((int)http.StatusCode));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Every exception here is written to the log with its stack trace and then
                // suppressed, including serialization errors and HTTP failures.
                Logger.Default.Out(e.ToString());
            }
            return url;
        }

        /// <summary>
        /// core must not be null, because core.DataManager is dereferenced on the first line. The
        /// keys match LinkItems property names, but the values are numeric codes rather than the
        /// letters getItem produces.
        /// </summary>
        public static Dictionary<string, double> getItemsFormPcb(IPCBDataCoreInfo core)
        {
            getSize(core.DataManager, out var X, out var Y);

            var dataManager = core.DataManager;
            var dict = new Dictionary<string, double>();

            // The layer count is the number of physical layers in the layer setting, not the
            // number of layers that hold objects.
            var cCount = core.Environment.LayerSetting.GetPhysicalLayers();
            dict.Add("sizeX", X);
            dict.Add("sizeY", Y);
            dict.Add("layer", cCount.Count);
            // The thickness is passed through Floor(1) here, while getItem converts it without
            // flooring.
            dict.Add("boardThickness", UnitConverterD.Du2Mm((double)core.Environment.LayerSetting.BoardThickness).Floor(1));
            // The resist code is 0 to 3 from getResistParam. The silk code comes from
            // getSilkParam, which orders its values differently.
            dict.Add("resistPrint", getResistParam(dataManager));//アートワーク
            dict.Add("silkPrint", getSilkParam(dataManager));//アートワーク
            var IsSlotDrill = false;
            // Only a slot drill whose SharedHeight differs from its SharedWidth counts. Drills
            // with equal sides are skipped, and the loop stops at the first match.
            foreach (var key in dataManager.Objects.AllSlotDrillIDs)
            {
                if ((dataManager.Objects[key] as SlotDrill) is SlotDrill sd)
                {
                    if (sd.SharedHeight != sd.SharedWidth)
                    {
                        IsSlotDrill = true;
                        break;
                    }
                }
            }
            // A found slot is stored as 0 and no slot as 1.
            if (IsSlotDrill)
                dict.Add("longHole", 0);//アートワーク
            else
                dict.Add("longHole", 1);//アートワーク

            // dip and smd are 1 only when both layer 1 and layer 255 carry footprints of that
            // kind.
            getFootPrintParam(dataManager, out var dip, out var smd);
            dict.Add("dipSurface", dip);//アートワーク
            dict.Add("smdSurface", smd);//アートワーク
            // Paste objects on either layer 1 or layer 255 store 0 under metalMaskData; if both
            // layers have none, 1 is stored.
            var metalMaskData = dataManager.DataDictionary.GetLayerObjects(1, "Paste");
            var metalMaskDataBottom = dataManager.DataDictionary.GetLayerObjects(255, "Paste");
            if (metalMaskData.CountOrZero() > 0 || metalMaskDataBottom.CountOrZero() > 0)
                dict.Add("metalMaskData", 0);
            else
                dict.Add("metalMaskData", 1);

            // The pad stacks on the board and those inside each panel are summed. Example: 40 on
            // the board and one panel holding 40 gives 80.
            var pinCount = dataManager.Objects.AllPadStackIDs.Count();
            foreach (var panel in dataManager.Objects.Panels)
            {
                pinCount += panel.GetObjectsInPanel(true, true).DataManager.Objects.AllPadStackIDs.Count();
            }
            // The "pins" key is added only when the count is nonzero, so consumers must treat a
            // missing key as no pins.
            if (pinCount != 0)
            {
                dict.Add("pins", pinCount);
            }
            return dict;
        }
        /// <summary>
        /// アートワークのアイテムの追加
        /// </summary>
        /// <param name="core"></param>
        /// <param name="board_id"></param>
        /// <returns></returns>
        private static LinkItems getItem(IPCBDataCoreInfo core, string board_id)
        {
            // Builds the string-coded item that the CreateQuote branch of CreateDrarizoUri puts
            // into its query. core and its ParentProject must not be null.
            PCBObjects dataManager = core.DataManager;
            LinkItems result = new LinkItems
            {
                projectGuid = board_id,
                projectName = core.ParentProject.ProjectName,
                sheetName = core.DoucmentName
            };

            // double.ToString uses the current culture, and the value is not floored here.
            result.boardThickness = UnitConverterD.Du2Mm((double)core.Environment.LayerSetting.BoardThickness).ToString();


            getSize(dataManager, out var X, out var Y);
            result.sizeX = X.ToString();
            result.sizeY = Y.ToString();
            var cCount = core.Environment.LayerSetting.GetPhysicalLayers();
            result.layer = cCount.Count.ToString();
            //アートワーク系
            int resistPrintType = getResistParam(dataManager);
            // getResistParam returns only 0 to 3, so one case always applies: 0 becomes "N", layer
            // 1 only becomes "T", layer 255 only becomes "B", and both layers become "TB".
            switch (resistPrintType)
            {
                case 0:
                    result.resistPrint = "N";
                    break;
                case 1:
                    result.resistPrint = "T";
                    break;
                case 2:
                    result.resistPrint = "B";
                    break;
                case 3:
                    result.resistPrint = "TB";
                    break;
            }
            // The silk codes are ordered differently from the resist codes. 1 means both layers
            // ("TB"), 2 means layer 1 only ("T") and 3 means layer 255 only ("B"), so this switch
            // must stay matched to getSilkParam.
            int silkPrintType = getSilkParam(dataManager);
            switch (silkPrintType)
            {
                case 0:
                    result.silkPrint = "N";
                    break;
                case 1:
                    result.silkPrint = "TB";
                    break;
                case 2:
                    result.silkPrint = "T";
                    break;
                case 3:
                    result.silkPrint = "B";
                    break;
            }
            // This is the same slot scan as in getItemsFormPcb, and the two must be kept in step.
            var IsSlotDrill = false;
            foreach (var key in dataManager.Objects.AllSlotDrillIDs)
            {
                if ((dataManager.Objects[key] as SlotDrill) is SlotDrill sd)
                {
                    if (sd.SharedHeight != sd.SharedWidth)
                    {
                        IsSlotDrill = true;
                        break;
                    }
                }
            }
            if (IsSlotDrill)
                result.longHole = "Y";
            else
                result.longHole = "N";
            return result;
        }
        /// <summary>
        /// ボードヘッダ情報(SizeXとSizeYのみ)
        /// </summary>
        /// <param name="dataManager"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        private static void getSize(PCBObjects dataManager, out double width, out double height)
        {
            // Only Line, Arc, Circle and Rectangle items in the Board objects of layer 0 are fed
            // to MaximalAreaBuilder; other item types do not affect the size.
            var board = dataManager.DataDictionary.GetLayerObjects(0, "Board");
            var builder = new MaximalAreaBuilder();
            foreach (var item in board)
            {
                if (item.ItemType.EqualsAny(PCBItemType.Line, PCBItemType.Arc, PCBItemType.Circle, PCBItemType.Rectangle))
                {
                    builder.AddArea(item.GetArea(PCB.AbstractData.AreaStates.Coordinate));
                }
            }
            var rect = builder.Build();
            // The built rectangle's width and height are converted from internal units to
            // millimetres with Du2Mm, then passed through Floor(2).
            width = UnitConverterD.Du2Mm((double)rect.Width).Floor(2);
            height = UnitConverterD.Du2Mm((double)rect.Height).Floor(2);
        }
        /// <summary>
        /// アートワーク、バリア情報(レジスト)の取得
        /// </summary>
        /// <param name="dataManager"></param>
        /// <returns></returns>
        private static Int32 getResistParam(PCBObjects dataManager)
        {
            // The code depends only on which of layer 1 and layer 255 hold Solder objects.
            // Example: objects on layer 1 and none on layer 255 return 1.
            var solderMask1 = dataManager.DataDictionary.GetLayerObjects(1, "Solder");
            var solderMask2 = dataManager.DataDictionary.GetLayerObjects(255, "Solder");
            if (solderMask1.CountOrZero() > 0 && solderMask2.CountOrZero() > 0)
                return 3;
            else if (solderMask1.CountOrZero() > 0)
                return 1;
            else if (solderMask2.CountOrZero() > 0)
                return 2;
            else
                return 0;
        }
        /// <summary>
        /// アートワーク、バリア情報(シルク)の取得
        /// </summary>
        /// <param name="dataManager"></param>
        /// <returns></returns>
        private static Int32 getSilkParam(PCBObjects dataManager)
        {
            // flag records visible silk on layer 1 and flag2 records it on layer 255.
            bool flag = false;
            bool flag2 = false;

            var silkMask1 = dataManager.DataDictionary.GetLayerObjects(1, "Silk");
            var silkMask2 = dataManager.DataDictionary.GetLayerObjects(255, "Silk");
            // An item without ParentData counts at once. For an item with a parent, an
            // AttributeText uses its own attribute visibility and any other item uses the parent's
            // SharedVisibleSilk. Hidden items are skipped, so a layer holding only hidden parented
            // items leaves its flag false.
            foreach (var item in silkMask1)
            {
                if (item.ParentData != null)
                {
                    bool IsVisible = true;
                    if (item is AttributeText)
                    {
                        IsVisible = item.GetAttributeVisible();
                    }
                    else
                    {
                        IsVisible = item.ParentData.SharedVisibleSilk;
                    }
                    if (!IsVisible) continue;
                    flag = true;
                    break;
                }
                flag = true;
                break;
            }
            // The same visibility rules apply to layer 255, and the loop stops at the first item
            // that counts.
            foreach (var item in silkMask2)
            {
                if (item.ParentData != null)
                {
                    bool IsVisible = true;
                    if (item is AttributeText)
                    {
                        IsVisible = item.GetAttributeVisible();
                    }
                    else
                    {
                        IsVisible = item.ParentData.SharedVisibleSilk;
                    }
                    if (!IsVisible) continue;
                    flag2 = true;
                    break;
                }
                flag2 = true;
                break;
            }
            // The non-short-circuit & gives the same result as && for these bools. Example:
            // visible silk only on layer 255 returns 3, which getItem turns into "B".
            if (flag & flag2)
                return 1;
            else if (flag)
                return 2;
            else if (flag2)
                return 3;
            else
                return 0;
        }
        /// <summary>
        /// アートワーク、バリア情報(FootPrintの数)の取得
        /// </summary>
        /// <param name="dataManager"></param>
        /// <param name="dip"></param>
        /// <param name="smd"></param>
        private static void getFootPrintParam(PCBObjects dataManager, out Int32 dip, out Int32 smd)
        {
            // Footprints are counted per layer and per kind; only whether each count is zero
            // matters below.
            int topDip = 0;
            int topSmd = 0;
            int bottomDip = 0;
            int bottomSmd = 0;
            // Entries of FootPrints are filtered again by ItemType, so other item types in that
            // collection are ignored.
            foreach (var item in dataManager.Objects.FootPrints)
            {
                if (item.ItemType == PCBItemType.FootPrint)
                {
                    bool flag = false;
                    // Only the first pad stack is inspected. An SMD stack breaks with flag false
                    // and the footprint counts as SMD; anything else sets flag and counts as DIP.
                    // A footprint with no pad stacks counts as SMD.
                    foreach (var item2 in item.SharedInnerObjects.PadStacks)
                    {
                        if (item2.GetLayerLength().IsSMD) break;
                        flag = true;
                        break;
                    }
                    // Footprints on layers other than 1 and 255 add to no counter.
                    if (item.SharedLayer == 1)
                    {
                        if (flag)
                            topDip++;
                        else
                            topSmd++;
                    }
                    else if (item.SharedLayer == 255)
                    {
                        if (flag)
                            bottomDip++;
                        else
                            bottomSmd++;
                    }
                }
            }
            //PCIの項目
            if (topDip > 0 && bottomDip > 0)
            {
                // dip is 1 only when both layers have DIP footprints. Example: topDip 3 and
                // bottomDip 0 give 0, the same as no DIP footprints at all.
                dip = 1;

            }
            else if (topDip > 0 || bottomDip > 0)
            {
                dip = 0;
            }
            else
            {
                dip = 0;
            }
            // smd follows the same rule. Each branch returns, and the final assignment covers the
            // case of no SMD footprints.
            if (topSmd > 0 && bottomSmd > 0)
            {
                smd = 1;
                return;
            }
            else if (topSmd > 0 || bottomSmd > 0)
            {
                smd = 0;
                return;
            }
            smd = 0;
        }
        /// <summary>
        /// 使用しているランドが一つでも0.3mm以上かの判定
        /// </summary>
        /// <param name="dataManager"></param>
        /// <returns></returns>
        private static string getLand03(PCBObjects dataManager)
        {
            // The 0.3 mm threshold is converted into internal units once so that it can be
            // compared with pad sizes directly.
            var Elec03 = Utility.Converter.UnitConverterD.Mm2Du(0.3);
            // The first qualifying pad ends the scan with "1"; if none qualifies, "0" is returned.
            // Only SMD pad stacks are examined.
            foreach (var id in dataManager.Objects.AllPadStackIDs)
            {
                if (!(dataManager.Objects[id] is PadStack ps)) continue;
                var len = ps.GetLayerLength();
                if (len.IsSMD)
                {
                    // Only the layer 1 "Electric" pad is checked; stacks without one are skipped.
                    var pad = ps.GetPad(1, "Electric");
                    if (pad == null) continue;
                    if (pad.ItemType == PCBItemType.RoundPad)
                    {
                        // A round pad qualifies when its diameter is positive and below the
                        // threshold. Example: 0.25 mm returns "1", while exactly 0.3 mm does not.
                        if (Elec03 > pad.SharedDiameter && pad.SharedDiameter > 0)
                        {
                            return "1";
                        }
                    }
                    else if ((pad.ItemType == PCBItemType.OblongPad) && (pad.SharedWidth == pad.SharedHeight))
                    {
                        // Oblong pads count only when width equals height, and they use the same
                        // positive, below-threshold test.
                        if (Elec03 > pad.SharedWidth && pad.SharedWidth > 0)
                        {
                            return "1";
                        }
                    }
                }
            }
            return "0";
        }

        #endregion
    }
}
