using System;
using System.Collections.Generic;
using Renrano.Type;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Renrano.Utility;
using Renrano.Utility.Interface;
using Renrano.Data.Interface;
using Renrano.Utility.Identifier;
using Renrano.Data.Web;
using Renrano.Data.Extension;

namespace Renrano.Data
{
	/// <summary>
	/// A Power Pin object
	/// </summary>
	[Serializable()]
	[GeneratedCode("xsd2code.run", "1.0.0.0")]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://schemas.vendor.example/2011")]
	[XmlRoot("PowerPin", Namespace = "http://schemas.vendor.example/2011", IsNullable = true)]
	[DataContract(Name = "PowerPin", Namespace = "http://schemas.vendor.example/2011")]
	[ProtoBuf.ProtoContract()]
	public class PowerPin : AbstractPin, ISearchablePin, IProvidableSearchObject
	{
		#region utility

		protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
		{
			base.OnAfterPropertyChanged(propertyName, sender);
		}

		protected override void RotateInnerObject(PointL origin, AbstractData obj)
		{
			if (obj.ObjectType.Equals(ItemType.AttributeItem))
			{
				//nameはピンと一緒に回に行く
				(obj as Text).IsPinRotate = true;
				obj.Rotate(origin, 0);
			}
			else
				obj.Rotate(origin);
		}

		public override void Rotate(PointL origin, bool autofit)
		{
			Rotate(origin);
		}

		public override void Mirror(PointL origin, bool autofit)
		{
			Mirror(origin);
		}

		public override void MirrorVertical(PointL origin, bool autofit)
		{
			MirrorVertical(origin);
		}

		#endregion

		#region

		/// <summary>
		/// 空のPowerPinオブジェクトを得る
		/// </summary>
		[ProtoBuf.ProtoIgnore()]
		[XmlIgnore()]
		[IgnoreDataMember()]
		public static readonly PowerPin Empty = new PowerPin();

		public override EntityHash CreateHash()
		{
			var tmp = InnerObjects.CreateHash();
			return new EntityHash() { v1 = $"power:hash={tmp.v1}", v2 = $"power:hash={tmp.v2}", v3 = $"power:hash={tmp.v3}" };
		}

		#endregion

		#region "IProvidableSearchObject メンバ"

		string IProvidableSearchObject.SearchItemType => ObjectType.ToDescription();

		PointL IProvidableSearchObject.GetPoint() => CenterPoint();

		#endregion

		#region "IProvidableSearchResult 実装"

		public IEnumerable<ISearchResult> Search(ITextMatchable text_matchable)
		{
			(bool flag, int v) = text_matchable.IsMatch(SharedPinName);
			{
				if (flag)
					yield return new SearchResult(v, DefinitionedAttribute.PinName.ToString(), SharedPinName, this);
			}
		}


		#endregion

		#region "コンストラクタ"
		/// <summary>
		/// 空のピンを生成します
		/// </summary>
		public PowerPin()
		{
		}

		public PowerPin(int id) : base(id) { }

		/// <summary>
		/// 空のピンを生成し、ライブラリを指定して、配置座標を指定します
		/// </summary>
		public PowerPin(string pinLibraryId, string pinLibraryName, long pointX, long pointY, string netName) :
			base(pinLibraryId, pinLibraryName, pointX, pointY, netName)
		{
			SharedPinName = netName;
		}
		/// <summary>
		/// ピンを生成し、ピンID、ライブラリを指定して、配置座標を指定します
		/// </summary>
		public PowerPin(int id, string pinLibraryId, string pinLibraryName, long pointX, long pointY, string netName) :
			base(id, pinLibraryId, pinLibraryName, pointX, pointY, netName)
		{
			SharedPinName = netName;
		}
		#endregion

		#region プロパティ

		[ProtoBuf.ProtoIgnore()]
		[XmlIgnore()]
		[IgnoreDataMember()]
		public override ItemType ObjectType => ItemType.PowerPinItem;

		/// <summary>
		/// ピン番を取得・設定します
		/// </summary>
		[ProtoBuf.ProtoIgnore()]
		[XmlIgnore()]
		[IgnoreDataMember()]
		public override string SharedPinName { get => base.SharedPinName; set => base.SharedPinName = value; }

		/// <summary>
		/// ネット名を取得・設定します
		/// </summary>
		[ProtoBuf.ProtoIgnore()]
		[XmlIgnore()]
		[IgnoreDataMember()]
		public override string SharedNetName { get => base.SharedNetName; set => base.SharedNetName = value; }

		/// <summary>
		///ラベル名を取得・設定します
		/// </summary>
		[ProtoBuf.ProtoIgnore()]
		[XmlIgnore()]
		[IgnoreDataMember()]
		public override string SharedNetLabelName => SharedPinName;

		#endregion

		#region 複製
		/// <summary>
		/// このオブジェクトの複製を返します
		/// </summary>
		public override AbstractData Clone(bool refreshID) => new PowerPin(refreshID ? IDManager.Instance.GetUniqueID() : ID, SharedLibraryPath
			, SharedLibraryName, SharedPointX, SharedPointY, SharedNetName) { SharedInnerObjects = SharedInnerObjects.Clone(refreshID) };

		#endregion

        #region "IHeaderSource 実装"

        public override AbstractHeader CreateHeader()
        {
            var key = IO.Parts.Header.Create(Path, Name) ?? new IO.Parts.Header_objs(IO.Parts.Header.Spatials.local
                , IO.Parts.Header.SubTypes.power_pins);
            using var _ = InvalidUnknownModelException.Off.CreateSection_Change(true);
            return IO.Parts.DefaultIO.At_Cached(key) ?? key.CreateNotFoundObject() as Web.PowerPin;
        }

        #endregion
    }
}
