using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Printing;
using System.Runtime.Serialization;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Xml.Serialization;
using Renrano.Data;
using NP = Renrano.Utility.Print.NET20;
using UConverter = Renrano.Utility.Converter.UnitConverterD;
using PaperSize = Renrano.Utility.Print.PaperSize;
using Renrano.Type;
using Renrano.Utility.Print;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using ProtoBuf;

namespace Renrano.Data
{
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.printdata.example/2011")]
    [XmlRootAttribute("PrinterSettingData", Namespace = "http://schemas.printdata.example/2011", IsNullable = true)]
    [DataContractAttribute(Name = "PrinterSettingData", Namespace = "http://schemas.printdata.example/2011")]
    public partial class PrinterSettingData : SerializableObject
    {
        #region 列情報
        public const string FitTypeProperty = "FitType";
        protected PrintFitType _FitType;

        [DataMember]
        public virtual PrintFitType FitType
        {
            get { return this._FitType; }
            set
            {
                if ((value == this._FitType)) { return; }
                this.OnBeforePropertyChanged(FitTypeProperty, this);
                _FitType = value;
                OnAfterPropertyChanged(FitTypeProperty, this);
            }
        }
        
        public const string SelectTypeProperty = "SelectType";
        protected PrintSelectType _SelectType;

        [DataMember]
        public virtual PrintSelectType SelectType
        {
            get { return this._SelectType; }
            set
            {
                if ((value == this._SelectType)) { return; }
                this.OnBeforePropertyChanged(SelectTypeProperty, this);
                _SelectType = value;
                OnAfterPropertyChanged(SelectTypeProperty, this);
            }
        }
        
        public const string SelectedPrintQueue_IsEnableDeviceProperty = "SelectedPrintQueue_IsEnableDevice";
        protected bool _SelectedPrintQueue_IsEnableDevice;

        [DataMember]
        public virtual bool SelectedPrintQueue_IsEnableDevice
        {
            get { return this._SelectedPrintQueue_IsEnableDevice; }
            set
            {
                if ((value == this._SelectedPrintQueue_IsEnableDevice)) { return; }
                this.OnBeforePropertyChanged(SelectedPrintQueue_IsEnableDeviceProperty, this);
                _SelectedPrintQueue_IsEnableDevice = value;
                OnAfterPropertyChanged(SelectedPrintQueue_IsEnableDeviceProperty, this);
            }
        }
        
        public const string OutputColorProperty = "OutputColor";
        protected PrintColorType _OutputColor;

        [DataMember]
        public virtual PrintColorType OutputColor
        {
            get { return this._OutputColor; }
            set
            {
                if ((value == this._OutputColor)) { return; }
                this.OnBeforePropertyChanged(OutputColorProperty, this);
                _OutputColor = value;
                OnAfterPropertyChanged(OutputColorProperty, this);
            }
        }
        
        public const string ReferenceAngleProperty = "ReferenceAngle";
        protected PrintReferenceAngleType _ReferenceAngle;

        [DataMember]
        public virtual PrintReferenceAngleType ReferenceAngle
        {
            get { return this._ReferenceAngle; }
            set
            {
                if ((value == this._ReferenceAngle)) { return; }
                this.OnBeforePropertyChanged(ReferenceAngleProperty, this);
                _ReferenceAngle = value;
                OnAfterPropertyChanged(ReferenceAngleProperty, this);
            }
        }
        
        public const string OptionAngleProperty = "OptionAngle";
        protected long _OptionAngle;

        [DataMember]
        public virtual long OptionAngle
        {
            get { return this._OptionAngle; }
            set
            {
                if ((value == this._OptionAngle)) { return; }
                this.OnBeforePropertyChanged(OptionAngleProperty, this);
                _OptionAngle = value;
                OnAfterPropertyChanged(OptionAngleProperty, this);
            }
        }

        public const string SchPrintTargetSheetTypeFlagsProperty = "SchPrintTargetSheetTypeFlags";
        protected int _SchPrintTargetSheetTypeFlags;

        [DataMember]
        public virtual int SchPrintTargetSheetTypeFlags
        {
            get { return this._SchPrintTargetSheetTypeFlags; }
            set
            {
                if ((value == this._SchPrintTargetSheetTypeFlags)) { return; }
                this.OnBeforePropertyChanged(SchPrintTargetSheetTypeFlagsProperty, this);
                _SchPrintTargetSheetTypeFlags = value;
                OnAfterPropertyChanged(SchPrintTargetSheetTypeFlagsProperty, this);
            }
        }

        private void _PatchSchPrintTargetSheetTypeFlags(SchematicSheetType.BitType bit, bool is_set)
        {
            var i = 1 << (int)bit;
            var n = this.SchPrintTargetSheetTypeFlags;
            this.SchPrintTargetSheetTypeFlags = is_set ? n | i : n & ~i;
        }

