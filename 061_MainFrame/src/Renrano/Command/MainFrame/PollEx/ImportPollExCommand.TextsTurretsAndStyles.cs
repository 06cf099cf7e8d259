/*
 * Converts parsed PollEx S-expression nodes into Renrano PCB objects and lookup tables that the
 * rest of the import command uses. The loaders read rootNode and fill shared state: turrets into
 * turretDb, text styles into textStyleDb, and fonts into fontNames. They also make sure layerMap
 * has entries for ids 21 and 22, and read the unit setting, which clears teardrop flags. ParseText
 * and ParseAttributeText depend on that state, since they check the turret against layerMap and
 * take size and spacing from a textStyleDb entry resolved through the alternate style.
 * ImportDataItems adds lines, arcs and circles straight into dataCore's data dictionary, recorded
 * against its History.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

//Original Module
using Renrano.Interface.Manager;
using Renrano.Converter.PollEx.Constants;
using Renrano.Utility.Converter;
namespace Renrano.Command.MainFrame.PollEx
{
    /*
    * ImportPollExクラス
    * PollExデータをRenranoにインポートする
    */
    public partial class ImportPollExCommand : IDisposable
    {
        /*
      * Textオブジェクトの読み込み
      */
        Renrano.Data.PCB.Text ParseAttributeText(Renrano.Utility.IO.SexpsParserNode _node)
        {
            // Returns null when the node is not the expected kind. The turret and font-id
            // conversions below sit outside the try, so a non-numeric value there throws to the
            // caller instead of giving null.
            if(!_node.nodeName.Equals(Renrano.Converter.PollEx.Constants.PollExConstantString.Strings[(int)PollExConst.TEXT_SYLE_EXPRESSION]))
                return null;
            var turret = Convert.ToInt32(_node.getAttributeValue(Renrano.Converter.PollEx.Constants.PollExConstantString.Strings[(int)PollExConst.TEXT_TEXT_TURRET]));
            // Turrets with no layerMap entry are dropped, so a text is built only when its layer
            // types can be looked up further down.
            if (!layerMap.Keys.Contains(turret))
                return null;
            var style_id = Convert.ToInt32(_node.getAttributeValue(Renrano.Converter.PollEx.Constants.PollExConstantString.Strings[(int)PollExConst.TEXT_TEXT_FONTID]));
            // Uses the alternate style, which renames a found textStyleDb entry to the alternate
            // style's name or falls back to the alternate style object itself.
            var style = ResolveAlternateTextStyle(style_id);
            // For attribute text the global-id attribute is used as the text content, not a
            // text-string attribute.
            var name = _node.getAttributeValue(Renrano.Converter.PollEx.Constants.PollExConstantString.Strings[(int)PollExConst.TEXT_TEXT_GLOBALID]);
            try
            {

                var angle = UnitConverterD.Degree2Du(Convert.ToDouble(_node.getAttributeValue(Renrano.Converter.PollEx.Constants.PollExConstantString.Strings[(int)PollExConst.TEXT_TEXT_ANGLE])));
                bool mirror = _node.getAttributeValue(Renrano.Converter.PollEx.Constants.PollExConstantString.Strings[(int)PollExConst.TEXT_TEXT_HANDED]).Equals(Renrano.Converter.PollEx.Constants.PollExConstantString.Strings[(int)PollExConst.TEXT_TEXT_HANDED_MIRROR_OPTION]);
                var align = Convert.ToInt32(_node.getAttributeValue(Renrano.Converter.PollEx.Constants.PollExConstantString.Strings[(int)PollExConst.TEXT_TEXT_JUST]));
                var x = PollExUtility.UnitConv(Convert.ToDouble(_node.getAttributeValue(Renrano.Converter.PollEx.Constants.PollExConstantString.Strings[(int)PollExConst.TEXT_TEXT_XORG])));
                var y = PollExUtility.UnitConv(Convert.ToDouble(_node.getAttributeValue(Renrano.Converter.PollEx.Constants.PollExConstantString.Strings[(int)PollExConst.TEXT_TEXT_YORG])));

                // A mirror-handed text keeps the mirror flag and has its angle negated. For
                // example, 45 degrees becomes -Degree2Du(45).
                if (mirror)
                    angle = -angle;
                else
                {
                    // The invert option also sets mirror to true, so the constructor gets a
                    // mirrored text, but the angle is remapped rather than negated.
                    mirror = _node.getAttributeValue(Renrano.Converter.PollEx.Constants.PollExConstantString.Strings[(int)PollExConst.TEXT_TEXT_HANDED]).Equals(Renrano.Converter.PollEx.Constants.PollExConstantString.Strings[(int)PollExConst.TEXT_TEXT_HANDED_INVERT_OPTION]);
                    if(mirror)
                    {
                        // Angles are compared in converted Du units, so each literal degree value
                        // is converted with Degree2Du before comparing.
                        if(angle == Renrano.Utility.Converter.UnitConverterD.Degree2Du(180))
                        {
                            angle = 0;
                        }
                        else
                        {
                            if(angle == Renrano.Utility.Converter.UnitConverterD.Degree2Du(0))
                            {
                                angle = Renrano.Utility.Converter.UnitConverterD.Degree2Du(180);
                            }
                            else
                            {
                                // 90 and 270 stay as they are, and any other angle is reflected to
                                // 180 minus the angle. For example, 30 degrees becomes
                                // Degree2Du(180) - Degree2Du(30).
                                if (angle != Renrano.Utility.Converter.UnitConverterD.Degree2Du(270) && angle != Renrano.Utility.Converter.UnitConverterD.Degree2Du(90))
                                {
                                    angle = Renrano.Utility.Converter.UnitConverterD.Degree2Du(180) - angle;
                                }
                            }
                            
                        }
                    }
                }

                // Width, height, thickness and spacing come from the resolved style, and the
                // justification number is mapped to a quad alignment. Both layer types come from
                // the turret's layerMap pair. Any exception raised inside this try, including from
                // this constructor, makes the method return null.
                var ret = new Renrano.Data.PCB.AttributeText(Converter.PollEx.Constants.RenranoConstantString.Strings[(int)Converter.PollEx.Constants.RenranoConst.FIX_ATTRIBUTE], name, style.name, true, x, y, style.width, style.height, angle, style.thickness, mirror, false, false, Renrano.Type.TextType.Outline, style.space, PollExUtility.ToQuadAlign(align), layerMap[turret].Type1, layerMap[turret].Type2);
                // SetFontName runs after construction, so it works on the finished text object.
                SetFontName(ret);
                return ret;
            }catch
            {
                return null;
            }
        }

        /*
         * Textオブジェクトの読み込み
         */
        Renrano.Data.PCB.Text ParseText(Renrano.Utility.IO.SexpsParserNode _node)
        {
            // Follows the same steps as ParseAttributeText, but reads the TEXT_TEXT_1 attribute
            // set and builds a plain Text from the text-string attribute.
            if (!_node.nodeName.Equals(Renrano.Converter.PollEx.Constants.PollExConstantString.Strings[(int)PollExConst.TEXT_TEXT_EXPRESSION]))
                return null;

            var turret = Convert.ToInt32(_node.getAttributeValue(Renrano.Converter.PollEx.Constants.PollExConstantString.Strings[(int)PollExConst.TEXT_TEXT_TURRET]));
            if (!layerMap.Keys.Contains(turret))
                return null;
            var style_id = Convert.ToInt32(_node.getAttributeValue(Renrano.Converter.PollEx.Constants.PollExConstantString.Strings[(int)PollExConst.TEXT_TEXT_FONTID]));
            var style = ResolveAlternateTextStyle(style_id);
            var name = _node.getAttributeValue(Renrano.Converter.PollEx.Constants.PollExConstantString.Strings[(int)PollExConst.TEXT_TEXT_TEXTSTRING]);
            try
            {

                var angle = UnitConverterD.Degree2Du(Convert.ToDouble(_node.getAttributeValue(Renrano.Converter.PollEx.Constants.PollExConstantString.Strings[(int)PollExConst.TEXT_TEXT_1_ANGLE])));
                bool mirror = _node.getAttributeValue(Renrano.Converter.PollEx.Constants.PollExConstantString.Strings[(int)PollExConst.TEXT_TEXT_1_HANDED]).Equals(Renrano.Converter.PollEx.Constants.PollExConstantString.Strings[(int)PollExConst.TEXT_TEXT_1_HANDED_MIRROR_OPTION]);
                var align = Convert.ToInt32(_node.getAttributeValue(Renrano.Converter.PollEx.Constants.PollExConstantString.Strings[(int)PollExConst.TEXT_TEXT_1_JUST]));
                var x = PollExUtility.UnitConv(Convert.ToDouble(_node.getAttributeValue(Renrano.Converter.PollEx.Constants.PollExConstantString.Strings[(int)PollExConst.TEXT_TEXT_1_XORG])));
                var y = PollExUtility.UnitConv(Convert.ToDouble(_node.getAttributeValue(Renrano.Converter.PollEx.Constants.PollExConstantString.Strings[(int)PollExConst.TEXT_TEXT_1_YORG])));

                // The angle handling is the same as in ParseAttributeText: negate for mirror, and
                // for invert swap 0 with 180, keep 90 and 270, and reflect any other angle about
                // 180.
                if (mirror)
                    angle = -angle;
                else
                {
                    mirror = _node.getAttributeValue(Renrano.Converter.PollEx.Constants.PollExConstantString.Strings[(int)PollExConst.TEXT_TEXT_1_HANDED]).Equals(Renrano.Converter.PollEx.Constants.PollExConstantString.Strings[(int)PollExConst.TEXT_TEXT_1_HANDED_INVERT_OPTION]);
                    if (mirror)
                    {
                        if (angle == Renrano.Utility.Converter.UnitConverterD.Degree2Du(180))
                        {
                            angle = 0;
                        }
                        else
                        {
                            if (angle == Renrano.Utility.Converter.UnitConverterD.Degree2Du(0))
                            {
                                angle = Renrano.Utility.Converter.UnitConverterD.Degree2Du(180);
                            }
                            else
                            {
                                if (angle != Renrano.Utility.Converter.UnitConverterD.Degree2Du(270) && angle != Renrano.Utility.Converter.UnitConverterD.Degree2Du(90))
                                {
                                    angle = Renrano.Utility.Converter.UnitConverterD.Degree2Du(180) - angle;
                                }
                            }

                        }
                    }
                }
                // All three boolean flags after mirror are false here, while the attribute-text
                // constructor passes true right after the style name.
                var ret = new Renrano.Data.PCB.Text(name, style.name, x, y, style.width, style.height, angle, style.thickness, mirror, false, false, false, Renrano.Type.TextType.Outline, style.space, PollExUtility.ToQuadAlign(align), layerMap[turret].Type1, layerMap[turret].Type2);
                SetFontName(ret);
                return ret;
            }
            catch
            {
                return null;
            }
        }


        /*
         * ターゲットファイルから、トレードロップを設定しているノードを読み込んでtrueを返す
         */
        bool ApplyUnitAndDisableTearDrops()
        {
            // Returns true only when both the teardrop node and its unit child exist. In every
            // other case nothing is changed and false is returned.
            var tdnode = rootNode.getNode(Renrano.Converter.PollEx.Constants.PollExConstantString.Strings[(int)PollExConst.TEARDROP]);
            if(tdnode != null)
            {
                var set = tdnode.getNode(Renrano.Converter.PollEx.Constants.PollExConstantString.Strings[(int)PollExConst.TEARDROP_UNIT]);
                if(set != null)
                {
                    // The unit text is lower-cased before it is mapped to a unit type, so
                    // differences in letter case in the file give the same unit.
                    var unit = PollExUtility.String2PollExUnitType(set.getAttributeValue(Renrano.Converter.PollEx.Constants.PollExConstantString.Strings[(int)PollExConst.TEARDROP_UNIT_UNITS]).ToLower());
                    // The unit is stored before the teardrop flags are cleared, and this happens
                    // only on the path that returns true.
                    PollExUtility.SetUnit(unit);
                    // Every layer setting in every teardrop setting has its pad, SMD and via
                    // teardrops turned off.
                    foreach (var item in this.dataCore.Environment.DesignRule.TearDrop.Setting)
                    {
                        foreach (var lset in item.LayerSetting)
                        {
                            lset.Pad.EnableTearDrop = false;
                            lset.SMD.EnableTearDrop = false;
                            lset.Via.EnableTearDrop = false;
                        }
                    }
                    return true;
                }
            }

            return false;
        }

        /*
         * レイヤとフォントの読み込み
         */
        void LoadLayersAndFonts()
        {
            bool has_first = false;
            bool has_second = false;
            foreach (var id in layerMap.Keys)
            {
                var pair = layerMap[id];
                // Because && binds tighter than ||, this reads as: id is 21, or the pair has Type1
                // 0 and the expected Type2. A matching pair under another id also counts as
                // present.
                if (id == 21 || pair.Type1 == 0 && pair.Type2 == ResourceStrings.LookupString(18377))
                    has_first = true;
                if (id == 22 || pair.Type1 == 0 && pair.Type2 == ResourceStrings.LookupString(18383))
                    has_second = true;
            }
            // A key of 21 always sets has_first, so these Add calls only run when that key is
            // absent and cannot hit a duplicate key.
            if (!has_first)
                layerMap.Add(21, new Renrano.Utility.Pair<int, string>(0, ResourceStrings.LookupString(18377)));
            if (!has_second)
                layerMap.Add(22, new Renrano.Utility.Pair<int, string>(0, ResourceStrings.LookupString(18383)));

            var font_node = rootNode.getNode(ResourceStrings.LookupString(18373));
            // If the font section or its font list is missing, the method returns after the layer
            // entries are ensured, and fontNames is left unchanged.
            if (font_node == null)
                return;
            var fonts = font_node.getAllNodes(ResourceStrings.LookupString(18367));
            if (fonts == null)
                return;
            foreach (var font in fonts)
            {
                var id = Convert.ToInt32(font.getAttributeValue(ResourceStrings.LookupString(18355)));
                var name = font.getAttributeValue(ResourceStrings.LookupString(18350));
                // When ids repeat, the first font wins. Any name other than the one recognised
                // value is stored as the other fixed value, so fontNames only ever holds one of
                // those two strings.
                if (!fontNames.Keys.Contains(id))
                    fontNames.Add(id, name == ResourceStrings.LookupString(18329) ? ResourceStrings.LookupString(18329) : ResourceStrings.LookupString(18332));
            }
        }

        /*
         * 図形データの読み込み
         */
        void ImportDataItems()
        {
            // Items are added in this order: lines, then arcs, then circles. Any node whose parser
            // returns null is skipped without stopping the import.
            var node = rootNode.getNode(ResourceStrings.LookupString(18323));
            if (node == null)
                return;
            foreach (var n in node.getAllNodes(ResourceStrings.LookupString(18308)))
            {
                var data = ParseLine(n);
                // Each add is passed dataCore's History from the IPCBDataCoreInfo view.
                if (data != null)
                    dataCore.DataManager.DataDictionary.Add(data, ((Renrano.Data.PCB.IPCBDataCoreInfo)dataCore).History);
            }
            foreach (var n in node.getAllNodes(ResourceStrings.LookupString(18297)))
            {
                var data = ParseArc(n);
                if (data != null)
                    dataCore.DataManager.DataDictionary.Add(data, ((Renrano.Data.PCB.IPCBDataCoreInfo)dataCore).History);
            }
            foreach (var n in node.getAllNodes(ResourceStrings.LookupString(18298)))
            {
                var data = ParseCircle(n);
                if (data != null)
                    dataCore.DataManager.DataDictionary.Add(data, ((Renrano.Data.PCB.IPCBDataCoreInfo)dataCore).History);
            }
        }

        /*
         * Turretタイプの判定
         */
        public PollExObjects.TURRETTYPE ReadType(string type)
        {
            // Four strings map to specific turret types, and any other value falls back to
            // TURRETTYPE_CIR. A null type throws, because Equals is called on it.
            if (type.Equals(ResourceStrings.LookupString(18303)))
                return PollExObjects.TURRETTYPE.TURRETTYPE_SQR;
            if (type.Equals(ResourceStrings.LookupString(18291)))
                return PollExObjects.TURRETTYPE.TURRETTYPE_THE;
            if (type.Equals(ResourceStrings.LookupString(18295)))
                return PollExObjects.TURRETTYPE.TURRETTYPE_DOU;
            if (type.Equals(ResourceStrings.LookupString(18283)))
                return PollExObjects.TURRETTYPE.TURRETTYPE_THS;
            return PollExObjects.TURRETTYPE.TURRETTYPE_CIR;
        }

        /*
         * Turretの読み込み
         */
        void ImportTurrets()
        {
            // Every matching node adds a new item to turretDb. Ids are not checked for duplicates,
            // and a conversion failure throws out of the loop.
            foreach (var node in rootNode.getAllNodes(ResourceStrings.LookupString(18287)))
            {
                var item = new PollExObjects.TurretItem();
                item.id = Convert.ToInt32(node.getAttributeValue(ResourceStrings.LookupString(18275)));
                item.type = ReadType(node.getAttributeValue(ResourceStrings.LookupString(18271)));
                item.inner_size = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue(ResourceStrings.LookupString(18248))));
                item.outer_size = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue(ResourceStrings.LookupString(18242))));
                var wing = node.getNode(ResourceStrings.LookupString(18236));
                if (wing != null)
                {
                    item.wing_angle = UnitConverterD.Degree2Du(Convert.ToDouble(wing.getAttributeValue(ResourceStrings.LookupString(18227))));
                    item.wing_dist = PollExUtility.UnitConv(Convert.ToDouble(wing.getAttributeValue(ResourceStrings.LookupString(18216))));
                    // The wing count comes from how many attributes the node has: exactly 6
                    // attributes gives 4 wings, and any other number gives 2.
                    item.wing_count = wing.GetAttributeNb() == 6 ? 4 : 2;
                }
                turretDb.db.Add(item);
            }
        }

        /*
         * TextStyleの読み込み
         */
        void ImportTextStyles()
        {
            foreach (var node in rootNode.getAllNodes(ResourceStrings.LookupString(18209)))
            {
                var item = new PollExObjects.TextStyleItem();
                item.id = Convert.ToInt32(node.getAttributeValue(ResourceStrings.LookupString(18212)));
                // The name starts empty here. It is filled in later by ResolveTextStyle or
                // ResolveAlternateTextStyle when the style is looked up.
                item.name = "";
                // fonttype is 0 only when the attribute equals the one recognised string, and 1
                // otherwise.
                item.fonttype = !node.getAttributeValue(ResourceStrings.LookupString(18206)).Equals(ResourceStrings.LookupString(18185)) ? 1 : 0;
                item.height = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue(ResourceStrings.LookupString(18190))));
                item.width = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue(ResourceStrings.LookupString(18171))));
                item.space = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue(ResourceStrings.LookupString(18165))));
                item.thickness = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue(ResourceStrings.LookupString(18159))));
                textStyleDb.db.Add(item);
            }
        }

        /*
         * IDによるTextSartaleの取得
         */
        PollExObjects.TextStyleItem ResolveTextStyle(int _id)
        {
            // A found entry has its name overwritten with the default style's name. This changes
            // the entry stored in textStyleDb, so later lookups of that id also see the new name.
            var ret = textStyleDb.getItemAtId(_id);
            if (ret != null)
                ret.name = defaultTextStyle.name;
            else
                ret = defaultTextStyle;
            return ret;
        }

        /*
         * IDによるTextSartaleの取得
         */
        PollExObjects.TextStyleItem ResolveAlternateTextStyle(int _id)
        {
            // Works like ResolveTextStyle, but uses alternateTextStyle. Since both methods write
            // the name on the same stored entry, the name an entry ends up with depends on which
            // method ran last for that id.
            var ret = textStyleDb.getItemAtId(_id);
            if (ret != null)
                ret.name = alternateTextStyle.name;
            else
                ret = alternateTextStyle;
            return ret;
        }
    }
}
