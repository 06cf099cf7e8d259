/*
 * Overrides a control type's default style key metadata once per type full name; a static name set
 * makes repeat calls return false.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Renrano.Utility.Extension;
using Type = System.Type;

public static class DependencyProperty_
{
    private static HashSet<string> RegisterdDepedencyProperyTypes = new();

    public static bool RegisterRenranoResources(this DependencyProperty default_style_key_property, Type type)
    {
        try
        {
            if (!RegisterdDepedencyProperyTypes.Add(type.FullName))
            {
                throw new RenranoException(RenranoExceptionDescription.RegisterDependencyPropertyFailure);
            }

            // A null property skips the override but still returns true and leaves the name
            // recorded.
            default_style_key_property?.OverrideMetadata(type, new FrameworkPropertyMetadata(type));
        }
        catch
        {
            return false;
        }

        return true;
    }
}
