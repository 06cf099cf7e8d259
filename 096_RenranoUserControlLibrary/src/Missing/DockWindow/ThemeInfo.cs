using System.Windows;

// The docking framework's views and controls take their templates from this assembly's theme dictionary
// (Themes/Generic.xaml, from src/Missing/DockWindow/Themes).
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