        public bool SchPrintTargetTypeSchematic
        {
            get { return (this.SchPrintTargetSheetTypeFlags & (1 << (int)SchematicSheetType.BitType.Schematic)) != 0; }
            set { this._PatchSchPrintTargetSheetTypeFlags(SchematicSheetType.BitType.Schematic,value); }
        }

        public bool SchPrintTargetTypeBlockDiagram
        {
            get { return (this.SchPrintTargetSheetTypeFlags & (1 << (int)SchematicSheetType.BitType.BlockDiagram)) != 0; }
            set { this._PatchSchPrintTargetSheetTypeFlags(SchematicSheetType.BitType.BlockDiagram, value); }
        }

        public bool SchPrintTargetTypeReport
        {
            get { return (this.SchPrintTargetSheetTypeFlags & (1 << (int)SchematicSheetType.BitType.Report)) != 0; }
            set { this._PatchSchPrintTargetSheetTypeFlags(SchematicSheetType.BitType.Report, value); }
        }

        public const string SchPrintExcludeSheetTagFlagsProperty = "SchPrintExcludeSheetTagFlags";
        protected int _SchPrintExcludeSheetTagFlags;

        [DataMember]
        public virtual int SchPrintExcludeSheetTagFlags
        {
            get { return this._SchPrintExcludeSheetTagFlags; }
            set
            {
                if ((value == this._SchPrintExcludeSheetTagFlags)) { return; }
                this.OnBeforePropertyChanged(SchPrintExcludeSheetTagFlagsProperty, this);
                _SchPrintExcludeSheetTagFlags = value;
                OnAfterPropertyChanged(SchPrintExcludeSheetTagFlagsProperty, this);
            }
        }

        private SchematicSheetTag.SheetTag _get_SchPrintExcludeSheetTagFlags()
        {
            return (SchematicSheetTag.SheetTag)this.SchPrintExcludeSheetTagFlags;
        }

        private void _PatchSchPrintExcludeSheetTagFlags(SchematicSheetTag.SheetTag bit, bool is_set)
        {
            var t = this._get_SchPrintExcludeSheetTagFlags();
            this.SchPrintExcludeSheetTagFlags = (int)(is_set ? t | bit : t & ~bit);
        }

        public bool SchPrintExcludeTagVerification
        {
            get { return (this._get_SchPrintExcludeSheetTagFlags() & SchematicSheetTag.SheetTag.Verification) != 0; }
            set { this._PatchSchPrintExcludeSheetTagFlags(SchematicSheetTag.SheetTag.Verification, value); }
        }

        public bool SchPrintExcludeTagNote
        {
            get { return (this._get_SchPrintExcludeSheetTagFlags() & SchematicSheetTag.SheetTag.Note) != 0; }
            set { this._PatchSchPrintExcludeSheetTagFlags(SchematicSheetTag.SheetTag.Note, value); }
        }

        public bool SchPrintExcludeTagSubmission
        {
            get { return (this._get_SchPrintExcludeSheetTagFlags() & SchematicSheetTag.SheetTag.Submission) != 0; }
            set { this._PatchSchPrintExcludeSheetTagFlags(SchematicSheetTag.SheetTag.Submission, value); }
        }

        [OnDeserialized()]
        private void _after_deserialized(StreamingContext ctx)
        {
            if (this.isProjectField)
            {
                if (this._SchPrintTargetSheetTypeFlags == 0)
                {
                    this._SchPrintTargetSheetTypeFlags = (1 << (int)SchematicSheetType.BitType.Schematic) | (1 << (int)SchematicSheetType.BitType.BlockDiagram) | (1 << (int)SchematicSheetType.BitType.Report);
                    this.isProjectField = false;
                }
            }
        }
        #endregion

        private long paperOffsetXField;
        private long paperOffsetYField;
        private double selectScaleField;
        private string selectedPrintQueue_FullNameField;
        private byte[] rowPrintTicketField;
        private byte[] rowDevModeField;
        private bool paperOffsetXIsCenterField;
        private bool paperOffsetYIsCenterField;
        private bool isMargeOutlineField;
        private bool isDrawPadField;
        private bool isDrawDrillField;
        private bool isProjectField;
        private bool isViewModeField;
        private bool isHideGateNoField;
        private bool isDrawReferenceField;
        private string referenceFontNameField;
        private long referenceSizeField;
        private uint referenceColorField;
        private bool isDrawPadNoField;
        private string padNoFontNameField;
        private long padNoSizeField;
        private uint padNoColorField;
        private bool isDrawTitleField;
        private string titleFontNameField;
        private long titleSizeField;
        private uint titleColorField;
        private bool isDrawRatsField;
        private bool isDrawNoMountFootprintField;
        private bool isDrawNoMountMarkField;
        private bool isDrawVariationMarkField;
        private string variationNameField;

