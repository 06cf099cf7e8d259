using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.IO;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Debug;
using Renrano.Utility.Identifier;
using ProtoBuf;

namespace Renrano.Data.PCB
{
	[GeneratedCode("xsd2code.run", "1.0.0.0")]
	[Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.vendor.example/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.vendor.example/2011/pcb", IsNullable = true)]
    [DataContract(Name = "ErrorMark", Namespace = "http://schemas.vendor.example/2011/pcb")]
    [ProtoContract]
    public class ErrorMark : AbstractData, IRuleCheckPanelErrorRow
	{
		private ErrorDataDictionaryType markTypeField;
		private AbstractErrorData errorDataField;
		private int layerField;
		private RaiseEventList<long> pointXField;
		private RaiseEventList<long> pointYField;
		public int RuleCheckPanelIndex => Index;

		RuleCheckPanelRowType IRuleCheckPanelErrorRow.GetType()
		{
			switch (MarkType)
			{
			case ErrorDataDictionaryType.DRC:
				return RuleCheckPanelRowType.PCB_DRC;
			case ErrorDataDictionaryType.MRC:
				return RuleCheckPanelRowType.PCB_MRC;
			case ErrorDataDictionaryType.FRC:
				return RuleCheckPanelRowType.PCB_FRC;
			default:
				Setting.Break();
				return RuleCheckPanelRowType.PCB_DRC;
			}
		}

		public ErrorMark(ErrorDataDictionaryType type, AbstractErrorData errordata)
		{
			MarkType = type;
			ErrorData = errordata;
			InitPoints();
		}

		public ErrorMark(int id, ErrorDataDictionaryType type, AbstractErrorData errordata)
			: base(id)
		{
			MarkType = type;
			ErrorData = errordata;
			InitPoints();
		}

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public override PCBItemType.BitType ItemTypeBit => PCBItemType.BitType.ErrorMark;
        
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public override PCBItemType ItemType => PCBItemType.ErrorMark;
             
        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public override PCBObjectDRAreaType DRAreaType => PCBObjectDRAreaType.None;

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public override ItemHandleType CanHandleTypes => ItemHandleType.None;

        [XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public override RaiseEventList<long> SharedPointXs
		{
			get
			{
				if (PointX == null)
				{
					PointX = new RaiseEventList<long>();
				}
				return PointX;
			}
			set
			{
				PointX = value;
			}
		}

		[XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public override RaiseEventList<long> SharedPointYs
		{
			get
			{
				if (PointY == null)
				{
					PointY = new RaiseEventList<long>();
				}
				return PointY;
			}
			set
			{
				PointY = value;
			}
		}

		[XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public override int SharedLayer
		{
			get
			{
				return Layer;
			}
			set
			{
				Layer = value;
			}
		}

		[XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public ErrorDataDictionaryType MarkType
		{
			get
			{
				return markTypeField;
			}
			set
			{
				markTypeField = value;
			}
		}

		[XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public AbstractErrorData ErrorData
		{
			get
			{
				return errorDataField;
			}
			set
			{
				errorDataField = value;
			}
		}

		[XmlIgnore]
        [ProtoIgnore]
        [IgnoreDataMember]
        public int Index => ErrorData.Index;

        private void InitPoints()
		{
			IList<PointL> list = new List<PointL>();
			switch (ErrorData)
			{
			case DrcErrorData drcErrorData:
				list = ((DrcErrorData)ErrorData).ErrorPoints;
				break;
			case MrcErrorData mrcErrorData:
				list = ((MrcErrorData)ErrorData).ErrorPoints;
				break;
			default:
				if (ErrorData is FrcErrorData)
				{
					list = ((FrcErrorData)ErrorData).ErrorPoints;
				}
				break;
			}
			foreach (PointL item in list)
			{
				PointX.Add(item.X);
				PointY.Add(item.Y);
			}
		}

		public override AbstractData Clone(bool refreshID)
		{
			ErrorMark errorMark = new ErrorMark((!refreshID) ? ID : IDManagerPCB.Instance.GetUniqueID(), MarkType, ErrorData)
			{
				BelongDataCore = BelongDataCore
			};
			errorMark.SharedPointXs = new RaiseEventList<long>();
			errorMark.SharedPointYs = new RaiseEventList<long>();
			errorMark.SharedPointXs.AddRange(SharedPointXs);
			errorMark.SharedPointYs.AddRange(SharedPointYs);
			return errorMark;
		}

		public bool IsVisible(LayerStack layerSetting)
		{
			if (!ErrorData.IsVisible)
            {
		        return false;
            }
		    IList<int> list = null;
		    switch (ErrorData)
		    {
		        case DrcErrorData drcErrorData:
		            list = ((DrcErrorData)ErrorData).Layers;
		            break;
		        case MrcErrorData mrcErrorData:
		            list = ((MrcErrorData)ErrorData).Layers;
		            break;
		        default:
		            if (ErrorData is FrcErrorData)
		            {
		                if (!Parts.UseCcm2IO)
		                {
		                    return false;
		                }
		                list = ((FrcErrorData)ErrorData).Layers;
		            }
		            else
		            {
		                Setting.Break();
		                return false;
		            }
		
		            break;
		    }
		    if (list.Count() == 1)
		    {
		        if (!layerSetting.GetIsVisible(list.FirstOrDefault()))
                {
                    return false;
                }
		    }
		    else
		    {
		        if (!layerSetting.GetIsVisible(0))
                {
                    return false;
                }
            }
			return true;
		}

		public override PointL CenterPoint()
		{
			long num = 0L;
			long num2 = 0L;
			for (int i = 0; i < PointX.Count; i++)
			{
				num += PointX[i];
				num2 += PointY[i];
			}
			num /= PointX.Count;
			num2 /= PointY.Count;
			return new PointL(num, num2);
		}

		public override PointLClass CenterPointClass()
		{
			long num = 0L;
			long num2 = 0L;
			for (int i = 0; i < PointX.Count; i++)
			{
				num += PointX[i];
				num2 += PointY[i];
			}
			num /= PointX.Count;
			num2 /= PointY.Count;
			return new PointLClass(num, num2);
		}

		public override void Move(long moveX, long moveY)
		{
			ClearCache();
			for (int i = 0; i < PointX.Count; i++)
			{
				PointX[i] += moveX;
				PointY[i] += moveY;
			}
		}

		public override void Rotate(PointL origin, bool excludeInnerObjects = false)
		{
			ClearCache();
			AbstractData.RotateObject(this, origin, new EditTargets[1]
			{
				EditTargets.Points
			});
		}

		public override void Rotate(PointL origin, long angle, bool excludeInnerObjects = false)
		{
			ClearCache();
			AbstractData.RotateObject(this, origin, new EditTargets[1]
			{
				EditTargets.Points
			}, angle);
		}

		public override void Mirror(PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false)
		{
			ClearCache();
			AbstractData.MirrorObject(this, origin, new EditTargets[1]
			{
				EditTargets.Points
			}, false);
		}

		public override void MirrorVertical(PointL origin, bool excludeInnerObjects = false)
		{
			ClearCache();
			AbstractData.MirrorObject(this, origin, new EditTargets[1]
			{
				EditTargets.Points
			}, isVertical: true);
		}

		protected override void RecalcArea()
		{
			long num = 0L;
			long num2 = 0L;
			long num3 = 0L;
			long num4 = 0L;
			bool flag = true;
			for (int i = 0; i < PointX.Count; i++)
			{
				if (flag || num > PointX[i])
				{
					num = PointX[i];
				}
				if (flag || num3 < PointX[i])
				{
					num3 = PointX[i];
				}
				if (flag || num2 > PointY[i])
				{
					num2 = PointY[i];
				}
				if (flag || num4 < PointY[i])
				{
					num4 = PointY[i];
				}
				if (flag)
				{
					flag = false;
				}
			}
			RectangleLClass rectangle = (_cachedGetArea_Coordinate = new RectangleLClass(num, num2, num3 - num, num4 - num2));
			_cachedGetArea_Shape = rectangle;
		}

		public override void Draw(IPCBDrawEngine engine, int layer, DrawState state)
		{
			engine.DrawErrorMark(this, state);
		}

		public ErrorMark()
		{
		}

		[DataMember]
		public int Layer
		{
			get
			{
				return layerField;
			}
			set
			{
				if (layerField.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged("Layer", this);
				layerField = value;
				OnAfterPropertyChanged("Layer", this);
			}
		}

		[XmlElement("PointX")]
		[DataMember]
		public RaiseEventList<long> PointX
		{
			get
			{
				if (pointXField == null)
				{
					pointXField = new RaiseEventList<long>();
					OnAfterPropertyChanged("pointXField", this);
				}
				return pointXField;
			}
			set
			{
				if (pointXField == null || !pointXField.Equals(value))
				{
					OnBeforePropertyChanged("PointX", this);
					pointXField = value;
					OnAfterPropertyChanged("PointX", this);
				}
			}
		}

		[XmlElement("PointY")]
		[DataMember]
		public RaiseEventList<long> PointY
		{
			get
			{
				if (pointYField == null)
				{
					pointYField = new RaiseEventList<long>();
					OnAfterPropertyChanged("pointYField", this);
				}
				return pointYField;
			}
			set
			{
				if (pointYField == null || !pointYField.Equals(value))
				{
					OnBeforePropertyChanged("PointY", this);
					pointYField = value;
					OnAfterPropertyChanged("PointY", this);
				}
			}
		}
	}
}
