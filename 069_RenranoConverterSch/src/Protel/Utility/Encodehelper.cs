using System;

namespace Renrano.Converter.Sch.Protel.Utility
{
}
