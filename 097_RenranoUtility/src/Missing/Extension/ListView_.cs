using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.Utility.Extension
{
    /// <summary>
    /// Column fitting of the list views with a grid view (089: attribute, pin, BOM and setting lists; 095). WPF sizes
    /// an auto-width column (Width NaN) once, from the rows shown first; after RegistryCalcAction the auto-width
    /// columns are measured again whenever the list's rows are regenerated or the list is resized, until
    /// UnRegistryCalcAction. Columns given a fixed width keep it.
    /// </summary>
    public static class ListView_
    {
        sealed class Registration
        {
            public SizeChangedEventHandler SizeChanged;
            public System.EventHandler StatusChanged;
        }

        static readonly ConditionalWeakTable<ListView, Registration> _registrations = new ConditionalWeakTable<ListView, Registration>();

        public static void RegistryCalcAction(this ListView list)
        {
            if (list == null || _registrations.TryGetValue(list, out _)) return;
            var registration = new Registration
            {
                SizeChanged = (a, b) => RecalcColumns(list),
                StatusChanged = (a, b) =>
                {
                    if (list.ItemContainerGenerator.Status == System.Windows.Controls.Primitives.GeneratorStatus.ContainersGenerated) RecalcColumns(list);
                }
            };
            list.SizeChanged += registration.SizeChanged;
            list.ItemContainerGenerator.StatusChanged += registration.StatusChanged;
            _registrations.Add(list, registration);
        }

        public static void UnRegistryCalcAction(this ListView list)
        {
            if (list == null || !_registrations.TryGetValue(list, out var registration)) return;
            list.SizeChanged -= registration.SizeChanged;
            list.ItemContainerGenerator.StatusChanged -= registration.StatusChanged;
            _registrations.Remove(list);
        }

        /// <summary>Measures the auto-width columns of the list's grid view again.</summary>
        public static void RecalcColumns(ListView list)
        {
            if (!(list.View is GridView grid)) return;
            foreach (var column in grid.Columns)
            {
                if (!double.IsNaN(column.Width)) continue;
                column.Width = column.ActualWidth;
                column.Width = double.NaN;
            }
        }
    }
}
