using System;

namespace Renrano.Type
{
}
