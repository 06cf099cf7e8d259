namespace Renrano.Data
{
    using System.ComponentModel;
    using System.Linq;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.cad-vendor.example/Ribbon.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.cad-vendor.example/Ribbon.xsd", IsNullable = false)]
    public class RibbonDocument
    {
        private RibbonElement contentsField;

        public RibbonElement Contents
        {
            get
            {
                return this.contentsField;
            }
            set
            {
                this.contentsField = value;
            }
        }

        public static RibbonElement DefaultAllContents;

        static RibbonDocument()
        {
            RibbonElement contentTable = new RibbonElement() { Content = "Body", Type = RibbonElementType.Body, Child = new[]{
                new RibbonElement(){ Content = System.LM.GetResource(System.LM.Menus.Menu_File),Type = RibbonElementType.Tab,Child = new[] {new RibbonElement(){Content = "GroupKey.New",Type = RibbonElementType.Group,Child = new [] {new RibbonElement(){Content = "Main.CreateFrame"},new RibbonElement() {Content = "Main.CreatePin"},new RibbonElement(){Content = "Main.CreatePowerPin" },new RibbonElement(){Content ="Main.CreatePortPin" },new RibbonElement() {Content = "Main.CreateConnectorPin" },new RibbonElement(){Content ="Main.CreateSymbol" },new RibbonElement(){Content = "Main.CreateLirary" },new RibbonElement(){Content = "Main.CreateSchematic" }, new RibbonElement(){Content = "Main.CreateProject" } } } ,
							new RibbonElement(){Content = "Main.ReadFile"},
							new RibbonElement(){Content = "Empty.CloseFile"},
							new RibbonElement(){Content = "Separator",Type = RibbonElementType.Separator},
							new RibbonElement(){Content = "Save"},
							new RibbonElement(){Content = "SaveAs"},
							new RibbonElement(){Content = "SaveAll"},
							new RibbonElement(){Content = "Print"},
							new RibbonElement(){Content = "Main.PrintBatch"},
						}
                },
                new RibbonElement(){Content = System.LM.GetResource(System.LM.Menus.Menu_Edit),Type = RibbonElementType.Tab,Child = new []{
						new RibbonElement(){Content = "Redo"},
						new RibbonElement(){Content = "Undo"},
						new RibbonElement(){Content = "Separator",Type = RibbonElementType.Separator},
						new RibbonElement(){Content = "Select"},
						new RibbonElement(){Content = "SelectAllObject"},
						new RibbonElement(){Content = "AllSelect"},
						new RibbonElement(){Content = "Separator",Type = RibbonElementType.Separator},
						new RibbonElement(){Content = "Copy"},
						new RibbonElement(){Content = "Cut"},
						new RibbonElement(){Content = "Paste"},
						new RibbonElement(){Content = "Separator",Type = RibbonElementType.Separator},
						new RibbonElement(){Content = "DeleteSelectedObjects"}
					}
                },
                new RibbonElement(){Content = System.LM.GetResource(System.LM.Menus.Menu_Display),Type = RibbonElementType.Tab,Child = new []{
						new RibbonElement(){Content = "Line"},
						new RibbonElement(){Content = "Rectangle"},
						new RibbonElement(){Content = "Circle"},
						new RibbonElement(){Content = "Circle3"},
						new RibbonElement(){Content = "Arc"},
						new RibbonElement(){Content = "Arc3"},
						new RibbonElement(){Content = "GroupKey.Polygon",Type = RibbonElementType.Group, Child =  new [] {new RibbonElement() {Content = "Polygon" },new RibbonElement() {Content = "TrianglePolygon" },new RibbonElement() {Content = "IsoscelesTrianglePolygon" },new RibbonElement() {Content = "EquilateralTrianglePolygon" } } },
						new RibbonElement(){Content = "Text"},
						new RibbonElement(){Content = "AttributeText"},
						new RibbonElement(){Content = "Memo"},
						new RibbonElement(){Content = "Image"},
						new RibbonElement(){Content = "PinPoint"},
					}
                },
                new RibbonElement(){Content = System.LM.GetResource(System.LM.Menus.Menu_Other),Type = RibbonElementType.Tab,Child = new []{
						new RibbonElement(){Content = "SignalWire"},
						new RibbonElement(){Content = "AutoSignalWire"},
						new RibbonElement(){Content = "Bus"},
						new RibbonElement(){Content = "Junction"},
						new RibbonElement(){Content = "Label"},
						new RibbonElement(){Content = "PortPin"},
						new RibbonElement(){Content = "ConnectorPin"},
						new RibbonElement(){Content = "Separator",Type = RibbonElementType.Separator},
						new RibbonElement(){Content = "AddLibrary"},
						new RibbonElement(){Content = "Symbol"},
						new RibbonElement(){Content = "Pin"},
						new RibbonElement(){Content = "PowerPin"},
						new RibbonElement(){Content = "SetOriginMode"},
						new RibbonElement(){Content = "Separator",Type = RibbonElementType.Separator},
						new RibbonElement(){Content = "GroupKey.CommentTools",Type = RibbonElementType.Group, Child = new [] {new RibbonElement(){ Content = "CommentLine"},new RibbonElement(){ Content = "CommentRectangle"},new RibbonElement(){ Content = "CommentCircle"},new RibbonElement(){ Content = "CommentText"},new RibbonElement(){ Content = "CommentMemo"} } }
					}
                },
                new RibbonElement(){Content = System.LM.GetResource(System.LM.Menus.Menu_Schemtic),Type = RibbonElementType.Tab,Child =  new []{
						new RibbonElement(){Content = "Search"},
						new RibbonElement(){Content = "AnnotateReference"},
						new RibbonElement(){Content = "InitializeReference"},
						new RibbonElement(){Content = "UpdatePortAddress"},
						new RibbonElement(){Content = "ClearPortAddress"},
						new RibbonElement(){Content = "ReloadLibrary"},
						new RibbonElement(){Content = "Project.SOLDAFEN"},
						new RibbonElement(){Content = "Project.DRC"},
						new RibbonElement(){Content = "SplitSelectedObjects"},
						new RibbonElement(){Content = "ChangeLibraryScale"},
						new RibbonElement(){Content = "GroupKey.AlignSelectedObjects",Type = RibbonElementType.Group,Child = new[] {new RibbonElement(){Content = "AlignSelectedObjectsLeft"},new RibbonElement(){Content = "AlignSelectedObjectsMiddle"},new RibbonElement(){Content = "AlignSelectedObjectsRight"},new RibbonElement(){Content = "AlignSelectedObjectsTop"},new RibbonElement(){Content = "AlignSelectedObjectsCenter"},new RibbonElement(){Content = "AlignSelectedObjectsBottom"},new RibbonElement(){Content = "AlignSelectedObjectsX"},new RibbonElement(){Content = "AlignSelectedObjectsY"}}},
						new RibbonElement(){Content = "Project.DestinationPlace"},
						new RibbonElement(){Content = "VersionUpRedaction"},
						new RibbonElement(){Content = "GroupKey.SchematicFrame",Type = RibbonElementType.Group,Child = new []{ new RibbonElement(){Content = "SetFrame"},new RibbonElement(){Content = "ExportFrame"}} },
						new RibbonElement(){Content = "SetScale"}
					}
                },
                new RibbonElement(){Content = System.LM.GetResource(System.LM.Menus.Menu_Export),Type = RibbonElementType.Tab,Child = new[] {new RibbonElement(){Content = "GroupKey.Output",Type = RibbonElementType.Group,Child = new[] {new RibbonElement(){Content = "GroupKey.ExportNetlist",Type = RibbonElementType.Group,Child= new[]{ new RibbonElement(){Content = "Project.ExportNetlist(CR5000)"},new RibbonElement(){Content = "Project.ExportNetlist(Telesis)"},new RibbonElement(){Content = "Project.ExportNetlist(Pads)"},new RibbonElement(){Content = "Project.ExportNetlist(CSiEDA5)"} } },new RibbonElement(){Content = "ExtractSelectedLibrarysToFile"} } } } },
				new RibbonElement() { Content = System.LM.GetResource(System.LM.Menus.Menu_Display),Type = RibbonElementType.Tab,Child = new[] {
						new RibbonElement() {Content = "Refresh"},
						new RibbonElement() {Content = "Separator",Type = RibbonElementType.Separator},
						new RibbonElement() {Content = System.LM.GetResource(System.LM.Menus.Menu_Panel),Type = RibbonElementType.Group,Child = new[] {
								new RibbonElement() {Content = "Main.DisplayHome",Type = RibbonElementType.WindowVsible},
								new RibbonElement() {Content = "Main.DisplayFileExprore",Type = RibbonElementType.WindowVsible},
								new RibbonElement() {Content = "Main.DisplayProject",Type = RibbonElementType.WindowVsible},
								new RibbonElement() {Content = "Main.DisplayPin",Type = RibbonElementType.WindowVsible},
								new RibbonElement() {Content = "Main.DisplaySymbol",Type = RibbonElementType.WindowVsible},
								new RibbonElement() {Content = "Main.DisplayLibrary",Type = RibbonElementType.WindowVsible},
								new RibbonElement() {Content = "Main.DisplayFilter",Type = RibbonElementType.WindowVsible},
								new RibbonElement() {Content = "Main.DisplayLayer",Type = RibbonElementType.WindowVsible},
								new RibbonElement() {Content = "Main.DisplayProperty",Type = RibbonElementType.WindowVsible},
								new RibbonElement() {Content = "Main.DisplayMacro",Type = RibbonElementType.WindowVsible},
								new RibbonElement() {Content = "Main.DisplayCommand",Type = RibbonElementType.WindowVsible},
								new RibbonElement() {Content =	"Main.DisplayBOM",Type = RibbonElementType.WindowVsible},
								new RibbonElement() {Content =	"Empty.DisplayTodo",Type = RibbonElementType.WindowVsible},
								new RibbonElement() {Content =	"Empty.DisplaySOLDAFEN",Type = RibbonElementType.WindowVsible},
								new RibbonElement() {Content =	"Empty.DisplaySearch",Type = RibbonElementType.WindowVsible},
								new RibbonElement() {Content =	"Main.DisplayRedaction",Type = RibbonElementType.WindowVsible},
								new RibbonElement() {Content =	"Empty.PreView",Type = RibbonElementType.WindowVsible},
								new RibbonElement() {Content =	"Empty.DisplayItem",Type = RibbonElementType.WindowVsible}}},
						new RibbonElement() {Content = "Separator",Type = RibbonElementType.Separator},
						new RibbonElement() {Content = "Empty.DisplayPileUp"},
						new RibbonElement() {Content = "Main.SetAllAutoHide"},
						new RibbonElement() {Content = "Main.CloseAll"},
						new RibbonElement() {Content = "Separator",Type = RibbonElementType.Separator},
						new RibbonElement() {Content = "Main.SaveLayout"},
						new RibbonElement() {Content = "Main.InitializeLayout"},
						new RibbonElement() {Content = "Separator",Type = RibbonElementType.Separator},
						new RibbonElement() {Content = "Fit"},
						new RibbonElement() {Content = "ZoomIn"},
						new RibbonElement() {Content = "ZoomOut"}}},
					new RibbonElement(){  Content = System.LM.GetResource(System.LM.Menus.Menu_Setting),Type = RibbonElementType.Tab,Child = new[] { new RibbonElement(){Content = "Main.Setting"},new RibbonElement(){Content = "Main.ProjectSetting"},new RibbonElement(){Content = "Main.DisplayColorSetting"}} },
			} };

            DefaultAllContents = contentTable;
        }

        /// <summary>
        /// 引数 denyElement に該当する要素を 引数 masterContentsから排除した表示を要素を返却する。
        /// </summary>
        /// <param name="masterContents">除外する元になる表示要素群</param>
        /// <param name="denyElements">排除する対象となる表示要素群</param>
        /// <returns>除外した後の表示要素群</returns>
        public static RibbonElement ExceptContents(RibbonElement masterContents, System.Collections.Generic.List<RibbonElement> denyElements)
        {
            if (masterContents.Child == null) return masterContents;

            var list = masterContents.Child.ToList();
            list.RemoveAll(a => denyElements.Where(ae => ae.Type == a.Type && ae.Content.Equals(a.Content)).Select(b => 1).Count() > 0);
            masterContents.Child = list.ToArray();

            list.ForEach(a => ExceptContents(a, denyElements));

            return masterContents;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cad-vendor.example/Ribbon.xsd")]
    public class RibbonElement
    {
        private RibbonElement[] childField;

        private string contentField;

        private RibbonElementType typeField;

        public RibbonElement()
        {
            this.typeField = RibbonElementType.Command;
        }

        [System.Xml.Serialization.XmlElementAttribute("Child")]
        public RibbonElement[] Child
        {
            get
            {
                return this.childField;
            }
            set
            {
                this.childField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Content
        {
            get
            {
                return this.contentField;
            }
            set
            {
                this.contentField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(RibbonElementType.Command)]
        public RibbonElementType Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        public RibbonElement Clone()
        {
            var model = this.MemberwiseClone() as RibbonElement;
            RibbonElement cloneElement = model;

            if (cloneElement.Child != null)
            {
                cloneElement.Child = cloneElement.Child.Select(a => a.Clone()).ToArray();
            }

            return cloneElement;
        }
    }
}
