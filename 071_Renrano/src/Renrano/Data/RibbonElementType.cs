using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Renrano.Data
{
	[XmlType(AnonymousType = true, Namespace = "http://schemas.zaldarel.com/Ribbon.xsd")]
	[GeneratedCode("xsd", "2.0.50727.42")]
	[Serializable]
	public enum RibbonElementType
	{
		Body,
		Tab,
		Group,
		Separator,
		WindowVsible,
		Command,
	}
}
