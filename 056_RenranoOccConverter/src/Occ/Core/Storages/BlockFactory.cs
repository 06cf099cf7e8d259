/*
 * Maps an element type to the struct type that stores 256 of them, and creates such blocks on
 * demand for BlockData. Two block types are registered when the class is first used. Register
 * accepts only value types that carry StorageBlockAttribute and implement IBlock<E> for a value
 * type E, and a later registration for the same E replaces the earlier one.
 */
using System;
using System.Collections.Generic;

namespace Renrano.OccConverter.Occ.Core.Storages
{

    static class BlockFactory
    {
        static private readonly Dictionary<Type, Type> _blocks;

        static BlockFactory()
        {
            _blocks = new Dictionary<Type, Type>();
            Register<Block_Int32 >();
            Register<Block_Double>();
        }

        static public bool Contains<T>()
        {
            return Contains(typeof(T));
        }

        static public bool Contains(Type type)
        {
            return _blocks.ContainsKey(type);
        }

        static public IBlock<T> NewInstance<T>()
        {
            return (IBlock<T>) NewInstance(typeof(T));
        }

        static public IBlock NewInstance(Type elmType)
        {
            // An unregistered element type yields null, and NewInstance<T> passes that null
            // through. A registered one comes back as a boxed struct, so calls through the
            // returned interface act on that one boxed value.
            if (_blocks.TryGetValue(elmType, out var type))
            {
                return (IBlock) Activator.CreateInstance(type);
            }
            else
            {
                return null;
            }
        }

        static public bool Register<BlockT>()
        {
            return Register(typeof(BlockT));
        }

        static public bool Register(Type blockType)
        {
            if (!blockType.IsValueType)
            {
                return false;
            }

            var attrs = blockType.GetCustomAttributes(typeof(StorageBlockAttribute), inherit: false);

            if (attrs == null || attrs.Length == 0)
            {
                return false;
            }

            // Finds the generic interface by its metadata name, which ends in the arity suffix.
            var iblock = blockType.GetInterface("IBlock`1");

            if (iblock == null)
            {
                return false;
            }

            var elmType = iblock.GetGenericArguments()[0];

            if (!elmType.IsValueType)
            {
                return false;
            }

            _blocks[elmType] = blockType;

            return true;
        }
    }
}
