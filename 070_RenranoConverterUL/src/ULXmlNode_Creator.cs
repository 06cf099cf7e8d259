/*
 * Holds the name and the major, minor and revision version parts of a UL XML file's creator. It
 * reads them from a Creator element, builds them from values, or writes them out as a CREATOR
 * element.
 */
using System;
using System.Linq;
using System.Xml;

namespace Renrano.Converter.UL
{
    public class ULXmlNode_Creator
    {
        public string Name { get; set; }
        public string Major { get; set; }
        public string Minor { get; set; }
        public string Revision { get; set; }

        public static ULXmlNode_Creator Create(XmlReader reader)
        {
            // Works on a subtree reader so the checks and attribute reads stay inside this
            // element. Disposing the subtree leaves the outer reader on the element's end node.
            using (var subTree = reader.ReadSubtree())
            {
                subTree.MoveToContent();
                // "Creator", "creator" and "CREATOR" are accepted, as are capitalised or lowercase
                // attribute names, because Serialize writes "CREATOR" and lowercase attribute names.
                if (subTree.LocalName != "Creator" && subTree.LocalName != "creator" && subTree.LocalName != "CREATOR")
                {
                    throw new Exception(string.Format("Cannot create Creator data from \"{0}\" element.", subTree.LocalName));
                }
                // When an attribute is missing in both casings, that property is left null rather
                // than throwing.
                return new ULXmlNode_Creator() {
                    Name = subTree.GetAttribute("Name") ?? subTree.GetAttribute("name"),
                    Major = subTree.GetAttribute("Major") ?? subTree.GetAttribute("major"),
                    Minor = subTree.GetAttribute("Minor") ?? subTree.GetAttribute("minor"),
                    Revision = subTree.GetAttribute("Revision") ?? subTree.GetAttribute("revision"),
                };
            }
        }

        public static ULXmlNode_Creator Create(string name, string major, string minor, string revision)
        {
            return new ULXmlNode_Creator() {
                Name = name,
                Major = major,
                Minor = minor,
                Revision = revision,
            };
        }

        public void Serialize(XmlWriter xml_writer)
        {
            xml_writer.WriteStartElement("CREATOR");
            // A null property is passed to WriteAttributeString as a null value and comes out as
            // an empty attribute.
            xml_writer.WriteAttributeString("Name".ToLower(), "", Name?.ToString());
            xml_writer.WriteAttributeString("Major".ToLower(), "", Major?.ToString());
            xml_writer.WriteAttributeString("Minor".ToLower(), "", Minor?.ToString());
            xml_writer.WriteAttributeString("Revision".ToLower(), "", Revision?.ToString());
            xml_writer.WriteEndElement();
        }

        public string GetCreatorVersion()
        {
            // Joins the parts with dots: Major "1", Minor "4" and Revision "2" give "1.4.2". Null
            // parts become empty, so an unset creator gives "..".
            return string.Format("{0}.{1}.{2}", Major, Minor, Revision);
        }
    }
}
