using System;
using Renrano.Type;

namespace Renrano.Converter.Sch.Protel.Utility
{
}
