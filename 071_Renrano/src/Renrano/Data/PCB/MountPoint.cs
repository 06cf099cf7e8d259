using Renrano.Data.Web;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Identifier;
using System;
using System.CodeDom.Compiler;
using System.Drawing;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;


namespace Renrano.Data.PCB {
	[Serializable()]
	[GeneratedCode("xsd2code.run", "1.0.0.0")]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://schemas.pcbvendor.example/2011/pcb")]
	[XmlRootAttribute(Namespace = "http://schemas.pcbvendor.example/2011/pcb", IsNullable = true)]
	[DataContract(Name = "MountPoint", Namespace = "http://schemas.pcbvendor.example/2011/pcb")]
	[ProtoBuf.ProtoContract]
	public class MountPoint : AbstractData {
		#region メンバ変数
		private string _instanceIDField;

		private long pointXField;

		private long pointYField;
		#endregion

		#region IPCBの実装
		[DataMember()]
		public string InstanceID {
			get {
				return this._instanceIDField;
			}
			set {
				this._instanceIDField = value;
			}
		}

		[ProtoBuf.ProtoIgnore()]
		[XmlIgnore()]
		[IgnoreDataMember()]
		public override string SharedInstanceID {
			get {
				return this.InstanceID;
			}
			set {
				this.InstanceID = value;
			}
		}

		[ProtoBuf.ProtoIgnore()]
		[XmlIgnore()]
		[IgnoreDataMember()]
		public override PCBItemType.BitType ItemTypeBit {
			get {
				return PCBItemType.BitType.MountPoint;
			}
		}

		[ProtoBuf.ProtoIgnore()]
		[XmlIgnore()]
		[IgnoreDataMember()]
		public override PCBItemType ItemType {
			get {
				return PCBItemType.MountPoint;
			}
		}

		[ProtoBuf.ProtoIgnore()]
		[XmlIgnore()]
		[IgnoreDataMember()]
		public override PCBObjectDRAreaType DRAreaType {
			get {
				return PCBObjectDRAreaType.None;
			}
		}

		[ProtoBuf.ProtoIgnore()]
		[XmlIgnore()]
		[IgnoreDataMember()]
		public override ItemHandleType CanHandleTypes {
			get {
				return ItemHandleType.Move;
			}
		}

		[ProtoBuf.ProtoIgnore()]
		[XmlIgnore()]
		[IgnoreDataMember()]
		public override int SharedLayer {
			get {
				return -1;
			}
			set {
			}
		}

		[ProtoBuf.ProtoIgnore()]
		[XmlIgnore()]
		[IgnoreDataMember()]
		public override string SharedLayerType {
			get {
				return "MountPoint";
			}
			set {
			}
		}

		[ProtoBuf.ProtoIgnore()]
		[XmlIgnore()]
		[IgnoreDataMember()]
		public override long SharedPointX {
			get {
				return this.PointX;
			}
			set {
				this.PointX = value;
			}
		}

		[ProtoBuf.ProtoIgnore()]
		[XmlIgnore()]
		[IgnoreDataMember()]
		public override long SharedPointY {
			get {
				return this.PointY;
			}
			set {
				this.PointY = value;
			}
		}

		public override AbstractData Clone(bool refreshID) {
			int mounting_id = refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID;
			string instance_id = InstanceID == null ? null : (refreshID ? Guid.NewGuid().ToString() : InstanceID);

			return new MountPoint(mounting_id, SharedPointX, SharedPointY) {
				InstanceID = instance_id,
				BelongDataCore = BelongDataCore
			};
		}
		#endregion

		#region コンストラクタ
		public MountPoint() { }

		public MountPoint(int id) : base(id) {
		}

		public MountPoint(long point_x, long point_y) {
			this.InstanceID = AbstractHeader.GenerateNewId();
			this.SharedPointX = point_x;
			this.SharedPointY = point_y;
		}

		public MountPoint(int id, long point_x, long point_y) : base(id) {
			this.InstanceID = AbstractHeader.GenerateNewId();
			this.SharedPointX = point_x;
			this.SharedPointY = point_y;
		}
		#endregion

		#region 座標及び面積
		public override PointL CenterPoint() {
			return new PointL(this.PointX, this.PointY);
		}

		public override PointLClass CenterPointClass() {
			return new PointLClass(this.PointX, this.PointY);
		}

		public override RectangleLClass GetArea(AreaStates state) {
			long half_correct = UnitConverterD.Mm2Du(0.2);
			return new RectangleLClass(this.PointX - half_correct, this.PointY - half_correct, (half_correct * 2), (half_correct * 2));
		}
		#endregion

		#region 回転とか移動とか
		/// <summary>
		/// 原点を基準にオブジェクトを回転する
		/// </summary>
		/// <param name="origin">原点</param>
		/// <param name="excludeInnerObjects">オブジェクト内部のオブジェクトを回転させるかどうか</param>
		public override void Rotate(PointL origin, bool excludeInnerObjects = false) {
			this.CachedRotate(origin);
			RotateObject(this, origin, new EditTargets[] { EditTargets.Point });
		}

		/// <summary>
		/// 原点と角度を基準にオブジェクトを回転する
		/// </summary>
		/// <param name="origin">原点</param>
		/// <param name="angle">角度</param>
		/// <param name="excludeInnerObjects">オブジェクト内部のオブジェクトを回転させるかどうか</param>
		public override void Rotate(PointL origin, long angle, bool excludeInnerObjects = false) {
			this.CachedRotate(origin, angle);
			RotateObject(this, origin, new EditTargets[] { EditTargets.Point }, angle);
		}

		/// <summary>
		/// 原点を基準にオブジェクトを移動する
		/// </summary>
		/// <param name="moveX">X方向への移動量</param>
		/// <param name="moveY">Y方向への移動量</param>
		public override void Move(long moveX, long moveY) {
			this.PointX += moveX;
			this.PointY += moveY;
		}

		/// <summary>
		/// 反転する
		/// </summary>
		/// <param name="origin">原点</param>
		/// <param name="excludeInnerObjects">オブジェクト内部のオブジェクトを反転させるかどうか</param>
		public override void Mirror(PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false) {
			MirrorObject(this, origin, new EditTargets[] { EditTargets.Point }, false);
		}

		/// <summary>
		/// 垂直反転する
		/// </summary>
		/// <param name="origin">原点</param>
		/// <param name="excludeInnerObjects">オブジェクト内部のオブジェクトを垂直分転させるかどうか</param>
		public override void MirrorVertical(PointL origin, bool excludeInnerObjects = false) {
			MirrorObject(this, origin, new EditTargets[] { EditTargets.Point }, true);
		}
		#endregion

		#region 描画
		public override void Draw(IPCBDrawEngine engine, int layer, DrawState state) {
			engine.DrawMountPoint(this, state);
		}
		#endregion
		#region プロパティ
		[DataMember()]
		public long PointX {
			get {
				return this.pointXField;
			}
			set {
				if (this.pointXField.Equals(value) != true) {
					this.OnBeforePropertyChanged("PointX", this);
					this.pointXField = value;
					this.OnAfterPropertyChanged("PointX", this);
				}
			}
		}

		[DataMember()]
		public long PointY {
			get {
				return this.pointYField;
			}
			set {
				if (this.pointYField.Equals(value) != true) {
					this.OnBeforePropertyChanged("PointY", this);
					this.pointYField = value;
					this.OnAfterPropertyChanged("PointY", this);
				}
			}
		}
		#endregion
	}
}
