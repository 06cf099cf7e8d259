/*
 * Declares two-way conversion between a schema type and a request type through paired Convert
 * overloads.
 */
using System;

namespace Renrano.Data.Interface
{
    public interface ISchemaInnerConverter<TSchemaInnerOutput, TRequestBase> : ISchemaConverter
    {
        TSchemaInnerOutput Convert(TRequestBase request);
        TRequestBase Convert(TSchemaInnerOutput hobo);
    }
}
