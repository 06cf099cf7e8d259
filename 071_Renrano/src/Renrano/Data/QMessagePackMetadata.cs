/*
 * Marks serializable classes with a schema kind and version, and builds lookup tables from those
 * marks by scanning the loaded assemblies. Each registry walks every non-dynamic assembly in the
 * current AppDomain. It keeps the concrete types that implement its interface (ISerializeSchema,
 * IDto or ISchemaConverter) and carry its attribute, and keys them by the attribute values. The
 * tables are rebuilt on every call, and only assemblies already loaded at that moment are seen,
 * which is what PreLoad.Load influences by touching types from other assemblies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// Inherited = false means a subclass of a marked schema class is not registered unless it
    /// carries its own attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    public sealed class QMessagePackSchemaMetadataAttribute : Attribute
    {
        public SchemaType Type { get; }
        public int Version { get; }

        public QMessagePackSchemaMetadataAttribute(SchemaType type, int version)
        {
            Type = type;
            Version = version;
        }
    }

    /// <summary>
    /// Unlike the schema attribute this one is inherited, so a concrete subclass of a marked DTO
    /// also passes the filter and yields the same key as its base.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class QMessagePackDtoMetadataAttribute : Attribute
    {
        public SchemaType Type { get; }

        public QMessagePackDtoMetadataAttribute(SchemaType type)
        {
            Type = type;
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class QMessagePackConverterMetadataAttribute : Attribute
    {
        public SchemaType Type { get; }
        public int Version { get; }

        public QMessagePackConverterMetadataAttribute(SchemaType type, int version)
        {
            Type = type;
            Version = version;
        }
    }

    public static class PreLoad
    {
        /// <summary>
        /// Reading these members forces their assemblies to load and NetTopologySuite's services
        /// singleton to initialize, so calling this before a BuildTypeMap puts those assemblies in
        /// GetAssemblies.
        /// </summary>
        public static void Load()
        {
            _ = Memory<string>.Empty;
            _ = NetTopologySuite.NtsGeometryServices.Instance;
        }
    }

    public static class QMessagePackSchemaMetadataRegistry
    {
        public static IDictionary<(SchemaType, int), System.Type> BuildTypeMap()
        {
            var pairs = AppDomain.CurrentDomain
                .GetAssemblies()
                .Where(a => !a.IsDynamic) // 動的なアセンブリは除外
                .SelectMany(
                    a =>
                    {
                        try
                        {
                            return a.GetTypes();
                        }
                        catch (ReflectionTypeLoadException e)
                        {
                            // When some types fail to load, e.Types holds nulls in their places;
                            // the loadable rest are kept instead of dropping the whole assembly.
                            return e.Types.Where(t => t != null);
                        }
                    }
                )
                .Where(t => typeof(ISerializeSchema).IsAssignableFrom(t))
                .Where(t => !t.IsAbstract)
                .Where(t =>
                {
                    var attr = t.GetCustomAttribute<QMessagePackSchemaMetadataAttribute>();
                    return attr != null;
                })
                .ToDictionary(
                    t =>
                    {
                        var attr = t.GetCustomAttribute<QMessagePackSchemaMetadataAttribute>();
                        // For example, a class marked with type T and version 2 is stored under
                        // (T, 2); two classes with the same pair make ToDictionary throw
                        // ArgumentException.
                        return (attr.Type, attr.Version);
                    },
                    t => t
                );
            return pairs;
        }
    }

    public static class QMessagePackDtoMetadataRegistry
    {
        public static IDictionary<SchemaType, System.Type> BuildTypeMap()
        {
            var pairs = AppDomain.CurrentDomain
                .GetAssemblies()
                .Where(a => !a.IsDynamic) // 動的なアセンブリは除外
                .SelectMany(
                    a =>
                    {
                        try
                        {
                            return a.GetTypes();
                        }
                        catch (ReflectionTypeLoadException e)
                        {
                            return e.Types.Where(t => t != null);
                        }
                    }
                )
                .Where(t => typeof(IDto).IsAssignableFrom(t))
                .Where(t => !t.IsAbstract)
                .Where(t =>
                {
                    var attr = t.GetCustomAttribute<QMessagePackDtoMetadataAttribute>();
                    return attr != null;
                })
                .ToDictionary(
                    t =>
                    {
                        var attr = t.GetCustomAttribute<QMessagePackDtoMetadataAttribute>();
                        // Keyed by schema kind alone, so there is at most one DTO class per kind;
                        // a duplicate kind throws ArgumentException.
                        return attr.Type;
                    },
                    t => t
                );
            return pairs;
        }
    }

    public static class QMessagePackConverterMetadataRegistry
    {
        public static IDictionary<(SchemaType, int), System.Type> BuildTypeMap()
        {
            var pairs = AppDomain.CurrentDomain
                .GetAssemblies()
                .Where(a => !a.IsDynamic) // 動的なアセンブリは除外
                .SelectMany(
                    a =>
                    {
                        try
                        {
                            return a.GetTypes();
                        }
                        catch (ReflectionTypeLoadException e)
                        {
                            return e.Types.Where(t => t != null);
                        }
                    }
                )
                .Where(t => typeof(ISchemaConverter).IsAssignableFrom(t))
                .Where(t => !t.IsAbstract)
                .Where(t =>
                {
                    var attr = t.GetCustomAttribute<QMessagePackConverterMetadataAttribute>();
                    return attr != null;
                })
                .ToDictionary(
                    t =>
                    {
                        var attr = t.GetCustomAttribute<QMessagePackConverterMetadataAttribute>();
                        // Uses the same (kind, version) keying and duplicate rule as the schema
                        // registry.
                        return (attr.Type, attr.Version);
                    },
                    t => t
                );
            return pairs;
        }
    }
}
