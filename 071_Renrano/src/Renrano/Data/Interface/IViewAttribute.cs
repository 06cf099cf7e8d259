/*
 * Gives a read-only view of an attribute for display: its visibility, input type, name, display
 * and row values, a secret flag and a QID.
 */
using Renrano.Data.PCB;
using System;

namespace Renrano.Data.Interface
{
    public interface IViewAttribute
    {
        bool IsVisible { get; }
        String InputType { get; }
        string AttributeName { get; }
        string DisplayValue { get; }
        string RowValue { get; }
        bool IsSecret { get; }
        string QID { get; }
    }
}
