/*
 * Converts one parsed footprint record into a footprint object, by way of this intermediate data
 * object. SetDatas fills the object from a parsed node first. It records the scalar fields and
 * builds child data objects, such as pins and the pad pattern, from sub-nodes. ToObjects then
 * builds a FootPrint from that data. It adds a reference attribute and registers the footprint's
 * path and grid pitch under its name. If pads without a drill sit on both top and bottom, it also
 * returns a second footprint in which the bottom pads are moved to the top layer.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

using Renrano.Type;
using Renrano.Data.PCB;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.DesignConverter.Utility;
using Renrano.Utility;
using Renrano.Data;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// convertdata for footprint.
    /// </summary>
    [DataContract(Name = "FootprintData", Namespace = "http://schema.example/2011/qconv")]
    public class FootprintData : AbstractObjectData
    {
        /// <summary>
        /// footprint名
        /// </summary>
        private string m_Name;
        /// <summary>
        /// レイヤ情報
        /// </summary>
        private DimensionParametersData m_DimensionParameters;
        /// <summary>
        /// 実装情報
        /// </summary>
        private MountInformationData m_MountInfomation;
        /// <summary>
        /// エリア情報
        /// </summary>
        private BoxData m_FigureArea;
        /// <summary>
        /// グリットポインタ情報
        /// </summary>
        private GridInfoData m_GridInfo;
        /// <summary>
        /// 最小の長方形
        /// </summary>
        private MinRectData m_MinRect;
        /// <summary>
        /// 極性
        /// </summary>
        private bool m_Polarity;
        /// <summary>
        /// パネル利用可能
        /// </summary>
        private bool m_PanelUse;
        /// <summary>
        /// 作成パッドパターン情報・裏面表示情報
        /// </summary>
        private HeelprintData m_HeelPrint;
        /// <summary>
        /// ピン情報
        /// </summary>
        private ObservableCollection<ToeprintData> m_ToePrints;
        /// <summary>
        /// プロパティ情報
        /// </summary>
        private ObservableCollection<PropertyData> m_Property;

        /// <summary>
        /// Captures the run of digits at the end of a name. For example, "QFP48" yields "48". A
        /// name with no trailing digits gives a Match whose Value is an empty string. ToObjects
        /// uses this as the reference text when EnvDatas.IsGetReference is set.
        /// </summary>
        private readonly Regex nameToReference = new Regex(@"([0-9]+$)", RegexOptions.IgnoreCase);

        /// <summary>
        /// FootprintData.
        /// </summary>
        public FootprintData()
            : base()
        {
            // Every child object and collection is created here, so SetDatas can append to
            // ToePrints and Property and ToObjects can call HeelPrint and GridInfo without null
            // checks. Each creation raises only the after-change notification, not the
            // before-change one.
            this.m_Property = new ObservableCollection<PropertyData>();
            this.OnAfterPropertyChanged(nameof(this.Property), this);
            this.m_ToePrints = new ObservableCollection<ToeprintData>();
            this.OnAfterPropertyChanged(nameof(this.ToePrints), this);
            this.m_HeelPrint = new HeelprintData();
            this.OnAfterPropertyChanged(nameof(this.HeelPrint), this);
            this.m_MinRect = new MinRectData();
            this.OnAfterPropertyChanged(nameof(this.MinRect), this);
            this.m_GridInfo = new GridInfoData();
            this.OnAfterPropertyChanged(nameof(this.GridInfo), this);
            this.m_FigureArea = new BoxData();
            this.OnAfterPropertyChanged(nameof(this.FigureArea), this);
            this.m_MountInfomation = new MountInformationData();
            this.OnAfterPropertyChanged(nameof(this.MountInfomation), this);
            this.m_DimensionParameters = new DimensionParametersData();
            this.OnAfterPropertyChanged(nameof(this.DimensionParameters), this);
        }

        /// <summary>
        /// footprint名
        /// </summary>
        [DataMember]
        public string Name
        {
            get
            {
                return this.m_Name;
            }

            set
            {
                // When the field is null, the notifications fire even if the new value is also
                // null. When the field already equals the value, nothing is raised and nothing is
                // stored.
                if (this.m_Name == null || !this.m_Name.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.Name), this);
                    this.m_Name = value;
                    this.OnAfterPropertyChanged(nameof(this.Name), this);
                }
            }
        }

        /// <summary>
        /// レイヤ情報
        /// </summary>
        [DataMember]
        public DimensionParametersData DimensionParameters
        {
            get
            {
                return this.m_DimensionParameters;
            }

            set
            {
                // Same guard as Name. Equals here is whatever DimensionParametersData defines, so
                // an equal but different instance leaves the old instance in place.
                if (this.m_DimensionParameters == null || !this.m_DimensionParameters.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.DimensionParameters), this);
                    this.m_DimensionParameters = value;
                    this.OnAfterPropertyChanged(nameof(this.DimensionParameters), this);
                }
            }
        }

        /// <summary>
        /// 実装情報
        /// </summary>
        [DataMember]
        public MountInformationData MountInfomation
        {
            get
            {
                return this.m_MountInfomation;
            }

            set
            {
                if (this.m_MountInfomation == null || !this.m_MountInfomation.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.MountInfomation), this);
                    this.m_MountInfomation = value;
                    this.OnAfterPropertyChanged(nameof(this.MountInfomation), this);
                }
            }
        }

        /// <summary>
        /// エリア情報
        /// </summary>
        [DataMember]
        public BoxData FigureArea
        {
            get
            {
                return this.m_FigureArea;
            }

            set
            {
                if (this.m_FigureArea == null || !this.m_FigureArea.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.FigureArea), this);
                    this.m_FigureArea = value;
                    this.OnAfterPropertyChanged(nameof(this.FigureArea), this);
                }
            }
        }

        /// <summary>
        /// グリットポインタ情報
        /// </summary>
        [DataMember]
        public GridInfoData GridInfo
        {
            get
            {
                return this.m_GridInfo;
            }

            set
            {
                if (this.m_GridInfo == null || !this.m_GridInfo.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.GridInfo), this);
                    this.m_GridInfo = value;
                    this.OnAfterPropertyChanged(nameof(this.GridInfo), this);
                }
            }
        }

        /// <summary>
        /// 最小の長方形
        /// </summary>
        [DataMember]
        public MinRectData MinRect
        {
            get
            {
                return this.m_MinRect;
            }

            set
            {
                if (this.m_MinRect == null || !this.m_MinRect.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.MinRect), this);
                    this.m_MinRect = value;
                    this.OnAfterPropertyChanged(nameof(this.MinRect), this);
                }
            }
        }

        /// <summary>
        /// 極性
        /// </summary>
        [DataMember]
        public bool Polarity
        {
            get
            {
                return this.m_Polarity;
            }

            set
            {
                // A bool field can't be null, so notifications fire only when the value actually
                // flips.
                if (!this.m_Polarity.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.Polarity), this);
                    this.m_Polarity = value;
                    this.OnAfterPropertyChanged(nameof(this.Polarity), this);
                }
            }
        }

        /// <summary>
        /// パネル利用可能
        /// </summary>
        [DataMember]
        public bool PanelUse
        {
            get
            {
                return this.m_PanelUse;
            }

            set
            {
                if (!this.m_PanelUse.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.PanelUse), this);
                    this.m_PanelUse = value;
                    this.OnAfterPropertyChanged(nameof(this.PanelUse), this);
                }
            }
        }

        /// <summary>
        /// 作成パッドパターン情報・裏面表示情報
        /// </summary>
        [DataMember]
        public HeelprintData HeelPrint
        {
            get
            {
                return this.m_HeelPrint;
            }

            set
            {
                if (this.m_HeelPrint == null || !this.m_HeelPrint.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.HeelPrint), this);
                    this.m_HeelPrint = value;
                    this.OnAfterPropertyChanged(nameof(this.HeelPrint), this);
                }
            }
        }

        /// <summary>
        /// ピン情報
        /// </summary>
        [DataMember]
        public ObservableCollection<ToeprintData> ToePrints
        {
            get
            {
                return this.m_ToePrints;
            }

            set
            {
                // The check compares the collection itself, not its items. Assigning a different
                // collection with the same contents still replaces it and notifies.
                if (this.m_ToePrints == null || !this.m_ToePrints.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.ToePrints), this);
                    this.m_ToePrints = value;
                    this.OnAfterPropertyChanged(nameof(this.ToePrints), this);
                }
            }
        }

        /// <summary>
        /// プロパティ情報
        /// </summary>
        [DataMember]
        public ObservableCollection<PropertyData> Property
        {
            get
            {
                return this.m_Property;
            }

            set
            {
                if (this.m_Property == null || !this.m_Property.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.Property), this);
                    this.m_Property = value;
                    this.OnAfterPropertyChanged(nameof(this.Property), this);
                }
            }
        }

        /// <summary>
        /// クローンを作る.
        /// </summary>
        /// <returns>クローン</returns>
        public virtual FootprintData Clone()
        {
            // MemberwiseClone is shallow. The clone shares the same child objects and the same
            // ToePrints and Property collections, so adding a pin to one adds it to both.
            return (FootprintData)this.MemberwiseClone();
        }

        /// <summary>
        /// データのセット
        /// </summary>
        /// <param name="data">セットするデータ</param>
        public void SetDatas(ParsecData data)
        {
            // A null property list is reported as a single error against the node, with an empty
            // context name, and nothing on this object changes.
            if (data.Propertys != null)
            {
                foreach (ParsecData prop in data.Propertys)
                {
                    string propName = prop.GetTypeName();

                    // A sub-node whose type name equals the parent's own type name is skipped
                    // without any error.
                    if (!String.Equals(propName, data.GetTypeName()))
                    {
                        if (String.Equals(propName, "LastEdtUser"))
                        {
                            // Each keyword entry is parsed with the StringData command. If the
                            // result is not a StringData, the entry is reported as an error under
                            // the parent's type name and the target field keeps its old value.
                            var stringData = ParsecData.Commands[StringData.Key].Excecute(prop, string.Empty) as StringData;
                            if (stringData != null)
                            {
                                // The keyword-to-field pairings are kept as written. LastEdtUser
                                // goes to UserVersion, CreatedUser to CreateUser, CreatedBy to
                                // LastEditUser, CreatedTime to CreateTime and LastEdtTime to
                                // LastEditTime.
                                this.UserVersion = stringData.Data;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                            }
                        }
                        else if (String.Equals(propName, "CreatedUser"))
                        {
                            var stringData = ParsecData.Commands[StringData.Key].Excecute(prop, string.Empty) as StringData;
                            if (stringData != null)
                            {
                                this.CreateUser = stringData.Data;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                            }
                        }
                        else if (String.Equals(propName, "CreatedBy"))
                        {
                            var stringData = ParsecData.Commands[StringData.Key].Excecute(prop, string.Empty) as StringData;
                            if (stringData != null)
                            {
                                this.LastEditUser = stringData.Data;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                            }
                        }
                        else if (String.Equals(propName, "CreatedTime"))
                        {
                            var stringData = ParsecData.Commands[StringData.Key].Excecute(prop, string.Empty) as StringData;
                            if (stringData != null)
                            {
                                this.CreateTime = stringData.Data;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                            }
                        }
                        else if (String.Equals(propName, "LastEdtTime"))
                        {
                            var stringData = ParsecData.Commands[StringData.Key].Excecute(prop, string.Empty) as StringData;
                            if (stringData != null)
                            {
                                this.LastEditTime = stringData.Data;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                            }
                        }
                        else if (String.Equals(propName, "PanelUse"))
                        {
                            // The two flag keywords use the BooleanData command instead. They go
                            // through the property setters, so they raise change notifications
                            // only when the value changes.
                            var booleanData = ParsecData.Commands[BooleanData.Key].Excecute(prop, string.Empty) as BooleanData;
                            if (booleanData != null)
                            {
                                this.PanelUse = booleanData.Value;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                            }
                        }
                        else if (String.Equals(propName, "Polarity"))
                        {
                            var booleanData = ParsecData.Commands[BooleanData.Key].Excecute(prop, string.Empty) as BooleanData;
                            if (booleanData != null)
                            {
                                this.Polarity = booleanData.Value;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                            }
                        }
                        else if (data.Propertys.IndexOf(prop) == 1)
                        {
                            this.Name = prop.Data;
                        }
                        else
                        {
                            // Any other entry is converted into zero or more data objects, and
                            // each is sorted by its runtime type. The if/else chain stops at the
                            // first type that matches.
                            foreach (var resultData in prop.ToConvertData(data.GetTypeName()))
                            {
                                if (resultData is DimensionParametersData)
                                {
                                    // Single-valued children such as dimension parameters, area,
                                    // grid, min rect, mount info and heelprint are replaced, so a
                                    // later entry of the same kind overrides an earlier one.
                                    this.DimensionParameters = resultData as DimensionParametersData;
                                }
                                else if (resultData is BoxData)
                                {
                                    this.FigureArea = resultData as BoxData;
                                }
                                else if (resultData is GridInfoData)
                                {
                                    this.GridInfo = resultData as GridInfoData;
                                }
                                else if (resultData is MinRectData)
                                {
                                    this.MinRect = resultData as MinRectData;
                                }
                                else if (resultData is MountInformationData)
                                {
                                    this.MountInfomation = resultData as MountInformationData;
                                }
                                else if (resultData is HeelprintData)
                                {
                                    this.HeelPrint = resultData as HeelprintData;
                                }
                                else if (resultData is ToeprintData)
                                {
                                    // Pins and properties are appended. Calling SetDatas twice on
                                    // the same object therefore adds to these collections rather
                                    // than replacing them.
                                    this.ToePrints.Add(resultData as ToeprintData);
                                }
                                else if (resultData is PropertyData)
                                {
                                    this.Property.Add(resultData as PropertyData);
                                }
                                else
                                {
                                    // A converted object of any other type is reported as an
                                    // error, and the remaining results of the same entry are still
                                    // processed.
                                    CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, String.Empty);
            }
        }

        /// <summary>
        /// オブジェクトに変換する.
        /// </summary>
        /// <returns>Objectクラス</returns>
        public override List<AbstractData> ToObjects()
        {
            // The heelprint's objects come first, then each pin's objects. Everything goes into
            // the new footprint's inner objects in that order.
            var returnData = new FootPrint();
            foreach (var resultData in this.HeelPrint.ToObjects())
            {
                // Via stacks are rebuilt as pad stacks from their shared fields: net, pin number,
                // position, angle, mirror, teardrop flag, swap ID and description. Their inner
                // objects are copied over one by one. All other objects are added unchanged.
                if (resultData.ItemType.Equals(PCBItemType.ViaStack))
                {
                    var padstack = new PadStack(resultData.SharedNetName, resultData.SharedPinNo, resultData.SharedPointX, resultData.SharedPointY, resultData.SharedAngle, resultData.SharedMirror, resultData.SharedRefusingTearDrop, resultData.SharedPadSwapID, resultData.SharedDescription);
                    foreach (var obj in resultData.SharedInnerObjects.Objects)
                    {
                        padstack.SharedInnerObjects.Add(obj);
                    }

                    returnData.SharedInnerObjects.Add(padstack);
                }
                else
                {
                    returnData.SharedInnerObjects.Add(resultData);
                }
            }

            foreach (var toePrint in this.ToePrints)
            {
                // Each pin's conversion runs inside a failure-message section tied to its pin
                // number. The using block ends that section when the pin's objects have been
                // added, even if ToObjects throws.
                using (FailedMessageList.Instance.CreateSection_CurrentPadNo(toePrint.PinNumber))
                {
                    returnData.SharedInnerObjects.AddRange(toePrint.ToObjects());
                }
            }

            // The assembly area is created before the null net names are cleared, unique pin
            // numbers are set and the reference is placed. GetArea below is read after this call,
            // so it reflects whatever the call added.
            returnData.CreateAssemblyAreaIfNeeded();

            // Workaround
            foreach (var pad in returnData.SharedInnerObjects.PadStacks.Where(x => x.SharedNetName == null))
            {
                pad.SharedNetName = string.Empty;
            }

            FootprintHelper.SetUniquePinNo(returnData);

            // Generate the reference attribute of the footprint
            if (returnData.SharedInnerObjects.Count() > 0)
            {
                // The default reference text is used when EnvDatas.IsGetReference is off. When it
                // is on, the trailing digits of Name are used instead, and this can be empty.
                string referenceText = "xx";
                if (EnvDatas.IsGetReference)
                {
                    referenceText = this.nameToReference.Match(this.Name).Value;
                }
                var area = returnData.GetArea();
                // The text is centred horizontally on the area and placed at Y plus Height. For
                // example, Left 0, Right 100, Y -20 and Height 40 give cx 50 and cy 20. The
                // division is integer, so an odd width such as 0 to 101 gives 50.
                var cx = (area.Left + area.Right) / 2;
                var cy = area.Y + area.Height;
                // The reference is both declared on the footprint, with the value and flag passed
                // here, and added as a visible text object. The two share the same text.
                returnData.SetSymbolHasAttribute(DefinitionedAttribute.Reference, referenceText, true);
                returnData.SharedInnerObjects.Add(
                    _createAttributeText(
                        DefinitionedAttribute.Reference.ToString(), referenceText, cx, cy));
            }

            // The main footprint is always the first element of the result. The bottom-side
            // variant, if one is made, follows it.
            var result = new List<AbstractData>() { returnData };

            bool IsConsiderBSide = false;
            var bPadStacks = new Dictionary<string, HashSet<AbstractPad>>(); 
            // Loops over a copy of the pad stacks, so it is not affected if the inner-object
            // collection changes while it runs.
            foreach (var stack in returnData.SharedInnerObjects.PadStacks.ToArray())
            {
                if (stack.SharedInnerObjects != null)
                {
                    FootprintHelper.MargeLayerPads(returnData, stack);

                    // Only stacks without a drill are split by side. A stack with a drill keeps
                    // all its layers in one footprint.
                    if (stack.SharedDrill == null)
                    {
                        var topPads = new HashSet<AbstractPad>();
                        var bottomPads = new HashSet<AbstractPad>();
                        foreach (var pad in stack.SharedInnerObjects.Pads)
                        {
                            // Layer 1 is treated as the top. Every pad on any other layer counts
                            // as bottom.
                            if (pad.Layer == 1)
                            {
                                topPads.Add(pad);
                            }
                            else
                            {
                                bottomPads.Add(pad);
                            }
                        }

                        // A stack is split only when it has pads on both sides. It then keeps just
                        // its top pads, and its bottom pads are stored by pin number. If two
                        // stacks share a pin number, the later one's set wins.
                        if (topPads.Count > 0 && bottomPads.Count > 0)
                        {
                            IsConsiderBSide = true;

                            stack.SharedInnerObjects.RemoveRange(
                                bottomPads.ToArray());

                            bPadStacks[stack.SharedPinNo] = bottomPads;
                        }
                    }
                }
            }

            // The main footprint is named after this data. Its path is looked up from the shared
            // path list, and its grid pitch is stored in the shared grid-pitch table under the
            // same name.
            returnData.Name = this.Name;
            returnData.Path = FootprintPathList.Instance[this.Name];
            GridPitchList.Instance[returnData.Name] = this.GridInfo.GetGridPitch();

            if (IsConsiderBSide)
            {
                // SMD pads defined on both top and bottom without a drill: build a variant footprint with the bottom pads on the top layer
                var variantFootprint = returnData.Clone(true) as FootPrint;
                var changed = false;
                foreach (var pad in variantFootprint.SharedInnerObjects.Objects)
                {
                    // Only pad-stack objects whose pin number was recorded during the split are
                    // rewritten. Their contents are replaced by the saved bottom pads.
                    if (pad.ItemType == PCBItemType.PadStack
                        && bPadStacks.ContainsKey(pad.SharedPinNo))
                    {
                        // The hash is taken before and after the first rewrite only. Once any
                        // stack's hash has changed, later stacks are rewritten without the
                        // comparison, because changed can no longer go back to false.
                        string hashSubstance
                            = changed ? string.Empty : pad.CreateHash().Name;
                        pad.SharedInnerObjects.Clear();
                        foreach (var bPad in bPadStacks[pad.SharedPinNo])
                        {
                            // The same pad instances that were removed from the main footprint are
                            // moved to layer 1 and attached to the variant. They are changed in
                            // place, not copied.
                            bPad.SharedLayer = 1;
                            pad.SharedInnerObjects.Add(bPad);
                        }

                        if (!changed
                            && hashSubstance != pad.CreateHash().Name)
                        {
                            changed = true;
                        }
                    }
                }

                // The variant is kept only if a rewrite changed a stack's hash. If nothing
                // changed, the variant is dropped and only the main footprint is returned.
                if (changed)
                {
                    result.Add(variantFootprint);
                    // The variant's name is the original name plus the configured suffix. Its path
                    // is created or fetched through the path list, and it gets the same grid pitch
                    // as the main footprint.
                    variantFootprint.Name = this.Name + EnvDatas.BPadsFootPrintFormat;
                    variantFootprint.Path
                        = FootprintPathList.Instance.GetFootprintPathWithAdd(
                            variantFootprint.Name);
                    GridPitchList.Instance[variantFootprint.Name] = this.GridInfo.GetGridPitch();

                    // A bottom-side SMD footprint failure entry is recorded whenever a variant is
                    // produced, so the conversion report shows that a second footprint was made.
                    FailedMessageList.Instance.SetFailedConvert(
                        FailedMessageList.FailedType.BSideSMDFootprint, null);
                }
            }

            return result;
        }


        /// <summary>
        /// Builds a text object from the environment's current settings for attribute text: width,
        /// height, line thickness, pitch, alignment and font. The given value and position are
        /// used, and the object is placed on the layer named by AddObjectManager.
        /// </summary>
        private AttributeText _createAttributeText(string name, string value, long x, long y)
        {
            var textData = EnvDatas.PCBEnviroment.GetModeSetting(PCBItemType.AttributeText);
            var width = textData.SharedWidth;              // 文字幅
            var height = textData.SharedHeight;             // 文字高さ
            var thickness = textData.SharedTextThickness; // 文字線幅

            var pitch = textData.SharedPitch;
            var align = textData.SharedAlign;
            var font = textData.SharedFont;

            // The text is raised by its own height above the given y. For example, cy 20 with a
            // text height of 15 puts it at 35. The other literal arguments are passed as they
            // stand.
            var attr = new AttributeText(name, value, font, true, x, y + height, width, height, 0, thickness, false, false, false, TextType.Outline, pitch, align, 1, AddObjectManager.LayerName);


            return attr;
        }
    }
}
