/*
 * Gives view-model objects a parent chain, property-change notification and XML round-tripping.
 * Changes reported through OnBeforePropertyChanged and OnAfterPropertyChanged climb the
 * _parentEntity chain with the original sender. After-change notices also raise each level's own
 * PropertyChanged, so an ancestor hears every descendant's edits. Reincarnation, Breath and
 * CreateSection_Breathes look up the nearest MementoBase ancestor and hand off to it.
 * Serialization uses either one shared serializer built for Entity, with the KnownType and
 * XmlInclude lists naming the subclasses, or a serializer built per call for the runtime or
 * requested type. Clone is an XML round trip through a ClonableEntity wrapper.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

using Renrano.Utility.Interface;
using Renrano.Utility.IO;
using Renrano.Utility.CSharp;

namespace Renrano.UI.Maintenance.ViewModels
{
	/// <summary>
	/// 親コンポーネントをXMLシリアライズ化できない理由から
	/// 子コンポーネントのリソースの寿命を管理いたします。
	/// </summary>
	[DataContract(Name = "Entity", Namespace = "http://schema.acme.example/2011/maintenance")]
	[KnownType(typeof(MaintenanceToolViewModel))]
	[KnownType(typeof(SystemInformation))]
	[KnownType(typeof(PCInformation))]
	[KnownType(typeof(MemoryInformation))]
	[KnownType(typeof(SoftwareInformation))]
	[KnownType(typeof(ConfigInformation))]
	[KnownType(typeof(DataManagement))]
	[KnownType(typeof(LogGet))]
	[KnownType(typeof(LicenseDelete))]
	[KnownType(typeof(Restore))]
	[KnownType(typeof(AdminSignMakeLicViewModel))]
	[KnownType(typeof(License))]
	[KnownType(typeof(Profile))]
	[KnownType(typeof(Attribute))]
	[KnownType(typeof(MementoBase))]
	[KnownType(typeof(_SkeletonViewModel))]
	[KnownType(typeof(ClonableEntity))]
	[XmlInclude(typeof(MaintenanceToolViewModel))]
	[XmlInclude(typeof(SystemInformation))]
	[XmlInclude(typeof(PCInformation))]
	[XmlInclude(typeof(MemoryInformation))]
	[XmlInclude(typeof(SoftwareInformation))] 
	[XmlInclude(typeof(ConfigInformation))]
	[XmlInclude(typeof(DataManagement))]
	[XmlInclude(typeof(LogGet))]
	[XmlInclude(typeof(LicenseDelete))]
	[XmlInclude(typeof(Restore))]
	[XmlInclude(typeof(AdminSignMakeLicViewModel))]
	[XmlInclude(typeof(License))]
	[XmlInclude(typeof(Profile))]
	[XmlInclude(typeof(Attribute))]
	[XmlInclude(typeof(MementoBase))]
	[XmlInclude(typeof(_SkeletonViewModel))]
	[XmlInclude(typeof(ClonableEntity))]
	public class Entity : EntityBase, INotifyPropertyChanged
	{
		#region Field

		/// <summary>
		/// プロパティ値の変更イベント通知を行います
		/// </summary>
		private PropertyChangedEventHandler _propertyChanged;

		/// <summary>
		/// 親コンポーネント
		/// </summary>
		private Entity _parentEntity;

		/// <summary>
		/// XMLシリアライザ
		/// </summary>
		private static ISerializer _invariant = XmlDataContractSerializer.Create(typeof(Entity));

		/// <summary>
		/// 何もしない終端処理
		/// </summary>
		private static Action _onBreathe;
		#endregion

		#region Event

		/// <summary>
		/// プロパティ値が変更されたときに発生します。
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			add { _propertyChanged += value; }
			remove { _propertyChanged -= value; }
		}
		#endregion

		#region Method

		/// <summary>
		/// プロパティ値の変更の直前に実行するための処理を通知します。
		/// </summary>
		/// <param name="propertyName">プロパティ名</param>
		protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
		{
			// Before-change notices only climb the chain; no PropertyChanged event is raised at
			// this stage on any level.
			if (_parentEntity == null) return;
			_parentEntity.OnBeforePropertyChanged(propertyName, sender);
		}

		/// <summary>
		/// プロパティ値の変更の直後に実行するための処理を通知します。
		/// </summary>
		/// <param name="propertyName">プロパティ名</param>
		protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
		{
			// Ancestors are notified before this object's own subscribers, and each ancestor in
			// turn raises its own PropertyChanged.
			if (_parentEntity != null)
			{
				_parentEntity.OnAfterPropertyChanged(propertyName, sender);
			}

			// The delegate is copied to a local, so an unsubscribe between the null check and the
			// call cannot leave a null to invoke.
			var handler = _propertyChanged;
			if (handler != null)
			{
				// The sender argument is this object, so a subscriber on an ancestor receives the
				// ancestor as sender and learns only the property name. The originating entity
				// travels only along the OnAfterPropertyChanged chain.
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// プロパティ値の変更イベントの購読を解除します。
		/// </summary>
		public void UnHookPropertyChanged()
		{
			// Drops every subscriber at once, not only the caller's handler.
			_propertyChanged = null;
		}

		/// <summary>
		/// 親コンポーネントを設定します。
		/// </summary>
		/// <param name="parent">親コンポーネント</param>
		public void SetParent(Entity parent)
		{
			// Passing null makes this object a root: notices stop here and GetParent returns null.
			_parentEntity = parent;
		}

		/// <summary>
		/// 親コンポーネントをクロスキャストして返却します。
		/// </summary>
		/// <typeparam name="T">返却するキャスト先</typeparam>
		/// <returns>親コンポーネント</returns>
		public T GetParent<T>() where T : Entity
		{
			// The walk starts at the parent, not at this object. For a chain A→B→C where only B is
			// a MementoBase, A.GetParent<MementoBase>() returns B, and B's own call looks at C and
			// beyond.
			for (var parent = _parentEntity; parent != null; parent = parent._parentEntity)
			{
				var target = parent as T;
				if (target != null)
				{
					return target;
				}
			}
			// Null when there is no parent or no ancestor is a T.
			return default(T);
		}

		/// <summary>
		/// 現在のインスタンスと等価な複製を返します。
		/// </summary>
		/// <typeparam name="T">複製するオブジェクトの型</typeparam>
		/// <returns>複製</returns>
		public virtual T Clone<T>() where T : Entity
		{
			// Null if the round trip fails to produce an object or produces something that is not
			// a T.
			return Clone() as T;
		}

		/// <summary>
		/// 現在のインスタンスと等価な複製を返します。
		/// </summary>
		/// <returns>複製</returns>
		private object Clone()
		{
			// Wrapping lets this entity be written as a member of a ClonableEntity, which is also
			// in the known-type list.
			var clone = new ClonableEntity { AnyEntity = this };

			using (var ms = new MemoryStream())
			{
				clone.SerializeXml(ms);
				// The stream must be rewound, or deserialization would start reading at the end of
				// what was just written.
				ms.Seek(0, SeekOrigin.Begin);
				var restore = DeserializeXml(ms) as ClonableEntity;
				// The wrapper's reference to this object is cleared once it is no longer needed.
				clone.AnyEntity = null;
				// Null when the data read back is not a ClonableEntity.
				return restore != null ? restore.AnyEntity : null;
			}
		}

		/// <summary>
		/// コンポーネントを再起的に処理を行う
		/// メメント(アンドゥ／リドゥ)オブジェクトを作成します。
		/// </summary>
		public virtual void Reincarnation()
		{
			var parent = this.GetParent<MementoBase>();
			// Without a MementoBase ancestor this is a no-op.
			if (parent == null) return;
			parent.Reincarnation();
		}

		/// <summary>
		/// プロパティ値の変更イベントを購読します。
		/// </summary>
		public virtual void Breath()
		{
			// Like Reincarnation, this does nothing unless a MementoBase ancestor exists.
			var parent = this.GetParent<MementoBase>();
			if (parent == null) return;
			parent.Breath();
		}

		/// <summary>
		/// プロパティ値の変更イベント購読のロック／解除終端オブジェクトを作成してロックを行います。
		/// </summary>
		/// <returns>終端オブジェクト</returns>
		public virtual IDisposable CreateSection_Breathes()
		{
			var root = this.GetParent<MementoBase>();
			if (root != null)
			{
				return root.CreateSection_Breathes();
			}
			else
			{
				// With no MementoBase ancestor, a CallbackSection around an empty action is
				// returned, so callers can still put the result in a using block. The action is
				// created on first need and kept in the static field, where all instances share
				// it.
				var callback = _onBreathe;
				if (callback == null)
				{
					callback = () =>
					{
					};
					_onBreathe = callback;
				}
				return new CallbackSection(callback);
			}
		}

		/// <summary>
		/// XMLにシリアライズします。
		/// </summary>
		/// <param name="io">書き込み先</param>
		public virtual void SerializeXml(XmlWriter io)
		{
			// The shared serializer is typed to Entity, whatever the actual class is.
			_invariant.Serialize(this, io);
		}

		/// <summary>
		/// XMLにシリアライズします。
		/// </summary>
		/// <param name="io">書き込み先</param>
		public virtual void SerializeXml(Stream io)
		{
			_invariant.Serialize(this, io);
		}

		/// <summary>
		/// XML文字列にシリアライズします。
		/// </summary>
		/// <returns>XML文字列</returns>
		public virtual string SerializeXml()
		{
			return _invariant.Serialize(this);
		}

		/// <summary>
		/// XMLからデシリアライズします。
		/// </summary>
		/// <param name="io">読み込み元</param>
		/// <returns>コンポーネント</returns>
		public static Entity DeserializeXml(XmlReader io)
		{
			// The as-cast yields null when the root object read is not an Entity.
			return _invariant.Deserialize(io) as Entity;
		}

		/// <summary>
		/// XMLからデシリアライズします。
		/// </summary>
		/// <param name="io">読み込み元</param>
		/// <returns>コンポーネント</returns>
		public static Entity DeserializeXml(Stream io)
		{
			return _invariant.Deserialize(io) as Entity;
		}

		/// <summary>
		/// XML文字列からデシリアライズします。
		/// </summary>
		/// <param name="xml">XML文字列</param>
		/// <returns>コンポーネント</returns>
		public static Entity DeserializeXml(string xml)
		{
			return _invariant.Deserialize(xml) as Entity;
		}

		/// <summary>
		/// XMLデータからデシリアライズします。
		/// </summary>
		/// <param name="xml">XMLデータ</param>
		/// <returns>コンポーネント</returns>
		public static Entity DeserializeXml(byte[] xml)
		{
			return _invariant.Deserialize(xml) as Entity;
		}

		/// <summary>
		/// 実際の型でXMLにシリアライズします。
		/// </summary>
		/// <param name="io">書き込み先</param>
		public virtual void SerializeXmlWithInheritClass(XmlWriter io)
		{
			// A new serializer is built on every call, for the object's runtime type instead of
			// Entity.
			XmlDataContractSerializer.Create(GetType()).Serialize(this, io);
		}

		/// <summary>
		/// 実際の型でXMLにシリアライズします。
		/// </summary>
		/// <param name="io">書き込み先</param>
		public virtual void SerializeXmlWithInheritClass(Stream io)
		{
			XmlDataContractSerializer.Create(GetType()).Serialize(this, io);
		}

		/// <summary>
		/// 実際の型でXML文字列にシリアライズします。
		/// </summary>
		/// <returns>XML文字列</returns>
		public virtual string SerializeXmlWithInheritClass()
		{
			return XmlDataContractSerializer.Create(GetType()).Serialize(this);
		}

		/// <summary>
		/// 指定した型でXMLからデシリアライズします。
		/// </summary>
		/// <typeparam name="T">デシリアライズする型</typeparam>
		/// <param name="io">読み込み元</param>
		/// <returns>コンポーネント</returns>
		public static T DeserializeXmlWithInheritClass<T>(XmlReader io) where T : Entity
		{
			// The serializer is built for T on each call, and the as-cast gives null if the result
			// is not a T.
			return XmlDataContractSerializer.Create(typeof(T)).Deserialize(io) as T;
		}

		/// <summary>
		/// 指定した型でXMLからデシリアライズします。
		/// </summary>
		/// <typeparam name="T">デシリアライズする型</typeparam>
		/// <param name="io">読み込み元</param>
		/// <returns>コンポーネント</returns>
		public static T DeserializeXmlWithInheritClass<T>(Stream io) where T : Entity
		{
			return XmlDataContractSerializer.Create(typeof(T)).Deserialize(io) as T;
		}

		/// <summary>
		/// 指定した型でXML文字列からデシリアライズします。
		/// </summary>
		/// <typeparam name="T">デシリアライズする型</typeparam>
		/// <param name="xml">XML文字列</param>
		/// <returns>コンポーネント</returns>
		public static T DeserializeXmlWithInheritClass<T>(string xml) where T : Entity
		{
			return XmlDataContractSerializer.Create(typeof(T)).Deserialize(xml) as T;
		}

		/// <summary>
		/// 指定した型でXMLデータからデシリアライズします。
		/// </summary>
		/// <typeparam name="T">デシリアライズする型</typeparam>
		/// <param name="xml">XMLデータ</param>
		/// <returns>コンポーネント</returns>
		public static T DeserializeXmlWithInheritClass<T>(byte[] xml) where T : Entity
		{
			return XmlDataContractSerializer.Create(typeof(T)).Deserialize(xml) as T;
		}
		#endregion
	}
}
