// Stand-in for the WPF assembly WindowsFormsIntegration (Mono does not ship it): the host type that the built assemblies
// name in their fields, with its base type, so that classes naming it load under Mono. The type is an empty shell: nothing
// is hosted or drawn. On Windows the framework's own assembly is bound instead.

namespace System.Windows.Forms.Integration { public class WindowsFormsHost : global::System.Windows.Interop.HwndHost { public WindowsFormsHost() { } } }
