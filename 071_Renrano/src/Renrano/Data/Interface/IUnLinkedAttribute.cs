/*
 * Exposes an attribute by path and name; only its value and its visibility can be set.
 */
using Renrano.Data.PCB;
using System;

namespace Renrano.Data.Interface
{
    public interface IUnLinkedAttribute
    {
        string Path { get; }
        string Attribute { get; }
        string Value { get; set; }
        bool Visible { get; set; }
    }
}
