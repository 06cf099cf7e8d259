using System;

namespace Renrano.Data
{

    using System.Linq;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://schemas.vendor.example/Menu.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.vendor.example/Menu.xsd", IsNullable = false)]
    public class MenuDocument
    {
        public static MenuElement DefaultAllContents = new MenuElement {
            Content = "Body",
            Type = MenuElementType.Body,
            Child = new MenuElement[]
            {
                new MenuElement {
                    Content = LM.GetResource(LM.Menus.Menu_File),
                    Type = MenuElementType.Tab,
                    Child =new MenuElement[] {
                        new MenuElement {
                            Content = "GroupKey.New",
                            Type = MenuElementType.Group,
                            Child = new MenuElement[]
                            {
                                new MenuElement
                                {
                                    Content = "Main.CreateFrame"
                                },
                                new MenuElement
                                {
                                    Content = "Main.CreatePin"
                                },
                                new MenuElement
                                {
                                    Content = "Main.CreatePowerPin"
                                },
                                new MenuElement
                                {
                                    Content = "Main.CreatePortPin"
                                },
                                new MenuElement
                                {
                                    Content = "Empty.CreateConnectPin"
                                },
                                new MenuElement
                                {
                                    Content = "Main.CreateSymbol"
                                },
                                new MenuElement
                                {
                                    Content = "Main.CreateLirary"
                                },
                                new MenuElement
                                {
                                    Content = "Main.CreateSchematic"
                                },

                            }
                        },
                        new MenuElement
                        {
                            Content = "Main.ReadFile"
                        },
                        new MenuElement
                        {
                            Content = "Empty.CloseFile"
                        },
                        new MenuElement
                        {
                            Content = "Separator",
                            Type = MenuElementType.Separator
                        },
                        new MenuElement
                        {
                            Content = "Save"
                        },
                        new MenuElement
                        {
                            Content = "SaveAs"
                        },
                        new MenuElement
                        {
                            Content = "SaveAll"
                        },
                        new MenuElement
                        {
                            Content = "Print"
                        },
                        new MenuElement
                        {
                            Content = "Main.PrintBatch"
                        }
                    }
                },
                new MenuElement {
                    Content = LM.GetResource(LM.Menus.Menu_Edit),
                    Type = MenuElementType.Tab,
                    Child =new MenuElement[] {
                        new MenuElement
                        {
                            Content = "Redo"
                        },
                        new MenuElement
                        {
                            Content = "Undo"
                        },
                        new MenuElement
                        {
                            Content = "Separator",
                            Type = MenuElementType.Separator
                        },
                        new MenuElement
                        {
                            Content = "Select"
                        },
                        new MenuElement
                        {
                            Content = "SelectAllObject"
                        },
                        new MenuElement
                        {
                            Content = "AllSelect"
                        },
                        new MenuElement
                        {
                            Content = "Separator",
                            Type = MenuElementType.Separator
                        },
                        new MenuElement
                        {
                            Content = "Copy"
                        },
                        new MenuElement
                        {
                            Content = "Cut"
                        },
                        new MenuElement
                        {
                            Content = "Paste"
                        },
                        new MenuElement
                        {
                            Content = "Separator",
                            Type = MenuElementType.Separator
                        },
                        new MenuElement
                        {
                            Content = "DeleteSelectedObjects"
                        }
                    }
                },
                new MenuElement {
                    Content = LM.GetResource(LM.Menus.Menu_Draw),
                    Type = MenuElementType.Tab,
                    Child = new MenuElement[]
                    {
                        new MenuElement
                        {
                            Content = "Line"
                        },
                        new MenuElement
                        {
                            Content = "Rectangle"
                        },
                        new MenuElement
                        {
                            Content = "Circle"
                        },
                        new MenuElement
                        {
                            Content = "Circle3"
                        },
                        new MenuElement
                        {
                            Content = "Arc"
                        },
                        new MenuElement
                        {
                            Content = "Arc3"
                        },
                        new MenuElement
                        {
                            Content = "Polygon"
                        },
                        new MenuElement
                        {
                            Content = "Text"
                        },
                        new MenuElement
                        {
                            Content = "AttributeText"
                        },
                        new MenuElement
                        {
                            Content = "Memo"
                        },
                        new MenuElement
                        {
                            Content = "Image"
                        },
                        new MenuElement
                        {
                            Content = "PinPoint"
                        }
                    }
                },
                new MenuElement {
                    Content = LM.GetResource(LM.Menus.Menu_Schemtic),
                    Type = MenuElementType.Tab,
                    Child =new MenuElement[] {
                    new MenuElement
                        {
                            Content = "SignalWire"
                        },
                        new MenuElement
                        {
                            Content = "AutoSignalWire"
                        },
                        new MenuElement
                        {
                            Content = "Bus"
                        },
                        new MenuElement
                        {
                            Content = "Junction"
                        },
                        new MenuElement
                        {
                            Content = "Label"
                        },
                        new MenuElement
                        {
                            Content = "PortPin"
                        },
                        new MenuElement
                        {
                            Content = "Empty.ConnectPin"
                        },
                        new MenuElement
                        {
                            Content = "Separator",
                            Type = MenuElementType.Separator
                        },
                        new MenuElement
                        {
                            Content = "AddLibrary"
                        },
                        new MenuElement
                        {
                            Content = "Symbol"
                        },
                        new MenuElement
                        {
                            Content = "Pin"
                        },
                        new MenuElement
                        {
                            Content = "PowerPin"
                        },
                        new MenuElement
                        {
                            Content = "SetOriginMode"
                        },
                        new MenuElement
                        {
                            Content = "Separator",
                            Type = MenuElementType.Separator
                        },
                        new MenuElement {
                            Content = "GroupKey.CommentTools",
                            Type = MenuElementType.Group,
                            Child = new MenuElement[]
                            {
                                new MenuElement
                                {
                                    Content = "CommentLine"
                                },
                                new MenuElement
                                {
                                    Content = "CommentRectangle"
                                },
                                new MenuElement
                                {
                                    Content = "CommentCircle"
                                },
                                new MenuElement
                                {
                                    Content = "CommentText"
                                },
                                new MenuElement
                                {
                                    Content = "CommentMemo"
                                }
                            }
                        },
                    }
                },
                new MenuElement {
                    Content = LM.GetResource(LM.Menus.Menu_Consummation),
                    Type = MenuElementType.Tab,
                    Child = new MenuElement[] {
                        new MenuElement
                        {
                            Content = "Search"
                        },
                        new MenuElement
                        {
                            Content = "AnnotateReference"
                        },
                        new MenuElement
                        {
                            Content = "InitializeReference"
                        },
                        new MenuElement
                        {
                            Content = "UpdatePortAddress"
                        },
                        new MenuElement
                        {
                            Content = "ClearPortAddress"
                        },
                        new MenuElement
                        {
                            Content = "Project.SOLDAFEN"
                        },
                        new MenuElement
                        {
                            Content = "SplitSelectedObjects"
                        },
                        new MenuElement
                        {
                            Content = "GroupKey.AlignSelectedObjects",
                            Type = MenuElementType.Group,
                            Child = new MenuElement[]
                            {
                                new MenuElement
                                {
                                    Content = "AlignSelectedObjectsLeft"
                                },
                                new MenuElement
                                {
                                    Content = "AlignSelectedObjectsMiddle"
                                },
                                new MenuElement
                                {
                                    Content = "AlignSelectedObjectsRight"
                                },
                                new MenuElement
                                {
                                    Content = "AlignSelectedObjectsTop"
                                },
                                new MenuElement
                                {
                                    Content = "AlignSelectedObjectsCenter"
                                },
                                new MenuElement
                                {
                                    Content = "AlignSelectedObjectsBottom"
                                },
                                new MenuElement
                                {
                                    Content = "AlignSelectedObjectsX"
                                },
                                new MenuElement
                                {
                                    Content = "AlignSelectedObjectsY"
                                }
                            }
                        },
                        new MenuElement
                        {
                            Content = "Project.DestinationPlace"
                        },
                        new MenuElement
                        {
                            Content = "VersionUpRedaction"
                        },
                        new MenuElement
                        {
                            Content = "GroupKey.SchematicFrame",
                            Type = MenuElementType.Group,
                            Child = new MenuElement[]
                            {
                                new MenuElement
                                {
                                    Content = "Empty.SetFrame"
                                }
                            }
                        },
                        new MenuElement
                        {
                            Content = "SetScale"
                        }
                    }
                },
                new MenuElement {
                    Content = LM.GetResource(LM.Menus.Menu_Export),
                    Type = MenuElementType.Tab,
                    Child = new MenuElement[] {
                        new MenuElement {
                            Content = "GroupKey.Output",
                            Type = MenuElementType.Group,
                            Child = new MenuElement[]
                            {
                                new MenuElement {
                                    Content = "GroupKey.ExportNetlist",
                                    Type = MenuElementType.Group,
                                    Child = new MenuElement[]
                                    {
                                        new MenuElement
                                        {
                                            Content = "Project.ExportNetlist(CR5000)"
                                        },
                                        new MenuElement
                                        {
                                            Content = "Project.ExportNetlist(Telesis)"
                                        },
                                        new MenuElement
                                        {
                                            Content = "Project.ExportNetlist(Pads)"
                                        },
                                        new MenuElement
                                        {
                                            Content = "Project.ExportNetlist(CSiEDA5)"
                                        },
                                    }
                                },
                                new MenuElement
                                {
                                    Content = "Project.ExportBomList"
                                },
                                new MenuElement
                                {
                                    Content = "ExportRedaction"
                                }
                            }
                        }
                    }
                },
                new MenuElement {
                    Content = LM.GetResource(LM.Menus.Menu_Display),
                    Type = MenuElementType.Tab,
                    Child = new MenuElement[]
                    {
                        new MenuElement
                        {
                            Content = "Refresh"
                        },
                        new MenuElement
                        {
                            Content = "Separator",
                            Type = MenuElementType.Separator
                        },
                        new MenuElement
                        {
                            Content = LM.GetResource(LM.Menus.Menu_Display),
                            Type = MenuElementType.Group,
                            Child = new MenuElement[]
                            {
                                new MenuElement
                                {
                                    Content = "Main.DisplayHome",
                                    Type = MenuElementType.WindowVsible
                                },
                                new MenuElement
                                {
                                    Content = "Main.DisplayFileExprore",
                                    Type = MenuElementType.WindowVsible
                                },
                                new MenuElement
                                {
                                    Content = "Main.DisplayProject",
                                    Type = MenuElementType.WindowVsible
                                },
                                new MenuElement
                                {
                                    Content = "Main.DisplayPin",
                                    Type = MenuElementType.WindowVsible
                                },
                                new MenuElement
                                {
                                    Content = "Main.DisplaySymbol",
                                    Type = MenuElementType.WindowVsible
                                },
                                new MenuElement
                                {
                                    Content = "Main.DisplayLibrary",
                                    Type = MenuElementType.WindowVsible
                                },
                                new MenuElement
                                {
                                    Content = "Main.DisplayFilter",
                                    Type = MenuElementType.WindowVsible
                                },
                                new MenuElement
                                {
                                    Content = "Main.DisplayLayer",
                                    Type = MenuElementType.WindowVsible
                                },
                                new MenuElement
                                {
                                    Content = "Main.DisplayProperty",
                                    Type = MenuElementType.WindowVsible
                                },
                                new MenuElement
                                {
                                    Content = "Main.DisplayMacro",
                                    Type = MenuElementType.WindowVsible
                                },
                                new MenuElement
                                {
                                    Content = "Main.DisplayCommand",
                                    Type = MenuElementType.WindowVsible
                                },
                                new MenuElement
                                {
                                    Content = "Main.DisplayBOM",
                                    Type = MenuElementType.WindowVsible
                                },
                                new MenuElement
                                {
                                    Content = "Empty.DisplayTodo",
                                    Type = MenuElementType.WindowVsible
                                },
                                new MenuElement
                                {
                                    Content = "Empty.DisplaySOLDAFEN",
                                    Type = MenuElementType.WindowVsible
                                },
                                new MenuElement
                                {
                                    Content = "Empty.DisplaySearch",
                                    Type = MenuElementType.WindowVsible
                                },
                                new MenuElement
                                {
                                    Content = "Main.DisplayRedaction",
                                    Type = MenuElementType.WindowVsible
                                },
                                new MenuElement
                                {
                                    Content = "Empty.PreView",
                                    Type = MenuElementType.WindowVsible
                                },
                                new MenuElement
                                {
                                    Content = "Empty.DisplayItem",
                                    Type = MenuElementType.WindowVsible
                                }
                            }
                        },
                        new MenuElement
                        {
                            Content = "Separator",
                            Type = MenuElementType.Separator,
                        },
                        new MenuElement
                        {
                            Content = "Empty.DisplayPileUp",
                        },
                        new MenuElement
                        {
                            Content = "Main.SetAllAutoHide"
                        },
                        new MenuElement
                        {
                            Content = "Main.CloseAll"
                        },
                        new MenuElement
                        {
                            Content = "Separator",
                            Type = MenuElementType.Separator,
                        },
                        new MenuElement
                        {
                            Content = "Main.SaveLayout"
                        },
                        new MenuElement
                        {
                            Content = "Main.InitializeLayout"
                        },
                        new MenuElement
                        {
                            Content = "Separator",
                            Type = MenuElementType.Separator,
                        },
                        new MenuElement
                        {
                            Content = "Fit"
                        },
                        new MenuElement
                        {
                            Content = "ZoomIn"
                        },
                        new MenuElement
                        {
                            Content = "ZoomOut"
                        }

                    }
                },
                new MenuElement {
                    Content = LM.GetResource(LM.Menus.Menu_Setting),
                    Type = MenuElementType.Tab,
                    Child = new MenuElement[]
                    {
                        new MenuElement
                        {
                            Content = "Main.Setting"
                        },
                        new MenuElement
                        {
                            Content = "Main.ProjectSetting"
                        },
                        new MenuElement
                        {
                            Content = "Main.DisplayColorSetting"
                        }
                    }
                }
            }
        };

        /// <summary>
        /// 指定した個所を除外したメニューを取得
        /// </summary>
        public static MenuElement ExceptContents(MenuElement masterContents, System.Collections.Generic.List<MenuElement> denyElements)
        {
            masterContents.Child = masterContents.Child?.ToList()
                .FindAll(a => System.Linq.Enumerable.Where(denyElements, a2 => a2.Type == a.Type && a2.Content.Equals(a.Content)).Select(a3 => 1).Count() <= 0).ToArray();
            masterContents.Child?.ToList().ForEach(a => ExceptContents(a, denyElements));

            return masterContents;
        }

        private MenuElement contentsField;

        public MenuElement Contents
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
    }
}
