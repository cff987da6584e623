// Stands in for the Xceed WPF toolkit (Xceed.Wpf.Toolkit): assembly attributes so XAML can use xmlns:xctk.
using System.Windows;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
