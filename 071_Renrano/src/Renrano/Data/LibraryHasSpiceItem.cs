namespace Renrano.Data {
    using Renrano.Data.Spice;
    using Renrano.Utility.Extension;
    using System;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    ///このクラスが回路記号の属性を扱っています
    /// </summary>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="LibraryHasSpiceItem", Namespace="http://schemas.vendor.example/2011")]
    [ProtoBuf.ProtoContractAttribute()]
    public class LibraryHasSpiceItem : Entity{
        
        private System.Collections.Generic.Dictionary<string, LibraryHasSpiceAttribute> _ToAttributeDictionary;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private Renrano.Utility.Collection.RaiseEventList<LibraryHasSpiceAttribute> attributesField;
        
        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
        {
            if ((propertyName == "Attributes")
                        && (Attributes != null))
            {
                Attributes.AddValue -= new Renrano.Utility.Collection.RaiseEventList<LibraryHasSpiceAttribute>.CollectionEventDelegate(AttributesField_AddValue);
                Attributes.RemoveValue -= new Renrano.Utility.Collection.RaiseEventList<LibraryHasSpiceAttribute>.CollectionEventDelegate(AttributesField_RemoveValue);
            }
            base.OnBeforePropertyChanged(propertyName, sender);
        }
        
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            if ((propertyName == "Attributes") 
                        || (propertyName == "attributesField"))
            {
                Attributes.AddValue -= new Renrano.Utility.Collection.RaiseEventList<LibraryHasSpiceAttribute>.CollectionEventDelegate(AttributesField_AddValue);
                Attributes.RemoveValue -= new Renrano.Utility.Collection.RaiseEventList<LibraryHasSpiceAttribute>.CollectionEventDelegate(AttributesField_RemoveValue);
                Attributes.AddValue += new Renrano.Utility.Collection.RaiseEventList<LibraryHasSpiceAttribute>.CollectionEventDelegate(AttributesField_AddValue);
                Attributes.RemoveValue += new Renrano.Utility.Collection.RaiseEventList<LibraryHasSpiceAttribute>.CollectionEventDelegate(AttributesField_RemoveValue);
                _ToAttributeDictionary = null;
                foreach (var v in Attributes)
                {
                    v.SetParent(this);
                }
                var rp = this.GetParent<Library>();
                rp?.ClearCache();
            }
            base.OnAfterPropertyChanged(propertyName, sender);
        }
        
        private void AttributesField_AddValue(int index, LibraryHasSpiceAttribute Attribute)
        {
            Attribute.SetParent(this);
            var rp = this.GetParent<Library>();
            rp?.ClearCache();
        }
        
        private void AttributesField_RemoveValue(int index, LibraryHasSpiceAttribute Attribute)
        {
            var pair = Attribute.GetParent<LibraryHasSpiceItem>();
            if (pair != this)
                return;
            Attribute.SetParent(null);

            var rp = this.GetParent<Library>();
            if (rp != null)
                rp?.ClearCache();
        }

        public void ClearSpiceAttribute()
        {
            _ToAttributeDictionary = null;
            Attributes.Clear();
        }

        public LibraryHasSpiceAttribute GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey key)
        {
            MakeSpiceAttributeDictionary();
            if (LibraryHasSpiceAttribute.IsEnumVariableAttributeKey(key))
                return null;
            return At(key);
        }

        public void SetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey key, string value)
        {
            var attr = At(key);
            attr.Value.SetValue(value);
        }
        public void SetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey key, bool value)
        {
            var attr = At(key);
            attr.Value.SetValue(value);
        }

        public LibraryHasSpiceAttribute GetVariableSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey key, int index)
        {
            MakeSpiceAttributeDictionary();
            return At(key, index);
        }
        public void SetVariableSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey key, int index, string value)
        {
            var attr = At(key, index);
            attr.Value.SetValue(value);
        }
        public void SetVariableSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey key, int index, bool value)
        {
            var attr = At(key, index);
            attr.Value.SetValue(value);
        }

        /// <summary>
        /// WebTypeデータ
        /// </summary>
        public Renrano.Data.Web.LibraryHasSpiceItem ToWebLibraryHasSpiceItem()
        {
            Renrano.Data.Web.LibraryHasSpiceItem webDatas = new Renrano.Data.Web.LibraryHasSpiceItem();

            foreach (Renrano.Data.Web.LibraryHasSpiceAttribute data in Attributes.Select(a => a.ToWebLibraryHasSpiceAttribute()))
            {
                webDatas.Attributes.Add(data);
            }
            return webDatas;
        }

        /// <summary>
        /// アトリビュート名の属性が存在するかをチェック
        /// </summary>
        public bool ExsistSpiceAttribte(string attr_name)
        {
            LibraryHasSpiceAttribute.SpiceAttributeKey attr_key = SpiceDisplayAttributes.SpiceDisplayAttributeNameToSpiceAttributeKey(attr_name);
            if (attr_key == LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeInvalid)
            {
                return false;
            }

            MakeSpiceAttributeDictionary();
            if (LibraryHasSpiceAttribute.IsEnumVariableAttributeKey(attr_key))
                return false;
            return _ToAttributeDictionary.ContainsKey(attr_key.ToString());
        }
        /// <summary>
        /// アトリビュート名の表示設定を取得します
        /// </summary>
        public bool GetSpiceAttributeVisible(string attr_name)
        {
            LibraryHasSpiceAttribute.SpiceAttributeKey attr_key = SpiceDisplayAttributes.SpiceDisplayAttributeNameToSpiceAttributeKey(attr_name);
            if (attr_key == LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeInvalid)
                return false;

            var attr = this.CreateSpiceDisplayAttributeDictionary().At(attr_key);
            if (attr == null)
            {
                return false;
            }
            return attr.Visible;
        }
        /// <summary>
        /// アトリビュート名の表示状態を変更できる場合は変更します
        /// </summary>
        public bool SetSpiceAttribteVisibility(string attr_name, bool visible)
        {
            // 無効なアトリビュートの場合
            if (IsEnableVisible(attr_name) == false)
                return false;

            var attr_key = SpiceDisplayAttributes.SpiceDisplayAttributeNameToSpiceAttributeKey(attr_name);
            switch (attr_key)
            {
                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeInvalid: return false;
                default:
                    {
                        var attr = GetSpiceAttribute(attr_key);
                        if (attr == null)
                            return false;
                        attr.Value.SetValue(visible);
                    }
                    break;
            }
            return true;
        }
        /// <summary>
        /// アトリビュート名の値を取得します
        /// </summary>
        public string GetSpiceAttributeValue(string attr_name)
        {
            LibraryHasSpiceAttribute.SpiceAttributeKey attr_key = SpiceDisplayAttributes.SpiceDisplayAttributeNameToSpiceAttributeKey(attr_name);
            if (attr_key == LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeInvalid)
                return null;

            var attr = CreateCurrentDisplayAtttributeDictionary().At(attr_key);
            if (attr == null)
            {
                return null;
            }
            return attr.Value;
        }
        /// <summary>
        /// アトリビュート名の値を変更できる場合は変更します
        /// </summary>
        public void SetSpiceAttributeValue(string attr_name, string value)
        {
            if (IsDisableEditAttribute(attr_name))
                return;

            var attr_key = SpiceDisplayAttributes.SpiceDisplayAttributeNameToSpiceAttributeKey(attr_name);
            switch (attr_key)
            {
                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeInvalid:
                    return;

                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceValue:
                    {
                        var attr = new SpiceValue(this);
                        attr.SetStringValue(value);
                    }
                    break;

                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceParameter:
                    {
                        var attr = new SpiceParameter(this);
                        attr.SetStringValue(value);
                    }
                    break;

                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsCommonAcAnalysis:
                    {
                        var values = EnumvarirableValueSplit(value ?? string.Empty).ToArray();
                        string[] ary = new string[] { "", "" };
                        if (values.Length >= 2 && values.Length <= 3 && values[0] == "AC")
                        {
                            for (int i = 1; i < values.Length; i++)
                            {
                                ary[i - 1] = values[i];
                            }
                        }
                        var attr1 = new SpiceCsCommonAcAmplitude(this);
                        attr1.SetStringValue(ary[0]);

                        var attr2 = new SpiceCsCommonAcPhase(this);
                        attr2.SetStringValue(ary[1]);
                    }
                    break;

                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsCommonAnActiveLoad:
                    {
                        var attr = new SpiceCsCommonAnActiveLoad(this);
                        attr.SetBoolValue(value == "load");
                    }
                    break;

                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsNormal:
                    {
                        var attr = new SpiceCsNormalDCValue(this);
                        attr.SetStringValue(value);
                    }
                    break;

                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsPulse:
                    {
                        var values = EnumvarirableValueSplit2(value ?? string.Empty).ToArray();
                        string[] ary = new string[] { "", "", "", "", "", "", "", "" };
                        if (values.Length >= 1 && values.Length <= 9 && values[0] == "PULSE")
                        {
                            for (int i = 1; i < values.Length; i++)
                            {
                                ary[i - 1] = values[i];
                            }
                        }
                        var attr1 = new SpiceCsPulseL1(this);
                        attr1.SetStringValue(ary[0]);

                        var attr2 = new SpiceCsPulseL2(this);
                        attr2.SetStringValue(ary[1]);

                        var attr3 = new SpiceCsPulseTdelay(this);
                        attr3.SetStringValue(ary[2]);

                        var attr4 = new SpiceCsPulseTrise(this);
                        attr4.SetStringValue(ary[3]);

                        var attr5 = new SpiceCsPulseTfall(this);
                        attr5.SetStringValue(ary[4]);

                        var attr6 = new SpiceCsPulseTon(this);
                        attr6.SetStringValue(ary[5]);

                        var attr7 = new SpiceCsPulseTperiod(this);
                        attr7.SetStringValue(ary[6]);

                        var attr8 = new SpiceCsPulseNcycles(this);
                        attr8.SetStringValue(ary[7]);
                    }
                    break;

                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsSine:
                    {
                        var values = EnumvarirableValueSplit2(value ?? string.Empty).ToArray();
                        string[] ary = new string[] { "", "", "", "", "", "", "" };
                        if (values.Length >= 1 && values.Length <= 8 && values[0] == "SINE")
                        {
                            for (int i = 1; i < values.Length; i++)
                            {
                                ary[i - 1] = values[i];
                            }
                        }
                        var attr1 = new SpiceCsSineDcOffset(this);
                        attr1.SetStringValue(ary[0]);

                        var attr2 = new SpiceCsSineAmplitude(this);
                        attr2.SetStringValue(ary[1]);

                        var attr3 = new SpiceCsSineFreq(this);
                        attr3.SetStringValue(ary[2]);

                        var attr4 = new SpiceCsSineTdelay(this);
                        attr4.SetStringValue(ary[3]);

                        var attr5 = new SpiceCsSineTheta(this);
                        attr5.SetStringValue(ary[4]);

                        var attr6 = new SpiceCsSinePhi(this);
                        attr6.SetStringValue(ary[5]);

                        var attr7 = new SpiceCsSineNcycles(this);
                        attr7.SetStringValue(ary[6]);
                    }
                    break;

                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsExp:
                    {
                        var values = EnumvarirableValueSplit2(value ?? string.Empty).ToArray();
                        string[] ary = new string[] { "", "", "", "", "", "" };
                        if (values.Length >= 1 && values.Length <= 7 && values[0] == "EXP")
                        {
                            for (int i = 1; i < values.Length; i++)
                            {
                                ary[i - 1] = values[i];
                            }
                        }
                        var attr1 = new SpiceCsExpVinitial(this);
                        attr1.SetStringValue(ary[0]);

                        var attr2 = new SpiceCsExpVpulsed(this);
                        attr2.SetStringValue(ary[1]);

                        var attr3 = new SpiceCsExpRiseDelay(this);
                        attr3.SetStringValue(ary[2]);

                        var attr4 = new SpiceCsExpRiseTau(this);
                        attr4.SetStringValue(ary[3]);

                        var attr5 = new SpiceCsExpFallDelay(this);
                        attr5.SetStringValue(ary[4]);

                        var attr6 = new SpiceCsExpFallTau(this);
                        attr6.SetStringValue(ary[5]);
                    }
                    break;

                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsSffm:
                    {
                        var values = EnumvarirableValueSplit2(value ?? string.Empty).ToArray();
                        string[] ary = new string[] { "", "", "", "", "" };
                        if (values.Length >= 1 && values.Length <= 6 && values[0] == "SFFM")
                        {
                            for (int i = 1; i < values.Length; i++)
                            {
                                ary[i - 1] = values[i];
                            }
                        }
                        var attr1 = new SpiceCsSffmDcOffset(this);
                        attr1.SetStringValue(ary[0]);

                        var attr2 = new SpiceCsSffmAmplitude(this);
                        attr2.SetStringValue(ary[1]);

                        var attr3 = new SpiceCsSffmCarrierFreq(this);
                        attr3.SetStringValue(ary[2]);

                        var attr4 = new SpiceCsSffmModulationIndex(this);
                        attr4.SetStringValue(ary[3]);

                        var attr5 = new SpiceCsSffmSignalFreq(this);
                        attr5.SetStringValue(ary[4]);
                    }
                    break;

                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsPwl:
                    {
                        var values = EnumvarirableValueSplit2(value ?? string.Empty).ToArray();
                        var valuesAry = values.Select(_ => "").ToArray();
                        if (values.Length >= 1 && values[0] == "PWL")
                        {
                            for (int i = 1; i < values.Length; i++)
                            {
                                valuesAry[i - 1] = values[i];
                            }
                        }
                        ClearCsPwlAttribute();

                        int loop = values.Length - 1;
                        loop -= loop % 2;
                        int n = 0;
                        var attr1 = new SpiceCsPwlValueTime(this);
                        var attr2 = new SpiceCsPwlValueValue(this);
                        for (int i = 0; i < loop; i += 2)
                        {
                            attr1.SetVariableStringValue(n, valuesAry[i]);
                            attr2.SetVariableStringValue(n, valuesAry[i + 1]);
                            n++;
                        }

                        _ToAttributeDictionary = null;
                        MakeSpiceAttributeDictionary();
                    }
                    break;


                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsTable:
                    {
                        var values = EnumvarirableValueSplit2(value ?? string.Empty).ToArray();
                        var valuesAry = values.Select(_ => "").ToArray();
                        if (values.Length >= 1 && values[0] == "TBL")
                        {
                            for (int i = 1; i < values.Length; i++)
                            {
                                valuesAry[i - 1] = values[i];
                            }
                        }
                        ClearCsTableAttribute();

                        int loop = values.Length - 1;
                        loop -= loop % 2;
                        int n = 0;
                        var attr1 = new SpiceCsTableValue(this);
                        var attr2 = new SpiceCsTableVoltage(this);
                        for (int i = 0; i < loop; i += 2)
                        {
                            attr1.SetVariableStringValue(n, valuesAry[i]);
                            attr2.SetVariableStringValue(n, valuesAry[i + 1]);
                            n++;
                        }

                        _ToAttributeDictionary = null;
                        MakeSpiceAttributeDictionary();
                    }
                    break;

                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsCommonAcAnalysis:
                    {
                        var values = EnumvarirableValueSplit(value ?? string.Empty).ToArray();
                        string[] ary = new string[] { "", "" };
                        if (values.Length >= 2 && values.Length <= 3 && values[0] == "AC")
                        {
                            for (int i = 1; i < values.Length; i++)
                            {
                                ary[i - 1] = values[i];
                            }
                        }
                        var attr1 = new SpiceVsCommonAcAmplitude(this);
                        attr1.SetStringValue(ary[0]);

                        var attr2 = new SpiceVsCommonAcPhase(this);
                        attr2.SetStringValue(ary[1]);
                    }
                    break;
                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsCommonParallelProperty:
                    {
                        var values = EnumvarirableValueSplit(value ?? string.Empty).ToArray();
                        string[] ary = new string[] { "", "" };
                        if (values.Length != 0 && values.Length <= 2)
                        {
                            foreach (var v in values)
                            {
                                var match_rser = new System.Text.RegularExpressions.Regex("Rser=").Match(v);
                                var match_cpar = new System.Text.RegularExpressions.Regex("Cpar=").Match(v);
                                if (match_rser.Success)
                                {
                                    if (string.IsNullOrEmpty(ary[0]))
                                        ary[0] = v.Substring(match_rser.Length);
                                }
                                else if (match_cpar.Success)
                                {
                                    if (string.IsNullOrEmpty(ary[1]))
                                        ary[1] = v.Substring(match_cpar.Length);
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                        var attr1 = new SpiceVsCommonSeriesResistance(this);
                        attr1.SetStringValue(ary[0]);

                        var attr2 = new SpiceVsCommonParallelCapacitance(this);
                        attr2.SetStringValue(ary[1]);
                    }
                    break;

                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsNormal:
                    {
                        var attr = new SpiceVsNormalDCValue(this);
                        attr.SetStringValue(value);
                    }
                    break;

                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsPulse:
                    {
                        var values = EnumvarirableValueSplit2(value ?? string.Empty).ToArray();
                        string[] ary = new string[] { "", "", "", "", "", "", "", "" };
                        if (values.Length >= 1 && values.Length <= 9 && values[0] == "PULSE")
                        {
                            for (int i = 1; i < values.Length; i++)
                            {
                                ary[i - 1] = values[i];
                            }
                        }
                        var attr1 = new SpiceVsPulseVinitial(this);
                        attr1.SetStringValue(ary[0]);

                        var attr2 = new SpiceVsPulseVon(this);
                        attr2.SetStringValue(ary[1]);

                        var attr3 = new SpiceVsPulseTdelay(this);
                        attr3.SetStringValue(ary[2]);

                        var attr4 = new SpiceVsPulseTrise(this);
                        attr4.SetStringValue(ary[3]);

                        var attr5 = new SpiceVsPulseTfall(this);
                        attr5.SetStringValue(ary[4]);

                        var attr6 = new SpiceVsPulseTon(this);
                        attr6.SetStringValue(ary[5]);

                        var attr7 = new SpiceVsPulseTperiod(this);
                        attr7.SetStringValue(ary[6]);

                        var attr8 = new SpiceVsPulseNcycles(this);
                        attr8.SetStringValue(ary[7]);
                    }
                    break;

                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsSine:
                    {
                        var values = EnumvarirableValueSplit2(value ?? string.Empty).ToArray();
                        string[] ary = new string[] { "", "", "", "", "", "", "" };
                        if (values.Length >= 1 && values.Length <= 8 && values[0] == "SINE")
                        {
                            for (int i = 1; i < values.Length; i++)
                            {
                                ary[i - 1] = values[i];
                            }
                        }
                        var attr1 = new SpiceVsSineDcOffset(this);
                        attr1.SetStringValue(ary[0]);

                        var attr2 = new SpiceVsSineAmplitude(this);
                        attr2.SetStringValue(ary[1]);

                        var attr3 = new SpiceVsSineFreq(this);
                        attr3.SetStringValue(ary[2]);

                        var attr4 = new SpiceVsSineTdelay(this);
                        attr4.SetStringValue(ary[3]);

                        var attr5 = new SpiceVsSineTheta(this);
                        attr5.SetStringValue(ary[4]);

                        var attr6 = new SpiceVsSinePhi(this);
                        attr6.SetStringValue(ary[5]);

                        var attr7 = new SpiceVsSineNcycles(this);
                        attr7.SetStringValue(ary[6]);
                    }
                    break;

                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsExp:
                    {
                        var values = EnumvarirableValueSplit2(value ?? string.Empty).ToArray();
                        string[] ary = new string[] { "", "", "", "", "", "" };
                        if (values.Length >= 1 && values.Length <= 7 && values[0] == "EXP")
                        {
                            for (int i = 1; i < values.Length; i++)
                            {
                                ary[i - 1] = values[i];
                            }
                        }
                        var attr1 = new SpiceVsExpVinitial(this);
                        attr1.SetStringValue(ary[0]);

                        var attr2 = new SpiceVsExpVpulsed(this);
                        attr2.SetStringValue(ary[1]);

                        var attr3 = new SpiceVsExpRiseDelay(this);
                        attr3.SetStringValue(ary[2]);

                        var attr4 = new SpiceVsExpRiseTau(this);
                        attr4.SetStringValue(ary[3]);

                        var attr5 = new SpiceVsExpFallDelay(this);
                        attr5.SetStringValue(ary[4]);

                        var attr6 = new SpiceVsExpFallTau(this);
                        attr6.SetStringValue(ary[5]);
                    }
                    break;

                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsSffm:
                    {
                        var values = EnumvarirableValueSplit2(value ?? string.Empty).ToArray();
                        string[] ary = new string[] { "", "", "", "", "" };
                        if (values.Length >= 1 && values.Length <= 6 && values[0] == "SFFM")
                        {
                            for (int i = 1; i < values.Length; i++)
                            {
                                ary[i - 1] = values[i];
                            }
                        }
                        var attr1 = new SpiceVsSffmDcOffset(this);
                        attr1.SetStringValue(ary[0]);

                        var attr2 = new SpiceVsSffmAmplitude(this);
                        attr2.SetStringValue(ary[1]);

                        var attr3 = new SpiceVsSffmCarrierFreq(this);
                        attr3.SetStringValue(ary[2]);

                        var attr4 = new SpiceVsSffmModulationIndex(this);
                        attr4.SetStringValue(ary[3]);

                        var attr5 = new SpiceVsSffmSignalFreq(this);
                        attr5.SetStringValue(ary[4]);
                    }
                    break;

                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsPwl:
                    {
                        var values = EnumvarirableValueSplit2(value ?? string.Empty).ToArray();
                        var valuesAry = values.Select(_ => "").ToArray();
                        if (values.Length >= 1 && values[0] == "PWL")
                        {
                            for (int i = 1; i < values.Length; i++)
                            {
                                valuesAry[i - 1] = values[i];
                            }
                        }
                        ClearVsPwlAttribute();

                        int loop = values.Length - 1;
                        loop -= loop % 2;
                        int n = 0;
                        var attr1 = new SpiceVsPwlValueTime(this);
                        var attr2 = new SpiceVsPwlValueValue(this);
                        for (int i = 0; i < loop; i += 2)
                        {
                            attr1.SetVariableStringValue(n, valuesAry[i]);
                            attr2.SetVariableStringValue(n, valuesAry[i + 1]);
                            n++;
                        }

                        _ToAttributeDictionary = null;
                        MakeSpiceAttributeDictionary();
                    }
                    break;
            }
        }

        public IEnumerable<SpiceDisplayAttribute> GetTheDisplaySpiceAttribtes()
        {
            return CreateSpiceDisplayAttributeDictionary().Values.Where(a => a.Visible);
        }
        public IEnumerable<SpiceDisplayAttribute> GetTheHiddenSpiceAttribtes()
        {
            return CreateSpiceDisplayAttributeDictionary().Values.Where(a => !a.Visible);
        }
        public IEnumerable<SpiceDisplayAttribute> GetTheCurrentSpiceAttribtes()
        {
            return CreateCurrentDisplayAtttributeDictionary().Values;
        }
        /// <summary>
        /// アトリビュート名の値に対するテキストボックスの編集が不可能かを返します
        /// </summary>
        public bool IsDisableEditAttribute(string attr_name)
        {
            var attr_key = SpiceDisplayAttributes.SpiceDisplayAttributeNameToSpiceAttributeKey(attr_name);
            switch (attr_key)
            {
                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceModel:
                    return true;

                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceValue:
                    {
                        var device_type_identify = new SpiceDeviceIdentify(this);
                        var device_type = device_type_identify.GetSpiceDeviceType();
                        if (device_type == null) return false;
                        return !Renrano.Type.SpiceDeviceType.IsEnableSpiceValueByDeviceType(device_type.ToBitType());
                    }

                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceParameter:
                    {
                        var device_type_identify = new SpiceDeviceIdentify(this);
                        var device_type = device_type_identify.GetSpiceDeviceType();
                        if (device_type == null) return false;
                        return !Renrano.Type.SpiceDeviceType.IsEnableSpiceParameterByDeviceType(device_type.ToBitType());
                    }

                default:
                    return false;
            }
        }

        public void ShowSpiceAttributes()
        {
            switch (new SpiceItemType(this).ToEnum())
            {
                case SpiceItemType.SpiceItemTypeIdentify.SpiceItemTypeDevice:
                    {
                        var device_type_identify = new SpiceDeviceIdentify(this);
                        var device_type = device_type_identify.GetSpiceDeviceType();
                        if (device_type != null)
                        {
                            if (Renrano.Type.SpiceDeviceType.IsEnableSpiceModelByDeviceType(device_type.ToBitType()))
                                SetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceModel, true);

                            if (Renrano.Type.SpiceDeviceType.IsEnableSpiceValueByDeviceType(device_type.ToBitType()))
                                SetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceValue, true);

                            if (Renrano.Type.SpiceDeviceType.IsEnableSpiceParameterByDeviceType(device_type.ToBitType()))
                                SetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceParameter, true);
                        }
                    }
                    break;
                case SpiceItemType.SpiceItemTypeIdentify.SpiceItemTypePowerSupply:
                    {
                        switch (new SpicePowType(this).ToEnum())
                        {
                            case SpicePowType.SpicePowTypeIdentify.SpicePowTypeCurrentSource:
                                {
                                    var cs_type = new SpiceCsType(this).ToEnum();
                                    if (cs_type == SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypeUndefined)
                                        break;

                                    var attr = new SpiceCurrentSource(this);
                                    SetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsCommonAcAnalysis, true);
                                    if (cs_type != SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypeTABLE)
                                        SetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsCommonAnActiveLoad, true);

                                    switch (cs_type)
                                    {
                                        case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypeNormal:
                                            SetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsNormal, true);
                                            break;
                                        case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypePULSE:
                                            SetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsPulse, true);
                                            break;
                                        case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypeSINE:
                                            SetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsSine, true);
                                            break;
                                        case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypeEXP:
                                            SetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsExp, true);
                                            break;
                                        case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypeSFFM:
                                            SetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsSffm, true);
                                            break;
                                        case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypePWL:
                                            SetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsPwl, true);
                                            break;
                                        case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypeTABLE:
                                            SetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsTable, true);
                                            break;
                                    }
                                }
                                break;

                            case SpicePowType.SpicePowTypeIdentify.SpicePowTypeVoltageSource:
                                {
                                    var vs_type = new SpiceVsType(this).ToEnum();
                                    if (vs_type == SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypeUndefined)
                                        break;

                                    var attr = new SpiceVoltageSource(this);
                                    SetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsCommonAcAnalysis, true);
                                    SetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsCommonParallelProperty, true);
                                    switch (vs_type)
                                    {
                                        case SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypeNormal:
                                            SetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsNormal, true);
                                            break;
                                        case SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypePULSE:
                                            SetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsPulse, true);
                                            break;
                                        case SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypeSINE:
                                            SetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsSine, true);
                                            break;
                                        case SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypeEXP:
                                            SetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsExp, true);
                                            break;
                                        case SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypeSFFM:
                                            SetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsSffm, true);
                                            break;
                                        case SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypePWL:
                                            SetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsPwl, true);
                                            break;
                                    }
                                }
                                break;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// アトリビュート名のテキストボックスが表示状態を変更できるかを返します
        /// </summary>
        public bool IsEnableVisible(string attr_name)
        {
            LibraryHasSpiceAttribute.SpiceAttributeKey attr_key = SpiceDisplayAttributes.SpiceDisplayAttributeNameToSpiceAttributeKey(attr_name);
            if (attr_key == LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeInvalid)
                return false;

            switch (attr_key)
            {
                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceModel:
                    return IsEnableVisibleSpiceModel();
                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceValue:
                    return IsEnableVisibleSpiceValue();
                case LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceParameter:
                    return IsEnableVisibleSpiceParameter();
                default:
                    return true;
            }
        }

        /// <summary>
        /// SpiceModelが表示状態を変更できるかを返します
        /// </summary>
        public bool IsEnableVisibleSpiceModel()
        {
            switch (new SpiceItemType(this).ToEnum())
            {
                case SpiceItemType.SpiceItemTypeIdentify.SpiceItemTypeDevice:
                    {
                        var device_type_identify = new SpiceDeviceIdentify(this);
                        var device_type = device_type_identify.GetSpiceDeviceType();
                        if (device_type != null)
                        {
                            if (Renrano.Type.SpiceDeviceType.IsEnableSpiceModelByDeviceType(device_type.ToBitType()))
                                return true;
                        }
                    }
                    break;
            }
            return false;
        }
        /// <summary>
        /// SpiceValueが表示状態を変更できるかを返します
        /// </summary>
        public bool IsEnableVisibleSpiceValue()
        {
            switch (new SpiceItemType(this).ToEnum())
            {
                case SpiceItemType.SpiceItemTypeIdentify.SpiceItemTypeDevice:
                    {
                        var device_type_identify = new SpiceDeviceIdentify(this);
                        var device_type = device_type_identify.GetSpiceDeviceType();
                        if (device_type != null)
                        {
                            switch (device_type.ToBitType())
                            {
                                case Renrano.Type.SpiceDeviceType.BitType.SourceDeviceTypeCbit:
                                case Renrano.Type.SpiceDeviceType.BitType.SourceDeviceTypeLbit:
                                case Renrano.Type.SpiceDeviceType.BitType.SourceDeviceTypeRbit:
                                return true;
                            }

                            if (Renrano.Type.SpiceDeviceType.IsEnableSpiceValueByDeviceType(device_type.ToBitType())) return true;
                        }
                    }
                    break;
            }
            return false;
        }
        /// <summary>
        /// SpiceParameterが表示状態を変更できるかを返します
        /// </summary>
        public bool IsEnableVisibleSpiceParameter()
        {
            switch (new SpiceItemType(this).ToEnum())
            {
                case SpiceItemType.SpiceItemTypeIdentify.SpiceItemTypeDevice:
                    {
                        var device_type_identify = new SpiceDeviceIdentify(this);
                        var device_type = device_type_identify.GetSpiceDeviceType();
                        if (device_type != null)
                        {
                            switch (device_type.ToBitType())
                            {
                                case Renrano.Type.SpiceDeviceType.BitType.SourceDeviceTypeCbit:
                                case Renrano.Type.SpiceDeviceType.BitType.SourceDeviceTypeLbit:
                                case Renrano.Type.SpiceDeviceType.BitType.SourceDeviceTypeRbit:
                                return true;
                            }

                            if (Renrano.Type.SpiceDeviceType.IsEnableSpiceParameterByDeviceType(device_type.ToBitType())) return true;
                        }
                    }
                    break;
            }

            return false;
        }
        /// <summary>
        /// アトリビュートを全て非表示にする状態に設定する
        /// </summary>
        public void HideSpiceAttributes()
        {
            foreach (var key in SpiceDisplayAttributes.VisibleKeys)
            {
                SetSpiceAttribute(key, false);
            }
        }
        /// <summary>
        /// データの引継ぎを行なう（見えるデータのみ)
        /// </summary>
        public void TransferringSpiceAttributesVisible(LibraryHasSpiceItem from)
        {
            if (from == null) return;
            foreach (var value in from.CreateSpiceDisplayAttributeDictionary().Values)
            {
                SetSpiceAttribteVisibility(value.AttrName, value.Visible);
            }
        }
        public void TransferringSpiceAttributes(LibraryHasSpiceItem from)
        {
            if (from == null) return;
            ClearSpiceAttribute();
            foreach (var value in from.Attributes)
            {
                Attributes.Add(value);
            }
            MakeSpiceAttributeDictionary();
        }

        private Dictionary<LibraryHasSpiceAttribute.SpiceAttributeKey, SpiceDisplayAttribute> CreateSpiceDisplayAttributeDictionary()
        {
            Dictionary<LibraryHasSpiceAttribute.SpiceAttributeKey, SpiceDisplayAttribute> temp_dictionary = new Dictionary<LibraryHasSpiceAttribute.SpiceAttributeKey, SpiceDisplayAttribute>();
            foreach (var value in SpiceDisplayAttributes.AllDisplayAttributes)
            {
                temp_dictionary.Add(value.Key, SpiceDisplayAttribute.Create(value.Value));
            }
            switch (new SpiceItemType(this).ToEnum())
            {
                case SpiceItemType.SpiceItemTypeIdentify.SpiceItemTypeDevice:
                    {
                        var device_type_identify = new SpiceDeviceIdentify(this);
                        if (!device_type_identify.IsUndefined())
                        {
                            var model = new SpiceModel(this);
                            var value = new SpiceValue(this);
                            var parameter = new SpiceParameter(this);

                            if (IsEnableVisibleSpiceModel() == true && ToBoolean(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceModel) == true)
                                temp_dictionary[LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceModel].SetValue(model.ToSpiceNetListString().ToString(), true);

                            if (IsEnableVisibleSpiceValue() == true && ToBoolean(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceValue) == true)
                                temp_dictionary[LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceValue].SetValue(value.ToSpiceNetListString(device_type_identify).ToString(), true);

                            if (IsEnableVisibleSpiceParameter() == true && ToBoolean(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceParameter) == true)
                                temp_dictionary[LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceParameter].SetValue(parameter.ToSpiceNetListString().ToString(), true);
                        }
                    }
                    break;

                case SpiceItemType.SpiceItemTypeIdentify.SpiceItemTypePowerSupply:
                    {
                        switch (new SpicePowType(this).ToEnum())
                        {
                            case SpicePowType.SpicePowTypeIdentify.SpicePowTypeCurrentSource:
                                {
                                    var cs_type = new SpiceCsType(this).ToEnum();
                                    if (cs_type == SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypeUndefined)
                                        break;

                                    var attr = new SpiceCurrentSource(this);
                                    if (ToBoolean(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsCommonAcAnalysis) == true)
                                        temp_dictionary[LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsCommonAcAnalysis].SetValue(attr.ToSpiceNetListStringByAcAnalysis().ToString(), true);

                                    if (ToBoolean(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsCommonAnActiveLoad) == true)
                                    {
                                        if (cs_type != SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypeTABLE)
                                            temp_dictionary[LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsCommonAnActiveLoad].SetValue(attr.ToSpiceNetListStringByAnActiveLoad().ToString(), true);
                                    }

                                    switch (cs_type)
                                    {
                                        case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypeNormal:
                                            if (ToBoolean(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsNormal) == true)
                                                temp_dictionary[LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsNormal].SetValue(attr.ToSpiceNetListStringByNormal().ToString(), true);
                                            break;
                                        case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypePULSE:
                                            if (ToBoolean(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsPulse) == true)
                                                temp_dictionary[LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsPulse].SetValue(attr.ToSpiceNetListStringByPulse().ToString(), true);
                                            break;
                                        case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypeSINE:
                                            if (ToBoolean(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsSine) == true)
                                                temp_dictionary[LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsSine].SetValue(attr.ToSpiceNetListStringBySine().ToString(), true);
                                            break;
                                        case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypeEXP:
                                            if (ToBoolean(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsExp) == true)
                                                temp_dictionary[LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsExp].SetValue(attr.ToSpiceNetListStringByExp().ToString(), true);
                                            break;
                                        case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypeSFFM:
                                            if (ToBoolean(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsSffm) == true)
                                                temp_dictionary[LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsSffm].SetValue(attr.ToSpiceNetListStringBySffm().ToString(), true);
                                            break;
                                        case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypePWL:
                                            if (ToBoolean(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsPwl) == true)
                                                temp_dictionary[LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsPwl].SetValue(attr.ToSpiceNetListStringByPwl().ToString(), true);
                                            break;
                                        case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypeTABLE:
                                            if (ToBoolean(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsTable) == true)
                                                temp_dictionary[LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsTable].SetValue(attr.ToSpiceNetListStringByTable().ToString(), true);
                                            break;
                                    }
                                }
                                break;

                            case SpicePowType.SpicePowTypeIdentify.SpicePowTypeVoltageSource:
                                {
                                    var vs_type = new SpiceVsType(this).ToEnum();
                                    if (vs_type == SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypeUndefined)
                                        break;

                                    var attr = new SpiceVoltageSource(this);
                                    if (ToBoolean(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsCommonAcAnalysis) == true)
                                        temp_dictionary[LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsCommonAcAnalysis].SetValue(attr.ToSpiceNetListStringByAcAnalysis().ToString(), true);

                                    if (ToBoolean(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsCommonParallelProperty) == true)
                                        temp_dictionary[LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsCommonParallelProperty].SetValue(attr.ToSpiceNetListStringByParallelProperty().ToString(), true);

                                    switch (vs_type)
                                    {
                                        case SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypeNormal:
                                            if (ToBoolean(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsNormal) == true)
                                                temp_dictionary[LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsNormal].SetValue(attr.ToSpiceNetListStringByNormal().ToString(), true);
                                            break;
                                        case SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypePULSE:
                                            if (ToBoolean(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsPulse) == true)
                                                temp_dictionary[LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsPulse].SetValue(attr.ToSpiceNetListStringByPulse().ToString(), true);
                                            break;
                                        case SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypeSINE:
                                            if (ToBoolean(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsSine) == true)
                                                temp_dictionary[LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsSine].SetValue(attr.ToSpiceNetListStringBySine().ToString(), true);
                                            break;
                                        case SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypeEXP:
                                            if (ToBoolean(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsExp) == true)
                                                temp_dictionary[LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsExp].SetValue(attr.ToSpiceNetListStringByExp().ToString(), true);
                                            break;
                                        case SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypeSFFM:
                                            if (ToBoolean(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsSffm) == true)
                                                temp_dictionary[LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsSffm].SetValue(attr.ToSpiceNetListStringBySffm().ToString(), true);
                                            break;
                                        case SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypePWL:
                                            if (ToBoolean(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsPwl) == true)
                                                temp_dictionary[LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsPwl].SetValue(attr.ToSpiceNetListStringByPwl().ToString(), true);
                                            break;
                                    }
                                }
                                break;
                        }
                    }
                    break;
            }
            return temp_dictionary;
        }
        private Dictionary<LibraryHasSpiceAttribute.SpiceAttributeKey, SpiceDisplayAttribute> CreateCurrentDisplayAtttributeDictionary()
        {
            Dictionary<LibraryHasSpiceAttribute.SpiceAttributeKey, SpiceDisplayAttribute> temp_dictionary = new Dictionary<LibraryHasSpiceAttribute.SpiceAttributeKey, SpiceDisplayAttribute>();
            switch (new SpiceItemType(this).ToEnum())
            {
                case SpiceItemType.SpiceItemTypeIdentify.SpiceItemTypeDevice:
                    {
                        var device_type_identify = new SpiceDeviceIdentify(this);
                        if (!device_type_identify.IsUndefined())
                        {
                            var model = new SpiceModel(this);
                            var value = new SpiceValue(this);
                            var parameter = new SpiceParameter(this);
                            SetAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceModel, model.ToSpiceNetListString().ToString(), ref temp_dictionary);
                            SetAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceValue, value.ToSpiceNetListString(device_type_identify).ToString(), ref temp_dictionary);
                            SetAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceParameter, parameter.ToSpiceNetListString().ToString(), ref temp_dictionary);
                        }
                    }
                    break;
                case SpiceItemType.SpiceItemTypeIdentify.SpiceItemTypePowerSupply:
                    {
                        switch (new SpicePowType(this).ToEnum())
                        {
                            case SpicePowType.SpicePowTypeIdentify.SpicePowTypeCurrentSource:
                                {
                                    var cs_type = new SpiceCsType(this).ToEnum();
                                    if (cs_type == SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypeUndefined)
                                        break;

                                    var attr = new SpiceCurrentSource(this);
                                    SetAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsCommonAcAnalysis, attr.ToSpiceNetListStringByAcAnalysis().ToString(), ref temp_dictionary);
                                    if (cs_type != SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypeTABLE)
                                        SetAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsCommonAnActiveLoad, attr.ToSpiceNetListStringByAnActiveLoad().ToString(), ref temp_dictionary);

                                    switch (cs_type)
                                    {
                                        case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypeNormal:
                                            SetAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsNormal, attr.ToSpiceNetListStringByNormal().ToString(), ref temp_dictionary);
                                            break;
                                        case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypePULSE:
                                            SetAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsPulse, attr.ToSpiceNetListStringByPulse().ToString(), ref temp_dictionary);
                                            break;
                                        case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypeSINE:
                                            SetAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsSine, attr.ToSpiceNetListStringBySine().ToString(), ref temp_dictionary);
                                            break;
                                        case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypeEXP:
                                            SetAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsExp, attr.ToSpiceNetListStringByExp().ToString(), ref temp_dictionary);
                                            break;
                                        case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypeSFFM:
                                            SetAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsSffm, attr.ToSpiceNetListStringBySffm().ToString(), ref temp_dictionary);
                                            break;
                                        case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypePWL:
                                            SetAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsPwl, attr.ToSpiceNetListStringByPwl().ToString(), ref temp_dictionary);
                                            break;
                                        case SpiceCsType.SpiceCsTypeIdentify.SpiceCsTypeTABLE:
                                            SetAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsTable, attr.ToSpiceNetListStringByTable().ToString(), ref temp_dictionary);
                                            break;
                                    }
                                }
                                break;

                            case SpicePowType.SpicePowTypeIdentify.SpicePowTypeVoltageSource:
                                {
                                    var vs_type = new SpiceVsType(this).ToEnum();
                                    if (vs_type == SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypeUndefined)
                                        break;

                                    var attr = new SpiceVoltageSource(this);
                                    SetAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsCommonAcAnalysis, attr.ToSpiceNetListStringByAcAnalysis().ToString(), ref temp_dictionary);
                                    SetAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsCommonParallelProperty, attr.ToSpiceNetListStringByParallelProperty().ToString(), ref temp_dictionary);
                                    switch (vs_type)
                                    {
                                        case SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypeNormal:
                                            SetAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsNormal, attr.ToSpiceNetListStringByNormal().ToString(), ref temp_dictionary);
                                            break;
                                        case SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypePULSE:
                                            SetAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsPulse, attr.ToSpiceNetListStringByPulse().ToString(), ref temp_dictionary);
                                            break;
                                        case SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypeSINE:
                                            SetAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsSine, attr.ToSpiceNetListStringBySine().ToString(), ref temp_dictionary);
                                            break;
                                        case SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypeEXP:
                                            SetAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsExp, attr.ToSpiceNetListStringByExp().ToString(), ref temp_dictionary);
                                            break;
                                        case SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypeSFFM:
                                            SetAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsSffm, attr.ToSpiceNetListStringBySffm().ToString(), ref temp_dictionary);
                                            break;
                                        case SpiceVsType.SpiceVsTypeIdentify.SpiceVsTypePWL:
                                            SetAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsPwl, attr.ToSpiceNetListStringByPwl().ToString(), ref temp_dictionary);
                                            break;
                                    }
                                }
                                break;
                        }
                    }
                    break;
            }
            return temp_dictionary;
        }
        private void MakeSpiceAttributeDictionary()
        {
            if (_ToAttributeDictionary == null)
                _ToAttributeDictionary =
                    Attributes
                    .GroupBy(a => a.Key)
                    .ToDictionary(a => a.Key, a => a.Last());
        }

        private bool ToBoolean(LibraryHasSpiceAttribute.SpiceAttributeKey key)
        {
            var attr = GetSpiceAttribute(key);
            return String_.ToBool3(attr?.Value.GetValue() as string).GetValueOrDefault();
        }

        private LibraryHasSpiceAttribute At(LibraryHasSpiceAttribute.SpiceAttributeKey key, int index = -1)
        {
            MakeSpiceAttributeDictionary();

            var attr_key = LibraryHasSpiceAttribute.IsEnumVariableAttributeKey(key) == true ? $"{key.ToString()}_{index}" : key.ToString();

            var currentAttr = _ToAttributeDictionary.At(attr_key);
            if (currentAttr == null)
            {
                currentAttr = new LibraryHasSpiceAttribute()
                {
                    Key = attr_key,
                    Value = new LibraryHasSpiceValue()
                };
                _ToAttributeDictionary[attr_key] = currentAttr;
                Attributes.Add(currentAttr);
            }

            return currentAttr;
        }

        private void ClearCsPwlAttribute()
        {
            var delAttributes = Attributes.Where(a => !a.Key.Contains(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPwlValueTime.ToString())
                                        && !a.Key.Contains(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPwlValueValue.ToString())).ToArray();
            ClearSpiceAttribute();
            Attributes.AddRange(delAttributes);
        }
        private void ClearCsTableAttribute()
        {
            var delAttributes = Attributes.Where(a => !a.Key.Contains(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsTableValue.ToString())
                                        && !a.Key.Contains(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsTableVoltage.ToString())).ToArray();
            ClearSpiceAttribute();
            Attributes.AddRange(delAttributes);
        }
        private void ClearVsPwlAttribute()
        {
            var delAttributes = Attributes.Where(a => !a.Key.Contains(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPwlValueTime.ToString())
                                        && !a.Key.Contains(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPwlValueValue.ToString())).ToArray();
            ClearSpiceAttribute();
            Attributes.AddRange(delAttributes);
        }

        private IEnumerable<string> EnumvarirableValueSplit(string enumvarirableValue)
        {
            return new System.Text.RegularExpressions.Regex("\\s+").Split(enumvarirableValue).Where(_ => !string.IsNullOrEmpty(_));
        }

        private IEnumerable<string> EnumvarirableValueSplit2(string enumvarirableValue)
        {
            var match = new System.Text.RegularExpressions.Regex(".+(.*)").Match(enumvarirableValue);
            if (match.Success == false)
                yield break;
            foreach (var v in new System.Text.RegularExpressions.Regex("[\\s()]+").Split(enumvarirableValue).Where(_ => !string.IsNullOrEmpty(_)))
                yield return v;
        }

        public LibraryHasSpiceItem()
        {
        }

        [ProtoBuf.ProtoMemberAttribute(1)]
        [System.Xml.Serialization.XmlElementAttribute("Attributes", Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual Renrano.Utility.Collection.RaiseEventList<LibraryHasSpiceAttribute> Attributes
        {
            get
            {
                if ((this.attributesField == null))
                {
                    this.attributesField = new Renrano.Utility.Collection.RaiseEventList<LibraryHasSpiceAttribute>();
                    this.OnAfterPropertyChanged("attributesField", this);
                }
                return this.attributesField;
            }
            set
            {
                if ((this.attributesField != null))
                {
                    if ((attributesField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Attributes", this);
                        this.attributesField = value;
                        this.OnAfterPropertyChanged("Attributes", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("Attributes", this);
                    this.attributesField = value;
                    this.OnAfterPropertyChanged("Attributes", this);
                }
            }
        }

        private void SetAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey key,string value, ref Dictionary<LibraryHasSpiceAttribute.SpiceAttributeKey, SpiceDisplayAttribute> temp_dictionary)
        {
            var attr = temp_dictionary.At(key);
            if (attr == null)
            {
                attr = SpiceDisplayAttribute.Create(SpiceDisplayAttributes.AllDisplayAttributes.At(key));
            }
            attr.SetValue(value, ToBoolean(key));
            temp_dictionary[key] = attr;
        }
    }
}
