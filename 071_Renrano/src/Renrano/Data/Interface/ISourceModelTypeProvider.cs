/*
 * Reports a source model as a System.Type.
 */
using System;

namespace Renrano.Data.Interface
{
    public interface ISourceModelTypeProvider
    {
        System.Type SourceModelType { get; }
    }
}
