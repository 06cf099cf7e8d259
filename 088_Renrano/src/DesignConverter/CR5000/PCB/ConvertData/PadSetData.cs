/*
 * Holds one parsed pad set: a footprint layer reference, four pad references (connect, no-connect,
 * thermal, clearance) and a status string. It turns that set into converted drawing objects.
 * SetDatas fills the properties from a ParsecData tree by sending each child's type name to a
 * matching entry in ParsecData.Commands, and it reports unknown or failed entries through
 * CommandCheck. ToObjects builds one PadStack on the footprint layer from the shapes registered in
 * PadList. The Get…Pad methods instead return shapes for a layer number the caller supplies, and
 * GetLayerNoList produces such numbers. Every conversion method works on the shared singletons
 * PadList, CutoutList, FailedMessageList and EnvDatas, and records problems in FailedMessageList
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.DesignConverter.Utility;
using Renrano.Data.PCB;
using Renrano.Core;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// Serialized as a data contract, so the property names marked DataMember are part of the
    /// serialized form, and renaming one changes that form.
    /// </summary>
    [DataContract(Name = "PadSetData", Namespace = "http://schema.example/2011/qconv")]
    public class PadSetData : AbstractParsecData
    {
        //********************************** 以下、DataMemberに入れたいDataのリストを置く ***************************//
        private FootLayerRefData _footprintLayerRef;
        /// <summary>
        /// The layer that ToObjects, the Get…Pad methods and GetLayerNoList resolve through
        /// ToLayer. Those methods call it without a null check, so it must be non-null when they
        /// run; the constructor guarantees this, but the setter accepts null.
        /// </summary>
        [DataMember]
        public FootLayerRefData FootprintLayerRef
        {
            get { return _footprintLayerRef; }
            set
            {
                // Before/After notifications fire only when the stored value does not Equals the
                // new one. While the field is null, any assignment fires both, including assigning
                // null again. Every property below follows this same pattern.
                if (_footprintLayerRef == null || !_footprintLayerRef.Equals(value))
                {
                    OnBeforePropertyChanged("FootprintLayerRef", this);
                    _footprintLayerRef = value;
                    OnAfterPropertyChanged("FootprintLayerRef", this);
                }
            }
        }

        private PadData _connectPad;
        /// <summary>
        /// Its Name is the key that ToObjects and GetConnectPad look up in PadList and then
        /// CutoutList.
        /// </summary>
        [DataMember]
        public PadData ConnectPad
        {
            get { return _connectPad; }
            set
            {
                if (_connectPad == null || !_connectPad.Equals(value))
                {
                    OnBeforePropertyChanged("ConnectPad", this);
                    _connectPad = value;
                    OnAfterPropertyChanged("ConnectPad", this);
                }
            }
        }

        private PadData _noConnectPad;
        /// <summary>
        /// Its Name is looked up by ToObjects and GetNoConnectPad in the same way as ConnectPad.
        /// </summary>
        [DataMember]
        public PadData NoConnectPad
        {
            get { return _noConnectPad; }
            set
            {
                if (_noConnectPad == null || !_noConnectPad.Equals(value))
                {
                    OnBeforePropertyChanged("NoConnectPad", this);
                    _noConnectPad = value;
                    OnAfterPropertyChanged("NoConnectPad", this);
                }
            }
        }

        private PadData _thermalPad;
        /// <summary>
        /// Used only by GetThermalPad, which consults CutoutList alone; ToObjects ignores this pad.
        /// </summary>
        [DataMember]
        public PadData ThermalPad
        {
            get { return _thermalPad; }
            set
            {
                if (_thermalPad == null || !_thermalPad.Equals(value))
                {
                    OnBeforePropertyChanged("ThermalPad", this);
                    _thermalPad = value;
                    OnAfterPropertyChanged("ThermalPad", this);
                }
            }
        }

        private PadData _clearancePad;
        /// <summary>
        /// Used only by GetClearancePad, which consults CutoutList alone; ToObjects ignores this
        /// pad.
        /// </summary>
        [DataMember]
        public PadData ClearancePad
        {
            get { return _clearancePad; }
            set
            {
                if (_clearancePad == null || !_clearancePad.Equals(value))
                {
                    OnBeforePropertyChanged("ClearancePad", this);
                    _clearancePad = value;
                    OnAfterPropertyChanged("ClearancePad", this);
                }
            }
        }

        private string _padStatus;
        /// <summary>
        /// Neither the constructor nor SetDatas assigns this, so it stays null until set from
        /// outside, and its first assignment always raises notifications.
        /// </summary>
        [DataMember]
        public string PadStatus
        {
            get { return _padStatus; }
            set
            {
                if (_padStatus == null || !_padStatus.Equals(value))
                {
                    OnBeforePropertyChanged("PadStatus", this);
                    _padStatus = value;
                    OnAfterPropertyChanged("PadStatus", this);
                }
            }
        }
        //********************************** 以上、DataMemberに入れたいDataのリストを置く ***************************//

        public PadSetData()
        {
            // Fields are written directly rather than through the setters, so only the After
            // notification fires, in the order clearance, thermal, no-connect, connect, footprint
            // layer. PadStatus is left null.
            _clearancePad = new PadData();
            OnAfterPropertyChanged("ClearancePad", this);

            _thermalPad = new PadData();
            OnAfterPropertyChanged("ThermalPad", this);

            _noConnectPad = new PadData();
            OnAfterPropertyChanged("NoConnectPad", this);

            _connectPad = new PadData();
            OnAfterPropertyChanged("ConnectPad", this);

            _footprintLayerRef = new FootLayerRefData();
            OnAfterPropertyChanged("FootprintLayerRef", this);
        }
        /// <summary>
        /// クローンの作成（シャローコピー）
        /// </summary>
        /// <returns>クローン</returns>
        public virtual PadSetData Clone()
        {
            // Shallow copy: the clone shares the same FootLayerRefData and PadData instances, so
            // changing a pad's contents through one object shows in the other. Only replacing a
            // property on the clone is independent.
            return (PadSetData)this.MemberwiseClone();
        }

        /// <summary>
        /// パーズで読み込んだデータをセットする。
        /// </summary>
        /// <param name="data">パーズデータ</param>
        public void SetDatas(ParsecData data)
        {
            // A node without a property list is reported as a whole, with an empty context string,
            // and no property changes.
            if (data.Propertys != null)
            {
                foreach (ParsecData prop in data.Propertys)
                {
                    // Each child's type name chooses the branch. A child carrying the parent's own
                    // type name is skipped rather than reported.
                    string key = prop.GetTypeName();

                    if (key == data.GetTypeName())
                    {
                        continue;
                    }

                    // The command is indexed here without a ContainsKey check, so
                    // ParameterName.FOOTPRINTLAYER must be registered in ParsecData.Commands. The
                    // result replaces FootprintLayerRef only if it is a FootLayerRefData.
                    if (String.Equals(key, ParameterName.FOOTPRINTLAYER))
                    {
                        //生成
                        FootLayerRefData porp = ParsecData.Commands[key].Excecute(prop, data.GetTypeName()) as FootLayerRefData;

                        //フットプリント反転レイヤがあったら入れる
                        if (porp != null)
                        {
                            FootprintLayerRef = porp;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                        }
                    }
                    else if (String.Equals(key, ParameterName.CONNECTPAD))
                    {
                        // Children are tried in order, and the first one whose command yields a
                        // PadData becomes ConnectPad and ends the loop. Each earlier child that is
                        // unregistered or yields another type reports the wrapping entry, not the
                        // child. For example, children [unknown, pad] give one error and
                        // ConnectPad set from the second. If none succeed, the previous value (at
                        // first the constructor's empty PadData) stays. The entry must have a
                        // non-null property list.
                        foreach (ParsecData childprop in prop.Propertys)
                        {
                            string childkey = childprop.GetTypeName();

                            if (childkey == key)
                            {
                                continue;
                            }

                            if (ParsecData.Commands.ContainsKey(childkey))
                            {
                                //生成
                                PadData porp = ParsecData.Commands[childkey].Excecute(childprop, data.GetTypeName()) as PadData;

                                //パッドがあったら入れる
                                if (porp != null)
                                {
                                    ConnectPad = porp;
                                    break;
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                                }
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                            }
                        }
                    }
                    else if (String.Equals(key, ParameterName.NOCONNECTPAD))
                    {
                        // Same first-match rule as the connect branch, except the command receives
                        // the pad kind name (key) as its context rather than the parent set's type
                        // name.
                        foreach (ParsecData childprop in prop.Propertys)
                        {
                            string childkey = childprop.GetTypeName();

                            if (childkey == key)
                            {
                                continue;
                            }

                            if (ParsecData.Commands.ContainsKey(childkey))
                            {
                                //生成
                                PadData porp = ParsecData.Commands[childkey].Excecute(childprop, key) as PadData;

                                //パッドがあったら入れる
                                if (porp != null)
                                {
                                    NoConnectPad = porp;
                                    break;
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                                }
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                            }
                        }
                    }
                    else if (String.Equals(key, ParameterName.THERMALPAD))
                    {
                        // First child yielding a PadData becomes ThermalPad; failures report the
                        // wrapping entry, as in the other pad branches.
                        foreach (ParsecData childprop in prop.Propertys)
                        {
                            string childkey = childprop.GetTypeName();

                            if (childkey == key)
                            {
                                continue;
                            }

                            if (ParsecData.Commands.ContainsKey(childkey))
                            {
                                //生成
                                PadData porp = ParsecData.Commands[childkey].Excecute(childprop, key) as PadData;

                                //パッドがあったら入れる
                                if (porp != null)
                                {
                                    ThermalPad = porp;
                                    break;
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                                }
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                            }
                        }

                    }
                    else if (String.Equals(key, ParameterName.CLEARANCEPAD))
                    {
                        // First child yielding a PadData becomes ClearancePad; failures report the
                        // wrapping entry.
                        foreach (ParsecData childprop in prop.Propertys)
                        {
                            string childkey = childprop.GetTypeName();

                            if (childkey == key)
                            {
                                continue;
                            }

                            if (ParsecData.Commands.ContainsKey(childkey))
                            {
                                //生成
                                PadData porp = ParsecData.Commands[childkey].Excecute(childprop, key) as PadData;

                                //パッドがあったら入れる
                                if (porp != null)
                                {
                                    ClearancePad = porp;
                                    break;
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                                }
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                            }
                        }

                    }
                    else
                    {
                        // Any child type name not matched above is reported under the parent's
                        // type name.
                        CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                    }

                }
            }
            else
            {
                // Reported with an empty context because there is no parent type to name.
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// 図形に変換する。
        /// </summary>
        /// <returns></returns>
        public override List<AbstractData> ToObjects()
        {
            //フットプリントの反転レイヤの取得
            AbstractLayer layer = FootprintLayerRef.ToLayer();

            // The footprint layer name is used only in failure messages below.
            string name = FootprintLayerRef.GetName();

            //まとめたパッドスタックのデータを作る。<- パッドスタックNameはなし

            PadStack padstack = new PadStack();
            CopperConnectSetting setting = padstack.CopperConnectSetting;

            //4CADに取り込むパッドのデータをまとめたもの
            List<AbstractData> dataList = new List<AbstractData>();

            //4CADの反転レイヤが取れないとき→エラー
            if (layer == null)
            {
                // An unresolvable layer yields an empty list with no failure recorded, and the
                // PadStack built above is discarded.
                return new List<AbstractData>();
            }
            //ここから下は４ＣＡＤの反転レイヤがあるとき

            //ここから下はクーロン用のプロパティ-------------

            //４ＣＡＤのレイヤ番号がわかればわかるところまで取ってくる
            int layerno = EnvDatas.GetLayerNo(layer);

            // A layer number of 0 means EnvDatas found no number for the layer. This records
            // OtherPad with the footprint layer name and returns an empty list.
            if (layerno == 0)
            {
                FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.OtherPad, new string[] { name });
                return new List<AbstractData>();
            }

            // The physical layer's name feeds only the SplitPadLand message text and falls back to
            // an empty string when there is no physical layer.
            AbstractPhysicalLayer player = EnvDatas.PCBEnviroment.LayerSetting.GetPhysicalLayer(layerno);
            //ビアは計算不明なので、ここはnullになりそう
            string pLayerName = player == null ? string.Empty : player.SharedName;

            //ここから上はクーロン用のプロパティ-------------


            //*************これから下が本題。実際にパッドのデータを入れてあげる**************************





            //ノンコネクトパッド
            if (NoConnectPad != null)
            {
                //ノンコネクトパッドがパッド（かつ口抜けでもある）の名前の時
                if (PadList.Instance.ContainsKey(NoConnectPad.Name))
                {
                    // The connect section below calls RemovePad with the same layer number and
                    // type after the no-connect shapes are already attached, so both sections act
                    // on one PadStack.
                    padstack.RemovePad(layerno, layer.SharedName);

                    // The HashSet holds the instances registered in PadList, so the layer stamping
                    // below changes the shared objects themselves. A later call on another layer
                    // overwrites it. A name found only in CutoutList adds nothing and records
                    // BadPosiThermal.
                    HashSet<AbstractData> objects = PadList.Instance[NoConnectPad.Name];
                    foreach (AbstractData abst in objects)
                    {
                        // Layer number and type are stamped before the type test, so cutout shapes
                        // are stamped too even though they are then skipped.
                        abst.SharedLayer = layerno;
                        abst.SharedLayerType = layer.SharedName;

                        //パッドだった場合
                        if (abst is AbstractPad)
                        {
                            // Pad shapes become children of the PadStack. Non-pad, non-cutout
                            // shapes are returned as separate entries beside it.
                            abst.ParentData = padstack;
                            padstack.SharedInnerObjects.Add(abst);
                        }
                        else if (abst.ItemType == Type.PCBItemType.Cutout)
                        {
                            // ドーナツパッド
                            FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.DonutPad, null, null);
                            // Cutouts inside a pad definition record DonutPad and are left out of
                            // both the stack and the list.
                            continue;
                        }
                        else
                        {
                            dataList.Add(abst);
                        }
                    }

                    //1つではないので、本来は踏み合わせのとき
                    if (objects.Count > 1)
                    {
                        // The count includes skipped cutouts. The location text joins the physical
                        // layer name and the view name, for example "L1" and "Top" give "L1層 Top".
                        FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.SplitPadLand, null, null, name, pLayerName + "層 " + layer.ViewName);
                    }
                }
                else if (CutoutList.Instance.ContainsKey(NoConnectPad.Name))
                {
                    //サーマルが口抜けがある(本来はササイドはないはず)
                    FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.BadPosiThermal, null, null);
                }
            }

            //コネクトパッド
            if (ConnectPad != null)
            {
                //コネクトパッドがパッド（かつ口抜けでもある）の名前の時
                if (PadList.Instance.ContainsKey(ConnectPad.Name))
                {
                    // Same handling as the no-connect section, for the connect pad name.
                    padstack.RemovePad(layerno, layer.SharedName);

                    // Shared PadList instances again, so these shapes end up stamped with this
                    // footprint's layer as well.
                    HashSet<AbstractData> objects = PadList.Instance[ConnectPad.Name];
                    foreach (AbstractData abst in objects)
                    {
                        abst.SharedLayer = layerno;
                        abst.SharedLayerType = layer.SharedName;

                        //パッドだった場合
                        if (abst is AbstractPad)
                        {
                            // Connect pad shapes join the same PadStack as any no-connect shapes
                            // added above.
                            abst.ParentData = padstack;
                            padstack.SharedInnerObjects.Add(abst);
                        }
                        else if (abst.ItemType == Type.PCBItemType.Cutout)
                        {
                            // ドーナツパッド
                            FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.DonutPad, null, null);
                            // Cutout shapes are reported as DonutPad and excluded, as in the
                            // no-connect section.
                            continue;
                        }
                        else
                        {
                            dataList.Add(abst);
                        }
                    }

                    //1つではないので、本来は踏み合わせのとき
                    if (objects.Count > 1)
                    {
                        // Reported for the connect pad the same way as for the no-connect pad; the
                        // two sections can each add a message.
                        FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.SplitPadLand, null, null, name, pLayerName + "層 " + layer.ViewName);
                    }
                }
                else if (CutoutList.Instance.ContainsKey(ConnectPad.Name))
                {
                    //サーマルが口抜けがある(本来はササイドはないはず)
                    FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.BadPosiThermal, null, null);
                }
            }

            // The stack always has an empty net name and is always appended last, even when
            // neither pad name was in PadList. In that case the result is just one PadStack with
            // no pad children.
            padstack.NetName = string.Empty;
            dataList.Add(padstack);

            return dataList;
        }
        /// <summary>
        /// 図形に変換する。コネクトパッドではレイヤを指定する。（E050v01の処理）
        /// </summary>
        /// <returns></returns>
        public List<AbstractData> GetConnectPad(int layerNo)
        {
            //フットプリントの反転レイヤの取得
            AbstractLayer layer = FootprintLayerRef.ToLayer();

            // Unlike ToObjects, failure here returns null rather than an empty list, so callers
            // must check for null.
            if (layer == null)
            {
                return null;
            }

            string name = FootprintLayerRef.GetName();

            // layerNo comes from the caller, for example from GetLayerNoList; 0 is treated as an
            // unknown layer and reported as OtherPad.
            if (layerNo == 0)
            {
                FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.OtherPad, new string[] { name });
                return null;
            }

            // ConnectPad is dereferenced without a null check, so it must be set; the constructor
            // provides an empty PadData.
            if (PadList.Instance.ContainsKey(ConnectPad.Name))
            {
                List<AbstractData> dataList = new List<AbstractData>();

                HashSet<AbstractData> objects = PadList.Instance[ConnectPad.Name];
                // No PadStack is built here: non-cutout shapes are stamped with the caller's
                // layerNo and returned directly. Cutouts record DonutPad and are neither stamped
                // nor returned.
                foreach (AbstractData abst in objects)
                {
                    if (abst.ItemType == Type.PCBItemType.Cutout)
                    {
                        // ドーナツパッド
                        FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.DonutPad, null, null);
                    }
                    else
                    {
                        abst.SharedLayer = layerNo;
                        abst.SharedLayerType = layer.SharedName;
                        dataList.Add(abst);
                    }
                }

                //1つではないので、本来は踏み合わせのとき
                if (objects.Count > 1)
                {
                    // The physical layer is looked up only when the split message needs its name.
                    AbstractPhysicalLayer player = EnvDatas.PCBEnviroment.LayerSetting.GetPhysicalLayer(layerNo);
                    string pLayerName = player == null ? string.Empty : player.SharedName;
                    FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.SplitPadLand, null, null, name, pLayerName + "層 " + layer.ViewName);
                }

                // This can be an empty list when every registered shape is a cutout, which differs
                // from the null returned when the name is not in PadList.
                return dataList;
            }
            else if (CutoutList.Instance.ContainsKey(ConnectPad.Name))
            {
                //サーマルが口抜けがある(本来はササイドはないはず)
                FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.BadPosiThermal, null, null);
            }

            // Reached when the name is in neither list or only in CutoutList; the latter also
            // records BadPosiThermal.
            return null;
        }

        /// <summary>
        /// 図形に変換する。ノンコネクトパッドではレイヤを指定する。（E050v01の処理）
        /// </summary>
        /// <returns></returns>
        public List<AbstractData> GetNoConnectPad(int layerNo)
        {
            //フットプリントの反転レイヤの取得
            AbstractLayer layer = FootprintLayerRef.ToLayer();

            if (layer == null)
            {
                // Null on an unresolvable layer, the same contract as GetConnectPad.
                return null;
            }

            string name = FootprintLayerRef.GetName();

            if (layerNo == 0)
            {
                FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.OtherPad, new string[] { name });
                // Layer number 0 records OtherPad and returns null, as in GetConnectPad.
                return null;
            }

            // NoConnectPad must be non-null. Lookup order matches GetConnectPad: PadList first,
            // then CutoutList.
            if (PadList.Instance.ContainsKey(NoConnectPad.Name))
            {
                List<AbstractData> dataList = new List<AbstractData>();

                HashSet<AbstractData> objects = PadList.Instance[NoConnectPad.Name];
                // Cutouts are reported and dropped; every other shape is stamped with the caller's
                // layer and returned.
                foreach (AbstractData abst in objects)
                {
                    if (abst.ItemType == Type.PCBItemType.Cutout)
                    {
                        // ドーナツパッド
                        FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.DonutPad, null, null);
                    }
                    else
                    {
                        abst.SharedLayer = layerNo;
                        abst.SharedLayerType = layer.SharedName;
                        dataList.Add(abst);
                    }
                }

                //1つではないので、本来は踏み合わせのとき
                if (objects.Count > 1)
                {
                    // The physical layer name only labels the SplitPadLand message.
                    AbstractPhysicalLayer player = EnvDatas.PCBEnviroment.LayerSetting.GetPhysicalLayer(layerNo);
                    string pLayerName = player == null ? string.Empty : player.SharedName;
                    FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.SplitPadLand, null, null, name, pLayerName + "層 " + layer.ViewName);
                }

                // May be empty if all registered shapes were cutouts.
                return dataList;
            }
            else if (CutoutList.Instance.ContainsKey(NoConnectPad.Name))
            {
                //サーマルが口抜けがある(本来はササイドはないはず)
                FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.BadPosiThermal, null, null);
            }

            // Null when the name is absent from PadList, whether or not CutoutList had it.
            return null;
        }
        /// <summary>
        /// 図形に変換する。サーマルパッドではレイヤを指定する。（E050v01の処理）
        /// </summary>
        /// <returns></returns>
        public List<AbstractData> GetThermalPad(int layerNo)
        {
            //フットプリントの反転レイヤの取得
            AbstractLayer layer = FootprintLayerRef.ToLayer();

            if (layer == null)
            {
                // Null on an unresolvable layer; there is no check of layerNo here, so 0 is
                // stamped as given.
                return null;
            }

            // Only CutoutList is consulted; a thermal name registered in PadList alone yields
            // null.
            if (!CutoutList.Instance.ContainsKey(ThermalPad.Name))
            {
                return null;
            }

            // NegaPad2Cutout is recorded on every successful call, before the shapes are returned.
            FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.NegaPad2Cutout, null);

            List<AbstractData> dataList = new List<AbstractData>();
            // The returned list is new, but it holds the same shared CutoutList instances. All of
            // them, with no type filtering, are stamped with layerNo and the footprint layer type.
            List<AbstractData> objects = CutoutList.Instance[ThermalPad.Name];
            foreach (AbstractData abst in objects)
            {
                abst.SharedLayer = layerNo;
                abst.SharedLayerType = layer.SharedName;
            }
            dataList.AddRange(objects);

            return dataList;
        }
        /// <summary>
        /// 図形に変換する。クリアランスパッドではレイヤを指定する。（E050v01の処理）
        /// </summary>
        /// <returns></returns>
        public List<AbstractData> GetClearancePad(int layerNo)
        {
            //フットプリントの反転レイヤの取得
            AbstractLayer layer = FootprintLayerRef.ToLayer();

            if (layer == null)
            {
                // Null on an unresolvable layer, matching GetThermalPad.
                return null;
            }

            // As with the thermal pad, only CutoutList is checked for the clearance name.
            if (!CutoutList.Instance.ContainsKey(ClearancePad.Name))
            {
                return null;
            }

            // Recorded on each call that finds clearance shapes.
            FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.NegaPad2Cutout, null);

            List<AbstractData> dataList = new List<AbstractData>();
            // Shared CutoutList instances are stamped in place, so the last caller's layerNo wins
            // on them.
            List<AbstractData> objects = CutoutList.Instance[ClearancePad.Name];
            foreach (AbstractData abst in objects)
            {
                abst.SharedLayer = layerNo;
                abst.SharedLayerType = layer.SharedName;
            }
            dataList.AddRange(objects);

            return dataList;
        }

        /// <summary>
        /// どのレイヤあるパッドの図形化ように、各レイヤの番号のリストを返す（E050v01の処理）
        /// </summary>
        /// <param name="layers"></param>
        /// <returns>各レイヤの番号のリストを返す</returns>
        public List<int> GetLayerNoList(Dictionary<long, string> layers)
        {
            //フットプリントの反転レイヤの取得
            AbstractLayer layer = FootprintLayerRef.ToLayer();

            List<int> datalist = new List<int>();

            // A null dictionary is treated as empty, so only the footprint layer's own entry can
            // be returned.
            if (layers == null)
            {
                layers = new Dictionary<long, string>();
            }
            // An unresolvable footprint layer returns an empty list and ignores the dictionary
            // entirely.
            if (layer!=null)
            {
                //4ＣＡＤのレイヤ番号がわかればわかるところまで取ってくる
                var layerno = EnvDatas.GetLayerNo(layer);

                switch (layerno)
                {
                    // Number 0 records OtherPad and returns at once, so no dictionary keys are
                    // added.
                    case 0:
                        string name = FootprintLayerRef.GetName();
                        FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.OtherPad, new string[] { name });
                        return datalist;
                    // -1 from EnvDatas is passed through unchanged.
                    case -1:
                        datalist.Add(-1);
                        break;
                    default:
                        // A layer whose type is GenericData.LAYERBACK is mapped to -1 whatever
                        // number it resolved to.
                        if (layer.SharedName == GenericData.LAYERBACK)
                        {
                            datalist.Add(-1);
                        }
                        else if (layerno == 255)
                        {
                            // 255 is replaced by the board's layer count; for example, with 6
                            // layers the list gets 6.
                            datalist.Add(EnvDatas.LayerList.PCBLayer.LayerCount);
                        }
                        else
                        {
                            datalist.Add(layerno);
                        }
                        break;
                }

                // Keys are added only when strictly between 1 and the layer count. With 6 layers
                // and keys {1, 2, 3, 6}, only 2 and 3 are added. A key equal to the footprint's
                // own number is added again, so duplicates are possible.
                foreach (long i in layers.Keys)
                {
                    if (i <= 1 || EnvDatas.LayerList.PCBLayer.LayerCount <= i)
                    {
                        continue;
                    }
                    datalist.Add((int)i);
                }
            }
            return datalist;
        }
    }
}
