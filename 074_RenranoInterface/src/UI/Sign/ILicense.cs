/*
 * License record with an ID, a name and nullable dates, where an unset date is null; Active and
 * Empty each return a bool.
 */
using System;

namespace Renrano.Interface.UI.Sign
{
    public interface ILicense : IFactoryProduct
    {
        DateTime? ActiveEndAt { get; set; }
        DateTime? ActiveStartAt { get; set; }
        string ID { get; set; }
        DateTime? LimitAt { get; set; }
        string Name { get; set; }
        DateTime? OrderAt { get; set; }

        bool Active();
        bool Empty();
        void Spy(object self);
    }
}
