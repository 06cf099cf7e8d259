using System;
using Renrano.Data;
using Renrano.Data.Electric;
using Renrano.Data.Interface;
using Renrano.Data.IO.Parts;
using Renrano.Data.IO.Structure;
using Renrano.Data.Structure;
using Renrano.Data.Web;
using Renrano.Data.Structure.Utility;
using Renrano.Interface.Data;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Type;
using static Renrano.Utility.CSharp.StringExtensions;
using Renrano.Serialize.Data;
using Renrano.Serialize.Manager.ProjectData;
using Renrano.Global.Command;
using Renrano.Assist.Shape;
using Renrano.Converter.Sch.Protel.StyleCommand;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
}
