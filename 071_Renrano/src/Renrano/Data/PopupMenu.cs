using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using Renrano;

namespace Renrano.Data
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.vendor.example/PopupMenu.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/PopupMenu.xsd", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PopupMenuDocument {
        public static  PopupMenuElement DefaultAllContents;

        private PopupMenuElement contentsField;

        /// <remarks/>
        public PopupMenuElement Contents
        {
            get {
                return this.contentsField;
            }
            set {
                this.contentsField = value;
            }
        }

        static PopupMenuDocument()
        {
            PopupMenuElement popupMenuElement = new PopupMenuElement() { Content = "Body" };
            popupMenuElement.Type = PopupMenuElementType.Body;
            popupMenuElement.Child = new[]
            {
                new PopupMenuElement() { Content = "Redo" },
                new PopupMenuElement() { Content = "Undo" },
                new PopupMenuElement() { Content = "SelectAllObject" },
                new PopupMenuElement() { Content = "Move" },
                new PopupMenuElement() { Content = "CancelSelect" },
                new PopupMenuElement() { Content = "Copy" },
                new PopupMenuElement() { Content = "Cut" },
                new PopupMenuElement() { Content = "Paste" },
                new PopupMenuElement() { Content = "" },
                new PopupMenuElement() { Content = "" },
                new PopupMenuElement() { Content = "" },
                new PopupMenuElement() { Content = "DeleteSelectedObjects" },
                new PopupMenuElement() { Content = "SetCreatingObjectsLineColor(uint color)" },
                new PopupMenuElement() { Content = "SetCreatingObjectsThickness(long thickness)" },
                new PopupMenuElement() { Content = "" },
                new PopupMenuElement() { Content = "SetCreatingObjectsThickness" },
                new PopupMenuElement()
                {
                    Type = PopupMenuElementType.Group,
                    Content = LM.GetResource(LM.Menus.Menu_LineType),
                    Child = new[]
                    {
                        new PopupMenuElement() { Content = "SetCreatingObjectsLineType(Solid)" },
                        new PopupMenuElement() { Content = "SetCreatingObjectsLineType(Dash)" },
                        new PopupMenuElement() { Content = "SetCreatingObjectsLineType(Dot)" },
                        new PopupMenuElement() { Content = "SetCreatingObjectsLineType(DashDot)" },
                        new PopupMenuElement() { Content = "SetCreatingObjectsLineType(DashDotDot)" }
                    }
                },
                new PopupMenuElement() { Content = "SetCreatingObjectsLineColor" },
                new PopupMenuElement()
                {
                    Type = PopupMenuElementType.Group,
                    Content = LM.GetResource(LM.Menus.Menu_FilledType),
                    Child = new[]
                    {
                        new PopupMenuElement() { Content = "SetCreatingObjectsFilledType(Horizontal)" },
                        new PopupMenuElement() { Content = "SetCreatingObjectsFilledType(Vertical)" },
                        new PopupMenuElement() { Content = "SetCreatingObjectsFilledType(Fdiagonal)" },
                        new PopupMenuElement() { Content = "SetCreatingObjectsFilledType(Bdiagonal)" },
                        new PopupMenuElement() { Content = "SetCreatingObjectsFilledType(Cross)" },
                        new PopupMenuElement() { Content = "SetCreatingObjectsFilledType(DiagCross)" },
                        new PopupMenuElement() { Content = "SetCreatingObjectsFilledType(Fill)" },
                        new PopupMenuElement() { Content = "SetCreatingObjectsFilledType(Null)" }
                    }
                },
                new PopupMenuElement() { Content = "SetCreatingObjectsFilledColor(Null)" },
                new PopupMenuElement()
                {
                    Type = PopupMenuElementType.Group,
                    Content = LM.GetResource(LM.Menus.Menu_ArcType),
                    Child = new[]
                    {
                        new PopupMenuElement() { Content = "SetDefaultArcTypeCommand(Arc)" },
                        new PopupMenuElement() { Content = "SetDefaultArcTypeCommand(Code)" },
                        new PopupMenuElement() { Content = "SetDefaultArcTypeCommand(Pai)" },
                    }
                },
                new PopupMenuElement() { Content = "SWITCHLINEBROKENTYPE()" },
                new PopupMenuElement() { Content = "SwitchLineBrokenType" },
                new PopupMenuElement() { Content = "" },
                new PopupMenuElement() { Content = "" },
                new PopupMenuElement()
                {
                    Type = PopupMenuElementType.Group,
                    Content = LM.GetResource(LM.Menus.Menu_Rotate),
                    Child = new[]
                    {
                        new PopupMenuElement() { Content = "SetCreatingObjectsAngle(0)" },
                        new PopupMenuElement() { Content = "SumCreatingObjectsAngle(1)" },
                        new PopupMenuElement() { Content = "SumCreatingObjectsAngle(45)" },
                        new PopupMenuElement() { Content = "SumCreatingObjectsAngle(90)" }
                    }
                },
                new PopupMenuElement() { Content = "MirrorCreatingObjects" },
                new PopupMenuElement() { Content = "SetCreatingObjectsLayer" },
                new PopupMenuElement() { Content = "SwitchCreatingLibraryGate" },
                new PopupMenuElement() { Content = "SwitchCreatingLibraryAlternate" },
                new PopupMenuElement() { Content = "SumCreatingObjectsTextSize(0.5)" },
                new PopupMenuElement() { Content = "SumCreatingObjectsTextSize(-0.5)" },
                new PopupMenuElement() { Content = "SetVisible" },
                new PopupMenuElement() { Content = "Cancel" },
                new PopupMenuElement() { Content = "PUSHBACK" }

            };
            DefaultAllContents = popupMenuElement;
        }

        public static PopupMenuElement ExceptContents(PopupMenuElement masterContents, List<PopupMenuElement> denyElements)
        {
            if (masterContents.Child != null)
            {
                var removeItems = masterContents.Child.ToList();
                //拒否された要素を削除
                removeItems.RemoveAll(a => denyElements.Where(x => x.Type == a.Type && x.Content.Equals(a.Content)).Select(x => 1).Count() > 0);

                masterContents.Child = removeItems.ToArray();

                //子要素を探査
                masterContents.Child.ToList().ForEach(a => ExceptContents(a, denyElements));
            }

            return masterContents;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/PopupMenu.xsd")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PopupMenuElement {
        private PopupMenuElement[] childField;

        private string contentField;

        private PopupMenuElementType typeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Child")]
        public PopupMenuElement[] Child
        {
            get {
                return this.childField;
            }
            set {
                this.childField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(PopupMenuElementType.Command)]
        public PopupMenuElementType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        public PopupMenuElement()
        {
            this.typeField = PopupMenuElementType.Command;
        }

        public PopupMenuElement Clone()
        {
            PopupMenuElement clone = MemberwiseClone() as PopupMenuElement;
            if (Child != null)
                clone.Child = Child.Select(a => a.Clone()).ToArray();
            return clone;
        }
    }
}
