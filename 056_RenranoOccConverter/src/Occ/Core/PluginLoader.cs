/*
 * Finds plugin types in assemblies and passes each one to the handlers of TypeLoadEvent. The
 * static constructor wires those handlers to TestRegistry.LoadType and then Factory.Register. The
 * path-based entry points resolve a full path and end in LoadAssembly(Assembly), and the shared
 * _plugins set lets each assembly be processed once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Renrano.OccConverter.Occ.Testing;

namespace Renrano.OccConverter.Occ.Core {
    public static class PluginLoader {
        public static event TypeLoadEventHandler TypeLoadEvent;
        /// <summary>
        /// Assemblies that have already been handed to TypeLoadEvent.
        /// </summary>
        private static readonly Set<Assembly> _plugins;
        static PluginLoader() {
            _plugins = new Set<Assembly>();
            TypeLoadEvent += TestRegistry.LoadType;
            TypeLoadEvent += delegate(Type type) {
                Factory.Register(type);
            };
        }
        internal static T GetPluginAttribute<T>(MemberInfo member)
            where T : PluginAttribute {
            // With inherit false, only attributes declared on the member itself count; subclasses
            // of T match too, the first one returned wins, and null means none.
            object[] attrs = member.GetCustomAttributes(typeof(T), false);
            return attrs.FirstOrDefault() as T;
        }
        internal static PluginAttribute GetPluginAttribute(MemberInfo member) {
            return GetPluginAttribute<PluginAttribute>(member);
        }
        internal static IEnumerable<MemberInfo> GetPluginMembers(Type type) {
            return GetPluginMembers(type.GetMembers());
        }
        private static IEnumerable<MemberInfo> GetPluginMembers(MemberInfo[] src) {
            var list = from m in src select new { Member = m, Atr = GetPluginAttribute(m) };
            // Members without a plugin attribute sort as uint.MaxValue, so they come last; OrderBy
            // is stable, so ties keep reflection order. Example: Order 2, none, Order 1 becomes
            // Order 1, Order 2, none.
            var list2 = list.OrderBy(m => ((m.Atr != null) ? m.Atr.Order : uint.MaxValue));
            var list3 = list2.Select(m => m.Member);
            return list3;
        }
        internal static IEnumerable<MemberInfo> GetPluginMembers(
            Type type,
            BindingFlags flags) {
            return GetPluginMembers(type.GetMembers(flags));
        }
        internal static IEnumerable<Type> GetPluginTypes(Module module) {
            var list = from type in module.GetTypes() select new { Type = type, Atr = GetPluginAttribute(type) };
            var list2 = list.OrderBy(plugin => ((plugin.Atr != null) ? plugin.Atr.Order : uint.MaxValue));
            var list3 = list2.Select(plugin => plugin.Type);
            return list3;
        }
        public static IEnumerable<Assembly> Plugins {
            get { return _plugins; }
        }
        public static void LoadAssembly(Assembly asm) {
            // If every handler has been removed, the assembly is not recorded, so a later call can
            // still load it.
            if ((!_plugins.Contains(asm)) && (TypeLoadEvent != null)) {
                _plugins.Add(asm);
                foreach (Module module in asm.GetModules()) {
                    foreach (Type type in GetPluginTypes(module)) {
                        TypeLoadEvent(type);
                    }
                }
            }
        }
        public static void LoadAssembly(string filePath) {
            LoadAssembly(Assembly.LoadFrom(CoreUT.GetFullPath(filePath)));
        }
        public static void LoadDirectory(string dirPath) {
            if (TypeLoadEvent != null) {
                dirPath = CoreUT.GetFullPath(dirPath);
                // Only the top directory is searched, and no subdirectories.
                foreach (string filePath in Directory.GetFiles(dirPath, "*.dll")) {
                    LoadAssembly(filePath);
                }
            }
        }
        public static void LoadEntryAssembly() {
            LoadAssembly(Assembly.GetEntryAssembly());
        }
    }
}