        public PrinterSettingData()
            : base()
        {            
            referenceFontNameField = "Arial";
            referenceColorField = 4278190080;
            padNoFontNameField = "Arial";
            padNoColorField = 4294967295;
            titleFontNameField = "Arial";
            titleColorField = 4278190080;
            this.isDrawNoMountFootprintField = true;
            this.isDrawNoMountMarkField = true;            
        }

        #region 列情報

        [DataMember]
        public long PaperOffsetX
        {
            get { return this.paperOffsetXField; }
            set
            {
                if ((paperOffsetXField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("PaperOffsetX", this);
                    this.paperOffsetXField = value;
                    OnAfterPropertyChanged("PaperOffsetX", this);
                }
            }
        }

        [DataMember]
        public long PaperOffsetY
        {
            get { return this.paperOffsetYField; }
            set
            {
                if ((paperOffsetYField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("PaperOffsetY", this);
                    this.paperOffsetYField = value;
                    OnAfterPropertyChanged("PaperOffsetY", this);
                }
            }
        }

        [DataMember]
        public double SelectScale
        {
            get { return this.selectScaleField; }
            set
            {
                if ((selectScaleField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("SelectScale", this);
                    this.selectScaleField = value;
                    OnAfterPropertyChanged("SelectScale", this);
                }
            }
        }

        [DataMember]
        public string SelectedPrintQueue_FullName
        {
            get { return this.selectedPrintQueue_FullNameField; }
            set
            {
                if ((((this.selectedPrintQueue_FullNameField == null) 
                            || (this.selectedPrintQueue_FullNameField.Equals(value) != true)) 
                            || (value == null)))
                {
                    this.OnBeforePropertyChanged("SelectedPrintQueue_FullName", this);
                    this.selectedPrintQueue_FullNameField = value;
                    OnAfterPropertyChanged("SelectedPrintQueue_FullName", this);
                }
            }
        }

        [XmlElementAttribute(DataType = "hexBinary", IsNullable = true)]
        [DataMember]
        public byte[] RowPrintTicket
        {
            get { return this.rowPrintTicketField; }
            set
            {
                if ((((this.rowPrintTicketField == null) 
                            || (this.rowPrintTicketField.Equals(value) != true)) 
                            || (value == null)))
                {
                    this.OnBeforePropertyChanged("RowPrintTicket", this);
                    this.rowPrintTicketField = value;
                    OnAfterPropertyChanged("RowPrintTicket", this);
                }
            }
        }

        [XmlElementAttribute(DataType = "hexBinary", IsNullable = true)]
        [DataMember]
        public byte[] RowDevMode
        {
            get { return this.rowDevModeField; }
            set
            {
                if ((((this.rowDevModeField == null) 
                            || (this.rowDevModeField.Equals(value) != true)) 
                            || (value == null)))
                {
                    this.OnBeforePropertyChanged("RowDevMode", this);
                    this.rowDevModeField = value;
                    OnAfterPropertyChanged("RowDevMode", this);
                }
            }
        }

        [DataMember]
        public bool PaperOffsetXIsCenter
        {
            get { return this.paperOffsetXIsCenterField; }
            set
            {
                if ((paperOffsetXIsCenterField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("PaperOffsetXIsCenter", this);
                    this.paperOffsetXIsCenterField = value;
                    OnAfterPropertyChanged("PaperOffsetXIsCenter", this);
                }
            }
        }

        [DataMember]
        public bool PaperOffsetYIsCenter
        {
            get { return this.paperOffsetYIsCenterField; }
            set
            {
                if ((paperOffsetYIsCenterField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("PaperOffsetYIsCenter", this);
                    this.paperOffsetYIsCenterField = value;
                    OnAfterPropertyChanged("PaperOffsetYIsCenter", this);
                }
            }
        }

        [DataMember]
        public bool IsMargeOutline
        {
            get { return this.isMargeOutlineField; }
            set
            {
                if ((isMargeOutlineField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsMargeOutline", this);
                    this.isMargeOutlineField = value;
                    OnAfterPropertyChanged("IsMargeOutline", this);
                }
            }
        }

        [DataMember]
        public bool IsDrawPad
        {
            get { return this.isDrawPadField; }
            set
            {
                if ((isDrawPadField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsDrawPad", this);
                    this.isDrawPadField = value;
                    OnAfterPropertyChanged("IsDrawPad", this);
                }
            }
        }

        [DataMember]
        public bool IsDrawDrill
        {
            get { return this.isDrawDrillField; }
            set
            {
                if ((isDrawDrillField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsDrawDrill", this);
                    this.isDrawDrillField = value;
                    OnAfterPropertyChanged("IsDrawDrill", this);
                }
            }
        }

        [DataMember]
        public bool IsProject
        {
            get { return this.isProjectField; }
            set
            {
                if ((isProjectField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsProject", this);
                    this.isProjectField = value;
                    OnAfterPropertyChanged("IsProject", this);
                }
            }
        }

        [DataMember]
        public bool IsViewMode
        {
            get { return this.isViewModeField; }
            set
            {
                if ((isViewModeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsViewMode", this);
                    this.isViewModeField = value;
                    OnAfterPropertyChanged("IsViewMode", this);
                }
            }
        }

        [DataMember]
        public bool IsHideGateNo
        {
            get { return this.isHideGateNoField; }
            set
            {
                if ((isHideGateNoField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsHideGateNo", this);
                    this.isHideGateNoField = value;
                    OnAfterPropertyChanged("IsHideGateNo", this);
                }
            }
        }

        [DataMember]
        public bool IsDrawReference
        {
            get { return this.isDrawReferenceField; }
            set
            {
                if ((isDrawReferenceField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsDrawReference", this);
                    this.isDrawReferenceField = value;
                    OnAfterPropertyChanged("IsDrawReference", this);
                }
            }
        }

        [DataMember]
        public string ReferenceFontName
        {
            get { return this.referenceFontNameField; }
            set
            {
                if ((((this.referenceFontNameField == null) 
                            || (this.referenceFontNameField.Equals(value) != true)) 
                            || (value == null)))
                {
                    this.OnBeforePropertyChanged("ReferenceFontName", this);
                    this.referenceFontNameField = value;
                    OnAfterPropertyChanged("ReferenceFontName", this);
                }
            }
        }

        [DataMember]
        public long ReferenceSize
        {
            get { return this.referenceSizeField; }
            set
            {
                if ((referenceSizeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("ReferenceSize", this);
                    this.referenceSizeField = value;
                    OnAfterPropertyChanged("ReferenceSize", this);
                }
            }
        }

        [DataMember]
        public uint ReferenceColor
        {
            get { return this.referenceColorField; }
            set
            {
                if ((referenceColorField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("ReferenceColor", this);
                    this.referenceColorField = value;
                    OnAfterPropertyChanged("ReferenceColor", this);
                }
            }
        }

        [DataMember]
        public bool IsDrawPadNo
        {
            get { return this.isDrawPadNoField; }
            set
            {
                if ((isDrawPadNoField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsDrawPadNo", this);
                    this.isDrawPadNoField = value;
                    OnAfterPropertyChanged("IsDrawPadNo", this);
                }
            }
        }

        [DataMember]
        public string PadNoFontName
        {
            get { return this.padNoFontNameField; }
            set
            {
                if ((((this.padNoFontNameField == null) 
                            || (this.padNoFontNameField.Equals(value) != true)) 
                            || (value == null)))
                {
                    this.OnBeforePropertyChanged("PadNoFontName", this);
                    this.padNoFontNameField = value;
                    OnAfterPropertyChanged("PadNoFontName", this);
                }
            }
        }

        [DataMember]
        public long PadNoSize
        {
            get { return this.padNoSizeField; }
            set
            {
                if ((padNoSizeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("PadNoSize", this);
                    this.padNoSizeField = value;
                    OnAfterPropertyChanged("PadNoSize", this);
                }
            }
        }

        [DataMember]
        public uint PadNoColor
        {
            get { return this.padNoColorField; }
            set
            {
                if ((padNoColorField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("PadNoColor", this);
                    this.padNoColorField = value;
                    OnAfterPropertyChanged("PadNoColor", this);
                }
            }
        }

        [DataMember]
        public bool IsDrawTitle
        {
            get { return this.isDrawTitleField; }
            set
            {
                if ((isDrawTitleField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsDrawTitle", this);
                    this.isDrawTitleField = value;
                    OnAfterPropertyChanged("IsDrawTitle", this);
                }
            }
        }

        [DataMember]
        public string TitleFontName
        {
            get { return this.titleFontNameField; }
            set
            {
                if ((((this.titleFontNameField == null) 
                            || (this.titleFontNameField.Equals(value) != true)) 
                            || (value == null)))
                {
                    this.OnBeforePropertyChanged("TitleFontName", this);
                    this.titleFontNameField = value;
                    OnAfterPropertyChanged("TitleFontName", this);
                }
            }
        }

        [DataMember]
        public long TitleSize
        {
            get { return this.titleSizeField; }
            set
            {
                if ((titleSizeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("TitleSize", this);
                    this.titleSizeField = value;
                    OnAfterPropertyChanged("TitleSize", this);
                }
            }
        }

        [DataMember]
        public uint TitleColor
        {
            get { return this.titleColorField; }
            set
            {
                if ((titleColorField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("TitleColor", this);
                    this.titleColorField = value;
                    OnAfterPropertyChanged("TitleColor", this);
                }
            }
        }

        [DataMember]
        public bool IsDrawRats
        {
            get { return this.isDrawRatsField; }
            set
            {
                if ((isDrawRatsField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsDrawRats", this);
                    this.isDrawRatsField = value;
                    OnAfterPropertyChanged("IsDrawRats", this);
                }
            }
        }

        [DataMember]
        public bool IsDrawNoMountFootprint
        {
            get { return this.isDrawNoMountFootprintField; }
            set
            {
                if ((isDrawNoMountFootprintField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsDrawNoMountFootprint", this);
                    this.isDrawNoMountFootprintField = value;
                    OnAfterPropertyChanged("IsDrawNoMountFootprint", this);
                }
            }
        }

        [DataMember]
        public bool IsDrawNoMountMark
        {
            get { return this.isDrawNoMountMarkField; }
            set
            {
                if ((isDrawNoMountMarkField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsDrawNoMountMark", this);
                    this.isDrawNoMountMarkField = value;
                    OnAfterPropertyChanged("IsDrawNoMountMark", this);
                }
            }
        }

        [DataMember]
        public bool IsDrawVariationMark
        {
            get { return this.isDrawVariationMarkField; }
            set
            {
                if ((isDrawVariationMarkField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsDrawVariationMark", this);
                    this.isDrawVariationMarkField = value;
                    OnAfterPropertyChanged("IsDrawVariationMark", this);
                }
            }
        }

        [DataMember]
        public string VariationName
        {
            get { return this.variationNameField; }
            set
            {
                if ((((this.variationNameField == null) 
                            || (this.variationNameField.Equals(value) != true)) 
                            || (value == null)))
                {
                    this.OnBeforePropertyChanged("VariationName", this);
                    this.variationNameField = value;
                    OnAfterPropertyChanged("VariationName", this);
                }
            }
        }

        #endregion

        /// <summary>
        /// 列情報の初期化処理
        /// </summary>
        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();

            this.paperOffsetXField = 0;
            this.paperOffsetYField = 0;
            this._FitType = PrintFitType.PaperFit;
            this.selectScaleField = 1;            
            this._SelectType = PrintSelectType.All;
            this.isDrawReferenceField = true;
            this.isDrawPadNoField = true;
            this.isDrawTitleField = true;
            this.IsDrawNoMountFootprint = true;
            this.IsDrawNoMountMark = true;
            this.IsDrawVariationMark = false;
            this.VariationName = System.Renrano_.Message((System.LM.String)1253);
            this._ReferenceAngle = PrintReferenceAngleType.Option;
            this.referenceFontNameField = "Arial";
            this.padNoFontNameField = "Arial";
            this.titleFontNameField = "Arial";
            this.padNoSizeField = UConverter.Pt2Du(1.0);
            this.referenceSizeField = UConverter.Pt2Du(1.0);
            this.titleSizeField = UConverter.Pt2Du(6);
            this.referenceColorField = 4278190080;
            this.padNoColorField = 4294967295;
            this.titleColorField = 4278190080;
        }

        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
        {
            try
            {
                base.OnBeforePropertyChanged(propertyName, sender);
            }
            catch (Exception e)
            {
                Logger.Default.Out(e.ToStringOrEmpty());
            }
        }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnAfterPropertyChanged(propertyName, sender);
            if (propertyName == SchPrintTargetSheetTypeFlagsProperty)
            {
                base.OnAfterPropertyChanged("SchPrintTargetTypeSchematic", sender);
                base.OnAfterPropertyChanged("SchPrintTargetTypeBlockDiagram", sender);
                base.OnAfterPropertyChanged("SchPrintTargetTypeReport", sender);
            }
            else if (propertyName == SchPrintExcludeSheetTagFlagsProperty)
            {
                base.OnAfterPropertyChanged("SchPrintExcludeTagVerification", sender);
                base.OnAfterPropertyChanged("SchPrintExcludeTagNote", sender);
                base.OnAfterPropertyChanged("SchPrintExcludeTagSubmission", sender);
            }
        }

        #region data #PropertyChanged

        public const string PrintQueueNamesProperty = "PrintQueueNames";

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual string[] PrintQueueNames
        {
            get { return this._print_queue_names; }
            set
            {
                if (value == this._print_queue_names) { return; }
                this.OnBeforePropertyChanged(PrintQueueNamesProperty, this);
                this._print_queue_names = value;
                this.OnAfterPropertyChanged(PrintQueueNamesProperty, this);
            }
        }
        protected string[] _print_queue_names = new string[0] { };

        public const string PageMediaSizesProperty = "PageMediaSizes";

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public ObservableCollection<PaperSize> PageMediaSizes
        {
            get { return this._page_media_sizes; }
            set
            {
                if (value == this._page_media_sizes) { return; }
                this.OnBeforePropertyChanged(PageMediaSizesProperty, this);
                this._page_media_sizes = value;
                this.OnAfterPropertyChanged(PageMediaSizesProperty, this);
            }
        }
        private ObservableCollection<PaperSize> _page_media_sizes = new ObservableCollection<PaperSize>();

        public const string CopyCountProperty = "CopyCount";

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual int CopyCount
        {
            get { return this._copy_count; }
            set
            {
                if (value == this._copy_count) { return; }
                this._copy_count = value;
                OnPropertyChanged(CopyCountProperty);
            }
        }
        private int _copy_count = 0;

        public const string SelectedPageMediaSizeProperty = "SelectedPageMediaSize";

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual PaperSize SelectedPageMediaSize
        {
            get { return this._selected_page_media_size; }
            set
            {
                if (value == this._selected_page_media_size) { return; }
                this._selected_page_media_size = value;
                OnPropertyChanged(SelectedPageMediaSizeProperty);
            }
        }
        private PaperSize _selected_page_media_size = null;

        public const string PageOrientationProperty = "PageOrientation";

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public virtual PageOrientation PageOrientation
        {
            get { return this._page_orientation; }
            set
            {
                if (value == this._page_orientation) { return; }
                this._page_orientation = value;
                OnPropertyChanged(PageOrientationProperty);
            }
        }
        private PageOrientation _page_orientation = PageOrientation.Unknown;

        #endregion

        public ColorScaleType GetColorScaleType()
        {
            // ColorScaleType starts with the print colour kinds in the same order.
            return (ColorScaleType)this.OutputColor;
        }

        public static bool CopyTo_AndSetupSetting(PrinterSettingData from, PrinterSettingData to)
        {
            to.ResetSetting(from.SelectedPrintQueue_FullName);
            if (to.SelectedPrintQueue_FullName != from.SelectedPrintQueue_FullName)
            {
                var name = to.SelectedPrintQueue_FullName;
                PrinterSettingData.CopyTo(from, to);
                to.RowDevMode = null;
                to.RowPrintTicket = null;
                to.SelectedPrintQueue_FullName = name;
            }
            else
            {
                PrinterSettingData.CopyTo(from, to);
                to.UpdateRowDevMode2Propeties();
            }
            return true;
        }

        public static bool CopyTo(PrinterSettingData from, PrinterSettingData to)
        {
            try
            {
                to.OutputColor = from.OutputColor;
                to.FitType = from.FitType;
                to.IsDrawDrill = from.IsDrawDrill;
                to.IsDrawPad = from.IsDrawPad;
                to.IsDrawPadNo = from.IsDrawPadNo;
                to.IsDrawReference = from.IsDrawReference;
                to.IsDrawRats = from.IsDrawRats;
                to.IsDrawNoMountFootprint = from.IsDrawNoMountFootprint;
                to.IsDrawNoMountMark = from.IsDrawNoMountMark;
                to.IsDrawVariationMark = from.IsDrawVariationMark;
                to.VariationName = from.VariationName;
                to.IsHideGateNo = from.IsHideGateNo;
                to.IsMargeOutline = from.IsMargeOutline;
                to.IsProject = from.IsProject;
                to.IsViewMode = from.IsViewMode;
                to.PadNoColor = from.PadNoColor;
                to.PadNoFontName = from.PadNoFontName;
                to.PadNoSize = from.PadNoSize;
                to.PaperOffsetX = from.PaperOffsetX;
                to.PaperOffsetXIsCenter = from.PaperOffsetXIsCenter;
                to.PaperOffsetY = from.PaperOffsetY;
                to.PaperOffsetYIsCenter = from.PaperOffsetYIsCenter;
                to.ReferenceColor = from.ReferenceColor;
                to.ReferenceFontName = from.ReferenceFontName;
                to.ReferenceSize = from.ReferenceSize;
                to.IsDrawTitle = from.IsDrawTitle;
                to.TitleFontName = from.TitleFontName;
                to.TitleSize = from.TitleSize;
                to.TitleColor = from.TitleColor;
                to.ReferenceAngle = from.ReferenceAngle;
                to.OptionAngle = from.OptionAngle;
                to.SchPrintTargetSheetTypeFlags = from.SchPrintTargetSheetTypeFlags;
                to.SchPrintExcludeSheetTagFlags = from.SchPrintExcludeSheetTagFlags;

                if (NP.PrinterInfoManager.At(from.SelectedPrintQueue_FullName) != null) //判定を入れないとセットされたRowDevModeが消える
                {
                    to.RowDevMode = from.RowDevMode;
                    to.SelectScale = from.SelectScale;
                    to.SelectType = from.SelectType;
                    to.SelectedPrintQueue_FullName = from.SelectedPrintQueue_FullName;
                }
                else
                {
                    to.RowDevMode = null;
                    to.SelectScale = from.SelectScale;
                    to.SelectType = from.SelectType;
                    to.SelectedPrintQueue_FullName = null;//設定されていないものとする
                }
                return true;
            }
            catch (Exception e)
            {
                Logger.Default.Out(e.ToString());
            }
            return false;
        }

        /// <summary>
        /// 印刷設定クラスに書かれている内容をExportします
        /// </summary>
        public virtual PageSettings ExportPageSettings()
        {
            Logger.Default.Out("PrinterSettingData#ExportPageSettings");            
            var printer = new System.Drawing.Printing.PrinterSettings() { PrinterName = SelectedPrintQueue_FullName };
            PageSettings result = new PageSettings() { PrinterSettings = printer };
            System.Drawing.Printing.PrinterSettings printSetting = result.PrinterSettings;
            PageSettings page = result;
            byte[] rowDevMode = this.RowDevMode;
            
            PrinterUtility.SetPrinterSettingFromDevMode(printSetting, page, rowDevMode);
            switch (OutputColor)
            {
                case PrintColorType.Color:
                    result.Color = true;
                    break;
                case PrintColorType.Monochrome:
                case PrintColorType.Grayscale:
                    result.Color = false;
                    break;                
            }

            var orientation = this.PageOrientation;
            if (orientation == PageOrientation.Landscape || orientation == PageOrientation.ReverseLandscape)
            {
                result.Landscape = true;
            }
            else
            {
                result.Landscape = false;
            }

            printer.Copies = (short)this.CopyCount;
            
            if (this.SelectedPageMediaSize != null)
            {
                result.PaperSize = (this.SelectedPageMediaSize.Tag as System.Drawing.Printing.PaperSize);
            }
            return result;
        }

        /// <summary>
        /// 印刷設定をインポートします
        /// </summary>
        public virtual void ImportPageSettings(PageSettings page, bool update_devmode = false)
        {
            try
            {
                _import_page_settings(page, update_devmode);
            }
            catch (Exception e)
            {
                Logger.Default.Out(e.ToString());
            }
        }
                
        private void _import_page_settings(PageSettings page, bool update_dev = false)
        {
            Logger.Default.Out(String_.F("PrinterSettingData#ImportPageSettings(name={0}, update_dev={1})", page == null || page.PrinterSettings == null ? "{null}" : page.PrinterSettings.PrinterName, update_dev));
            if (update_dev == true)
            {
                this.RowDevMode = PrinterUtility.GetDevModeFromPrinterSetting(page.PrinterSettings, page);
            }
            var printer_settings = page != null ? page.PrinterSettings : null;
            if (printer_settings != null)
            {
                this.SelectedPrintQueue_FullName = printer_settings.PrinterName;
                this.CopyCount = printer_settings.Copies;  //実印刷時、この値が使われる

                var idf = NP.PrinterInfoManager.At(printer_settings.PrinterName);
                if (idf != null)
                {
                    if (idf.IsValid == false)
                    {                        
                        return;
                    }
                    if (this.PageMediaSizes != null)
                    {
                        this.PageMediaSizes.Clear();
                    }
                    else
                    {
                        this.PageMediaSizes = new ObservableCollection<PaperSize>();
                    }
                    foreach (var ps in idf.PaperSizes)
                    {
                        this.PageMediaSizes.Add(ps);
                    }
                }
            }
            if (page != null)
            {
                var first_color = this.OutputColor;
                this.OutputColor = page.Color == true ? PrintColorType.Color : first_color == PrintColorType.Color || first_color == PrintColorType.Grayscale ? PrintColorType.Grayscale : PrintColorType.Monochrome;
                this.SelectedPageMediaSize = NP.PrinterInfo.GetPaperSize(this.PageMediaSizes, page.PaperSize);                
                if (page.Landscape == true)
                {
                    this.PageOrientation = PageOrientation.Landscape;
                }
                else
                {
                    this.PageOrientation = PageOrientation.Portrait;
                }
            }            
        }
        #region ユーティリティメソッド

        /// <summary>
        /// プロパティの内容を、RowDevModeに設定します
        /// </summary>
        public void UpdatePropeties2RowDevMode()
        {
            Logger.Default.Out("PrinterSettingData#UpdatePropeties2RowDevMode");
            var page = this.ExportPageSettings();
            this.RowDevMode = PrinterUtility.GetDevModeFromPrinterSetting(page.PrinterSettings, page);
        }

        /// <summary>
        /// RowDevModeの内容を、プロパティに設定します
        /// </summary>
        public void UpdateRowDevMode2Propeties()
        {
            Logger.Default.Out("PrinterSettingData#UpdateRowDevMode2Propeties");
            var idf = NP.PrinterInfoManager.At(this.SelectedPrintQueue_FullName);
            if (idf == null)
            {
                Logger.Default.Out(String_.F("PrinterSettingData#UpdateRowDevMode2Propeties unknown print name = {0}",
                    this.SelectedPrintQueue_FullName));
                return;
            }
            if (this.SelectedPrintQueue_FullName == null) { return; }
            var page = new PageSettings() { PrinterSettings = new System.Drawing.Printing.PrinterSettings() { PrinterName = this.SelectedPrintQueue_FullName } };            
            PrinterUtility.SetPrinterSettingFromDevMode(page.PrinterSettings, page, this.RowDevMode);
            this.ImportPageSettings(page);
        }

        /// <summary>
        /// オブジェクトの状態を、インストールされているプリンターの初期状態にします
        /// </summary>
        public void ResetSetting(string printer_name, bool keep_setting = false)
        {
            if (this._reset_setting == null) { this._reset_setting = new Renrano.Utility.CSharp.StateCondition<bool>(false); }
            if (this._reset_setting.State == true) { return; }
            var last_orientation = this.PageOrientation;
            var last_page_size = this.SelectedPageMediaSize;
            var last_color_type = this.OutputColor;

            Logger.Default.Out(String_.F("PrinterSettingData#ResetSetting(name={0}, keep={1})", printer_name, keep_setting));
            using (this._reset_setting.CreateSection_Change(true))
            {
                NP.PrinterInfoManager.Init();
                if (this._print_queue_names.Tap().Any() == false)
                {
                    this.PrintQueueNames = NP.PrinterInfoManager.PrinterNames;
                }
                var idf = (NP.PrinterInfo)null;
                if (printer_name != null) { idf = NP.PrinterInfoManager.At(printer_name); }
                if (idf == null)
                {                    
                    idf = NP.PrinterInfoManager.DefaultAt();                    
                    if (idf == null)
                    {
                        Logger.Default.Out(String_.F("unkonwn printer name = {0}, override default printer name = {1}", printer_name, "printer notfound."));
                    }
                    else
                    {
                        Logger.Default.Out(String_.F("unkonwn printer name = {0}, override default printer name = {1}", printer_name, idf.PrinterName));
                    }
                    this.RowDevMode = null;
                }
                if (idf != null)
                {
                    var ps = idf.DefaultPrinterSettings;
                    if (ps != null)
                    {
                        this.ImportPageSettings(ps.DefaultPageSettings, true);
                    }
                    this.SelectedPrintQueue_IsEnableDevice = idf.IsValid;
                }

                if (keep_setting == true && idf != null && idf.IsValid == true)
                {
                    var ps = idf.DefaultPaperSize;
                    if (last_page_size != null)
                    {
                        ps = NP.PrinterInfo.GetPaperSize(idf.PaperSizes, last_page_size.Tag as System.Drawing.Printing.PaperSize) ?? ps;
                    }                    
                    this.SelectedPageMediaSize = ps;
                    this.PageOrientation = last_orientation;
                    if (idf.DefaultPrinterSettings != null
                        && idf.DefaultPrinterSettings.SupportsColor == true)
                    {
                        this.OutputColor = last_color_type;
                    }
                    else
                    {
                        this.OutputColor = PrintColorType.Monochrome;
                    }
                }
                this._after_reset_setting(idf);
            }
        }

        /// <summary>
        /// 参照角度を機器の大きさを鑑みて取得します
        /// </summary>
        public long GetReferenceAngle(long footprint_angle, RectangleL footprint_area)
        {
            switch (this.ReferenceAngle)
            {
                case PrintReferenceAngleType.Auto:
                    double length = footprint_area.Width;
                    if (footprint_area.Height > length * 1.2)
                    {
                        return 90000000000L;
                    }
                    else
                    {
                        return 0;
                    }
                case PrintReferenceAngleType.FootprintAngle:
                    return footprint_angle;                    
                case PrintReferenceAngleType.Option:
                    return this.OptionAngle;
            }
            return 0;
        }

        protected virtual void _after_reset_setting(NP.PrinterInfo printer) { }

        /// <summary>
        /// 浅いコピーを作成します
        /// </summary>
        public PrinterSettingData ShallowCopy()
        {
            PrinterSettingData lret = new PrinterSettingData();
            PrinterSettingData.CopyTo(this, lret);
            lret.CopyCount = this.CopyCount;
            lret.PageOrientation = this.PageOrientation;
            return lret;
        }

        #region private member
        
        private Renrano.Utility.CSharp.StateCondition<bool> _reset_setting = new Utility.CSharp.StateCondition<bool>(false);

        #endregion

        #endregion

        public enum PrintFitType {
            
            PaperFit,
            
            PaperSpecifiedFit,
            
            FrameToPaperSize,
            
            // No fitting: named by 089's print preview view model (another generation).
            NONE,
        }
        
        public enum PrintColorType {
            
            Unknown,
            
            Color,
            
            Grayscale,
            
            Monochrome,
        }

        public enum PrintSelectType {
            
            All,
            
            SelectSheet,
            
            RangeSheet,
        }

        public enum PrintReferenceAngleType
        {
            Auto,

            FootprintAngle,

            Option,

            // Named by 089's PCB drill chart print settings (PrintSettingsViewModel2) as their default.
            Right90,
        }
    }
}
