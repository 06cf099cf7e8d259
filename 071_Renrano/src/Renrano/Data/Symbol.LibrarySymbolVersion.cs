namespace Renrano.Data {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using Renrano.Data.Interface;
    using System.Linq;
    using System;
    using Renrano.Data.QID;
    using Renrano.Utility.Interface;
    using Renrano.Utility.Extension;
    using static System.Renrano_;
    using Renrano.Type;

    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [DataContract(Name="Symbol", Namespace="http://schemas.vendor.example/2011")]
    [ProtoBuf.ProtoContract]
    public partial class Symbol : Renrano.Data.AbstractEditData, IDefinitiondAttributeHolder, ILibrary, ILibraryAttributeHolder, ISchLibrarySystemAttributeHolder, IModel, TargeteLibraryScopeOption.ITargetLibraryInfo, ISpiceSymbol, ISearchableLibrary, IProvidableSearchObject, ILinkedSymbol, IUnLinkedSymbol {
		
		public bool Active(IEditMediator mediator) => mediator.SchematicSystem.Library.SearchedSymbols.Contains(this);

		#region 親ライブラリ

		public Library ParentLibrary { get; set; } = null;

		public void ReferedLibraryWasLoaded(Library library) {
			ParentLibraryWasSpecified(library);
		}

		//ライブラリを、SymbolのParentLibraryにセットする処理。
		//メタデータ内包方式については機能しない。
		public void ParentLibraryWasSpecified(Library library) {
			ParentLibrary = library;
			InnerObjects.ForEach((interface_inner_object) => {
				if(interface_inner_object is Gate gate) {
					gate.ParentSymbol = this;
				}
			});
		}

		#endregion

		public Symbol() {
		}

		[MessagePack.IgnoreMember]
		private Dictionary<string, int> _id_dictionary = null;

		[MessagePack.IgnoreMember]
		public Dictionary<string, int> IDs {
			get {
				if(_id_dictionary == null) {
					Dictionary<string, int> dictionary = new Dictionary<string, int>();

					InnerObjects.ForEach((obj) => {
						if(obj.InnerObjectType != InnerObjectType.Pin) {
							return;
						}
						AbstractPin AbstractPin = (AbstractPin)obj;
						if(AbstractPin.PinNo == null || dictionary.ContainsKey(AbstractPin.PinNo)) return;
						dictionary.Add(AbstractPin.PinNo, AbstractPin.ID);

					});

					_id_dictionary = dictionary;
				}

				return _id_dictionary;
			}
		}

		public void AddPin(AbstractPin pin) {
			if(IDs.ContainsKey(pin.PinNo)) {
				throw new ArgumentException(Message((LM.String)1836, (string)pin.PinNo));
			}
			InnerObjects.Add(pin);
			IDs.Add(pin.PinNo, pin.ID);
		}

		public AbstractPin GetPin(string pin_no) {
			if(pin_no == null) return null;
			AbstractPin AbstractPin = InnerObjects.GetObjects<Pin>().Where((pin) => pin.PinNo == pin_no).FirstOrDefault();
			if(AbstractPin == null) return null;
			return AbstractPin;
		}

		[System.Xml.Serialization.XmlElementAttribute("Gate", Form=XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
		[DataMember(Name = "ListOfGate", Order = 0)]
		[ProtoBuf.ProtoMember(1)]
		[MessagePack.Key(0)]
		public InnerObjects InnerObjects { get; set; } = new InnerObjects();
		
		[System.Xml.Serialization.XmlElementAttribute("Version", Form=XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
		[DataMember(Name = "ListOfLibSymbolVersion", Order = 1)]
		[ProtoBuf.ProtoMember(2)]
		[MessagePack.Key(1)]
		public List<LibSymbolVersion> LibSymbolVersion { get; set; } = new List<LibSymbolVersion>();

		[System.Xml.Serialization.XmlElementAttribute("Property", Form=XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
		[DataMember(Name = "ListOfProperty", Order = 2)]
		[ProtoBuf.ProtoMember(3)]
		[MessagePack.Key(2)]
		public List<Property> Property { get; set; } = new List<Property>();

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DataMember(Name = "alternateAxisSymbolPath", EmitDefaultValue = false)]
		[ProtoBuf.ProtoMember(4)]
		[MessagePack.Key(3)]
		public string AlternateAxisSymbolPath { get; set; } = null;//初期値の設定は必須

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DataMember(Name = "applyAlternateAxisSymbol", EmitDefaultValue = false)]
		[ProtoBuf.ProtoMember(5)]
		[MessagePack.Key(4)]
		public bool ApplyAlternateAxisSymbol { get; set; } = false;//初期値の設定は必須

		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		[DataMember(Name = "id", Order = 3, EmitDefaultValue = false)]
		[ProtoBuf.ProtoMember(6)]
		[MessagePack.Key(5)]
		public int ID { get; set; } = 0;//初期値の設定は必須

		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DataMember(Name = "caption", EmitDefaultValue = false)]
		[ProtoBuf.ProtoMember(7)]
		[MessagePack.Key(6)]
		public string Caption { get; set; } = null;//初期値の設定は必須
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DataMember(Name = "color", EmitDefaultValue = false)]
		[ProtoBuf.ProtoMember(8)]
		[MessagePack.Key(7)]
		public string Color { get; set; } = null;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DataMember(Name = "copyLibName", EmitDefaultValue = false)]
		[ProtoBuf.ProtoMember(9)]
		[MessagePack.Key(8)]
		public string CopyLibName { get; set; } = null;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DataMember(Name = "footer", EmitDefaultValue = false)]
		[ProtoBuf.ProtoMember(10)]
		[MessagePack.Key(9)]
		public string Footer { get; set; } = null;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DataMember(Name = "referenceWithGateFooter", EmitDefaultValue = false)]
		[ProtoBuf.ProtoMember(11)]
		[MessagePack.Key(10)]
		public string ReferenceWithGateFooter { get; set; } = null;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DataMember(Name = "folder", EmitDefaultValue = false)]
		[ProtoBuf.ProtoMember(12)]
		[MessagePack.Key(11)]
		public string Folder { get; set; } = null;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool HaveIDFile { get; set; } = false;//初期値の設定は必須

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int InstCount { get; set; } = 0;//初期値の設定は必須
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DataMember(Name = "mappedBySymbolId", EmitDefaultValue = false)]
		[ProtoBuf.ProtoMember(13)]
		[MessagePack.Key(12)]
		public int MappedBySymbolId { get; set; } = 0;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DataMember(Name = "name", EmitDefaultValue = false)]
		[ProtoBuf.ProtoMember(14)]
		[MessagePack.Key(13)]
		public string Name { get; set; } = null;//初期値の設定は必須

		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		[DataMember(Name = "numOfGate", Order = 4, EmitDefaultValue = false)]
		[ProtoBuf.ProtoMember(15)]
		[MessagePack.Key(14)]
		public int NumOfGate { get; set; } = -1;//初期値の設定は必須
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string Path { 
			get {
				if(UntouchPath != null) {
					return UntouchPath;
				}
				//ライブラリファイルが更新された場合、ライブラリ名は更新されていてもパスは更新されていない。
				//なので、既存のToStringメソッドは使用してはならない。
				//保存時に書き込むパスにも責任を持たない。そこはライブラリに保存する部分で担保することにする。
				//そのため、ここでは、ただパスを返す
				return Caption;
			} 
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DataMember(Name = "reference", EmitDefaultValue = false)]
		[ProtoBuf.ProtoMember(16)]
		[MessagePack.Key(15)]
		public string Reference { get; set; } = null;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[DataMember(Name = "symbolPath", EmitDefaultValue = false)]
		[ProtoBuf.ProtoMember(17)]
		[MessagePack.Key(16)]
		public string SymbolPath { get; set; } = null;

		[DataMember(Name = "spiceMatchId", EmitDefaultValue = false)]
		[ProtoBuf.ProtoMember(18)]
		[MessagePack.Key(17)]
		public string MatchId { get; set; } = null;

		[DataMember(Name = "schAttribute", Order = 5, EmitDefaultValue = false)]
		[ProtoBuf.ProtoMember(19)]
		[MessagePack.Key(18)]
		public Dictionary<string, string> SchLibrarySystemAttribute { get; set; } = new Dictionary<string, string>();

		[DataMember(Name = "scope", Order = 6, EmitDefaultValue = false)]
		[ProtoBuf.ProtoMember(20)]
		[MessagePack.Key(19)]
		public List<TargetedLibrary> TargetedLibraries { get; set; } = new List<TargetedLibrary>();

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string UntouchPath => ParentLibrary == null ? SymbolPath : ParentLibrary.SymbolPathFromPath(SymbolPath, "/");

		[System.Xml.Serialization.XmlAttributeAttribute()]
		[MessagePack.IgnoreMember]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool IsLoad { get; set; } = false;

		public int PinCount => InnerObjects.PinIDs.Count;

		private IEnumerable<AbstractPin> _pins = null;
		public IEnumerable<AbstractPin> Pins { get {
			if(_pins == null)_pins = InnerObjects.GetObjects<Pin>().Where((pin) => pin.PinNo != null).ToArray();
			return _pins;
		} }//ToArrayで配列に変換するのは、プロパティゲッター実行毎にLinqがComputingしてしまうため

		public bool HasPins => InnerObjects.GetObjects<AbstractPin>().Any();
		
		public bool HasConcretePins => InnerObjects.PinIDs.Any();
		
		public bool TargetVersionPin(IPinProvider provider, Action<string> on_error) {
			string target_version = LibSymbolVersion.Count == 0 ? "0.0.0.0" : LibSymbolVersion[0].TargetVersion;
			if(target_version == "0.0.0.0")return true;
			if(provider.Version == target_version)return true;
			on_error(Renrano_.Message((LM.String)1174, (string)(Caption == null ? ID.ToString() : Caption), (string)provider.Name, (string)provider.Version, (string)target_version));
			return false;
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool IsProcessed { get; set; }

		public void AddLibSymbolVersion(LibSymbolVersion item) {
			LibSymbolVersion.Add(item);
		}

		public void AddProperty(Property item) {
			Property.Add(item);
		}

		public Property GetPropertyByName(string name) {
			return Property.Where((property) => property.Name == name).FirstOrDefault();
		}

		public StaticSearchResult ExistsPropertyName(string name) {
			var property = Property.Where((p) => p.Name == name).FirstOrDefault();
			return property == null ? new StaticSearchResult(-1) : new StaticSearchResult(0, property.Name, string.Empty, this);
		}

		public StaticSearchResult ExistsPropertyValue(string value) {
			var property = Property.Where((p) => p.Value == value).FirstOrDefault();
			return property == null ? new StaticSearchResult(-1) : new StaticSearchResult(0, property.Name, property.Value, this);
		}

		public MajorAttributeSet GetMajorAttributeSet() {
			string[] attribute_name = new string[] { 
				((object)DefinitionedAttribute.Value).ToString(), 
				((object)DefinitionedAttribute.Approval).ToString(), 
				((object)DefinitionedAttribute.Vendor).ToString(), 
				((object)DefinitionedAttribute.Safety).ToString(), 
				((object)DefinitionedAttribute.Application).ToString(), 
				((object)DefinitionedAttribute.Misc).ToString(), 
				((object)DefinitionedAttribute.Version).ToString(), 
				((object)DefinitionedAttribute.Size).ToString(), 
				((object)DefinitionedAttribute.Tolerance).ToString(), 
				((object)DefinitionedAttribute.TemperatureCoefficient).ToString(), 
				((object)DefinitionedAttribute.Package).ToString()
			};

			MajorAttributeSet values = new MajorAttributeSet();
			Property.ForEach((param) => {
				
				
				if(attribute_name.Where((s) => { return param.Name == s; }).Count() == 0) return;
				values[param.Name] = param.Model == null ? param.Value : param.Model;

			});
			return values;
		}

		#region IModel

		/// <summary>IDの初期化</summary>
		public void InitializingID() {
			int id = 1;
			InnerObjects.ForEach((obj) => {
				obj.ID = id++;
			});
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[MessagePack.IgnoreMember]
		Guid IModel.Guid { get; set; } = Guid.Empty;

		bool IModel.Finalized { get; set; } = false;

		IEnumerable<string> IModel.AlreadyProcessedIDs { get; set; } = new string[0];

		IErrorState IModel.ErrorState { get; set; } = new NullErrorState();

		#endregion

		#region Spice23.Symbol

		//未リンク
		public bool HasPinNumber(string number) => InnerObjects.Where((obj) => obj.InnerObjectType == InnerObjectType.Pin && ((Pin)obj).PinNo == number).FirstOrDefault() != null;

		IEnumerable<int> IUnLinkedSymbol.GetPinIDs() => InnerObjects.GetObjects<AbstractPin>().Select((obj) => obj.ID);
		
		//リンク済み
		IEnumerable<AbstractPin> ILinkedSymbol.GetPins(string pin_no) {
			foreach(Pin pin in InnerObjects.GetObjects<Pin>()) {
				if(((ILinkedPin)pin).PinNo == pin_no) yield return pin;
			}
		}

		//リンク済み
		IEnumerable<AbstractPin> ILinkedSymbol.GetPins() {
			foreach(int id in InnerObjects.PinIDs) {
				yield return InnerObjects[id] as AbstractPin;
			}
		}

		//未リンク
		IEnumerable<AbstractPin> IUnLinkedSymbol.GetPins(string pin_no) {
			foreach(Pin pin in InnerObjects.GetObjects<Pin>()) {
				if(((IUnLinkedPin)pin).PinNo == pin_no) yield return pin;
			}
		}

		//未リンク
		IEnumerable<AbstractPin> IUnLinkedSymbol.GetPins() {
			foreach(int id in InnerObjects.PinIDs) {
				yield return InnerObjects[id] as AbstractPin;
			}
		}

		string ISpiceSymbol.Flag => SchLibrarySystemAttribute.TryGetValue((string)(QuptaceString)DefinitionedAttribute.SpcFlag, out var result) ? result : "1";

		string ISpiceSymbol.PrefixIC => SchLibrarySystemAttribute.TryGetValue((string)(QuptaceString)DefinitionedAttribute.PrefixIc, out var result) ? result : string.Empty;

		string ISpiceSymbol.Attribute => SchLibrarySystemAttribute.TryGetValue((string)(QuptaceString)DefinitionedAttribute.SpcAttribute, out var result) ? result : string.Empty;

		#endregion

		#region IDefinitiondAttributeHolder

		public IEnumerable<ILibraryAttribute> GetDefinitionedAttributes() {
			yield return new LibraryAttribute() { Attribute = ((object)DefinitionedAttribute.Name).ToString(), Value = Name };
			yield return new LibraryAttribute() { Attribute = ((object)DefinitionedAttribute.Footer).ToString(), Value = Footer };
			yield return new LibraryAttribute() { Attribute = ((object)DefinitionedAttribute.FooterRef).ToString(), Value = ReferenceWithGateFooter };
			yield return new LibraryAttribute() { Attribute = ((object)DefinitionedAttribute.SymbolPath).ToString(), Value = SymbolPath };
			yield return new LibraryAttribute() { Attribute = ((object)DefinitionedAttribute.Reference).ToString(), Value = Reference };
			yield return new LibraryAttribute() { Attribute = ((object)DefinitionedAttribute.MatchId).ToString(), Value = MatchId };
			yield return new LibraryAttribute() { Attribute = ((object)DefinitionedAttribute.Caption).ToString(), Value = Caption };
			yield return new LibraryAttribute() { Attribute = ((object)DefinitionedAttribute.Folder).ToString(), Value = Folder };
		}

		#endregion

		#region ISearchableLibrary

		IEnumerable<ISearchResult> ISearchableLibrary.GetSearchNotifier(ITextMatchable text_matchable) {

			var library = ParentLibrary == null ? (ILibraryAttributeReader)this : ParentLibrary;

			(bool is_match, int offset) = text_matchable.IsMatch(ReferenceWithGateFooter);
			if(is_match) {
				yield return new SearchResult(offset, ((object)DefinitionedAttribute.Reference).ToString(), ReferenceWithGateFooter, this);
			}

			foreach(ILibraryAttribute spec in library.GetAttributes()) {
				if(spec.Attribute == ((object)DefinitionedAttribute.Reference).ToString()) continue;

				string value = spec.Value.ToStringOrEmpty();
				if(value.ToLower() == "true" || value.ToLower() == "false")continue;
				(bool is_match, int offset) _is_match = text_matchable.IsMatch(value);
				if(_is_match.is_match) {
					yield return new SearchResult(_is_match.offset, Message((LM.String)43) + ":" + Reference + "." + DefinitionedAttribute.ToViewName(spec.Attribute), spec.Value, this);
				}
			}
			
			if(ParentLibrary == null == false) { //シンボルの場合
				QID shared_qid = System.Exception_.PathToQID(SharedLibraryPath);
				(bool is_match, int offset) _is_match = text_matchable.IsCompleteMatch((string)shared_qid);
				if(_is_match.is_match) {
					yield return new SearchResult(_is_match.offset, Message((LM.String)532), (string)shared_qid, this);
				}
			}
			QID path_qid = System.Exception_.PathToQID(Path);
			(bool is_match, int offset) _is_match_cpm = text_matchable.IsCompleteMatch((string)path_qid);
			if(_is_match_cpm.is_match) {
				yield return new SearchResult(_is_match_cpm.offset, Message((LM.String)1143), (string)path_qid, this);
			}
		}

		QID ILibrary.CreateQIDInLibrary() {
			string path = Path;
			return System.Exception_.PathToQID(path);
		}

		#endregion

		#region TargeteLibraryScopeOption

		string TargeteLibraryScopeOption.ITargetLibraryInfo.Name { get => Name; set => Name = value; }

		Dictionary<string, TargetedLibrary> TargeteLibraryScopeOption.ITargetLibraryInfo.TargetedLibraries => 
			TargetedLibraries.GroupBy((tl) => tl.TargetLibraryName).ToDictionary((gr) => gr.Key, (gr) => gr.Count() == 1 ? gr.First() : new TargetedLibrary(gr.Key, gr.SelectMany((tl) => tl.Versions).ToArray()));

		#endregion

		#region IAbstractCollection

		IEnumerable<string> IAbstractCollection.Names { 
			get {
				if(ParentLibrary == null) {
					string path = GetAlternateAxisSymbolPath();
					if(path.IsEmpty()) {
						path = Path;
					}
					QID qid = System.Exception_.PathToQID(path);
					HashSet<string> set = new HashSet<string>();
					string prefix = ((object)DefinitionedAttributePrefixs.Symbol).ToString();
					foreach(var prop in GetAttributesFromQID((string)qid)) {
						string name = DefinitionedAttribute.ToViewName(prop.Attribute);
						if(set.Add(name) == false)continue;
						yield return prefix + name;
					}
				} else {
					foreach(string name in ParentLibrary.GetSymbolAttributeViewNames()) {
						yield return name;
					}
				}
			}
		}

		#endregion

		#region ILibraryAttributeHolder

		IEnumerable<ILibraryAttribute> ILibraryAttributeHolder.GetAttributes() {
			yield return new LibraryAttribute() { Attribute = ((object)DefinitionedAttribute.Name).ToString(), Value = Name };
			yield return new LibraryAttribute() { Attribute = ((object)DefinitionedAttribute.SymbolPath).ToString(), Value = SymbolPath };
			yield return new LibraryAttribute() { Attribute = ((object)DefinitionedAttribute.MappedBySymbolId).ToString(), Value = MappedBySymbolId.ToString() };
			yield return new LibraryAttribute() { Attribute = ((object)DefinitionedAttribute.NumberOfGates).ToString(), Value = NumOfGate.ToString() };
			yield return new LibraryAttribute() { Attribute = ((object)DefinitionedAttribute.Reference).ToString(), Value = Reference };
			yield return new LibraryAttribute() { Attribute = ((object)DefinitionedAttribute.MatchId).ToString(), Value = MatchId };
			yield return new LibraryAttribute() { Attribute = ((object)DefinitionedAttribute.Caption).ToString(), Value = Caption };
			yield return new LibraryAttribute() { Attribute = ((object)DefinitionedAttribute.Footer).ToString(), Value = Footer };
			yield return new LibraryAttribute() { Attribute = ((object)DefinitionedAttribute.FooterRef).ToString(), Value = ReferenceWithGateFooter };
			yield return new LibraryAttribute() { Attribute = ((object)DefinitionedAttribute.Folder).ToString(), Value = Folder };
			yield return new LibraryAttribute() { Attribute = ((object)DefinitionedAttribute.ApplyAlternateAxisSymbol).ToString(), Value = ApplyAlternateAxisSymbol.ToString() };
			yield return new LibraryAttribute() { Attribute = ((object)DefinitionedAttribute.Color).ToString(), Value = Color };
			yield return new LibraryAttribute() { Attribute = ((object)DefinitionedAttribute.CopyLibName).ToString(), Value = CopyLibName };
			if(AlternateAxisSymbolPath.IsEmpty() == false) yield return new LibraryAttribute() { Attribute = ((object)DefinitionedAttribute.AlternateAxisSymbolPath).ToString(), Value = AlternateAxisSymbolPath };
		}

		#endregion

		#region ISchLibrarySystemAttributeHolder

		IEnumerable<ILibraryAttribute> ISchLibrarySystemAttributeHolder.GetAttributes() {
			foreach(var spec in SchLibrarySystemAttribute) {
				yield return new LibraryAttribute() {
					Attribute = spec.Key,
					Value = spec.Value,
				};
			}
		}

		#endregion

		#region ISchLibrarySystemAttributeReader

		ILibraryAttribute ISchLibrarySystemAttributeReader.GetAttribute(string name) {
			if(SchLibrarySystemAttribute == null || SchLibrarySystemAttribute.ContainsKey(name) == false) return null;
			return new LibraryAttribute() { Attribute = name, Value = SchLibrarySystemAttribute[name] };
		}

		#endregion

		#region IBomAttributeReader

		string IBomAttributeReader.GetAttributeValue(string key) {
			return GetAttributeValueByAttributeName(key);
		}

		#endregion

		#region IForceObject

		void IForceObject.CopyTo(IForceObject force) {
			Symbol symbol = (Symbol)force;
			symbol._id_dictionary = null;
			symbol._pins = null;
			symbol.InnerObjects = new InnerObjects();
			InnerObjects.ForEach((obj) => {
				var tmp = (IForceObject)obj;
				AbstractInnerObject copy = (AbstractInnerObject)tmp.MemberwiseClone();
				tmp.CopyTo(copy);
				symbol.InnerObjects.Add(copy);
			});
			symbol.SchLibrarySystemAttribute = new Dictionary<string, string>(SchLibrarySystemAttribute);
			symbol.LibSymbolVersion = new List<LibSymbolVersion>(LibSymbolVersion);
			symbol.Property = new List<Property>(Property);
			symbol.TargetedLibraries = new List<TargetedLibrary>(TargetedLibraries);
		}

		#endregion
	}
}
