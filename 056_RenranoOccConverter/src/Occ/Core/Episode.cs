/*
 * Maps each memorable object to the memento recorded for it.
 */
using System.Collections.Generic;
namespace Renrano.OccConverter.Occ.Core
{
    public class Episode : Dictionary<IMemorable, IMemento>
    {
    }
}
