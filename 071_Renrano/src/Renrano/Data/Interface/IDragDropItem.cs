/*
 * Cloneable drag item with a typed Equals against another drag item.
 */
using System;

namespace Renrano.Data.Interface
{
    public interface IDragDropItem : ICloneable
    {
        bool Equals(IDragDropItem item);
    }
}
