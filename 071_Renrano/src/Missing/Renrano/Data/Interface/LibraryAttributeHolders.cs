using System.Collections.Generic;

namespace Renrano.Data.Interface
{
    /// <summary>
    /// Object that holds library attributes.
    /// </summary>
    public interface ILibraryAttributeHolder
    {
    }

    /// <summary>
    /// Object that holds the system attributes of a library (mount, BOM, footprint, ...): the commands read and set them
    /// through the holder (its implementers, Symbol and FootPrint, are readers and writers of them).
    /// </summary>
    public interface ILibrarySystemAttributeHolder : ILibrarySystemAttributeReader, ILibrarySystemAttributeWriter
    {
    }

    /// <summary>
    /// Schematic-side object that holds the system attributes of its library.
    /// </summary>
    public interface ISchLibrarySystemAttributeHolder
    {
    }

    public interface ISchLibrarySystemAttributeReader
    {
    }

    public interface ISchLibrarySystemAttributeWriter
    {
    }

    /// <summary>
    /// PCB-side object that holds the system attributes of its library.
    /// </summary>
    public interface IPcbLibrarySystemAttributeHolder
    {
    }

    /// <summary>
    /// Object that holds the defined attributes (reference, value, footprint, ...).
    /// </summary>
    public interface IDefinitiondAttributeHolder
    {
    }

    /// <summary>
    /// Library object that the search panel can look into.
    /// </summary>
    public interface ISearchableLibrary
    {
    }

    /// <summary>
    /// Object that is kept on the design server (force) side.
    /// </summary>
    public interface IForceObject
    {
    }
}
