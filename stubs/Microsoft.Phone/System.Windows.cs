// Stands in for the phone's runtime: Silverlight's System.Windows, only what the app and its XAML use.
// It loads the app's XAML for real; it draws nothing.
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using System.Xml.Linq;

namespace System.Windows
{
    public class Application
    {
        internal static readonly XNamespace Xaml = "http://schemas.microsoft.com/winfx/2006/xaml";

        public Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }

        public FrameworkElement RootVisual { get; set; }

        public IList ApplicationLifetimeObjects { get; } = new List<object>();

        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        // Runs what the phone hands the app (a tap, a navigation, a lifecycle event). An exception that
        // gets out goes to UnhandledException; left unhandled there, it ends the app.
        internal static void Dispatch(Action action)
        {
            try
            {
                action();
            }
            catch (Exception)
            {
                var args = new ApplicationUnhandledExceptionEventArgs();
                Current?.UnhandledException?.Invoke(Current, args);
                if (!args.Handled)
                    throw;
            }
        }

        // resourceLocator is "/Assembly;component/File.xaml", the XAML embedded under its file name.
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            var parts = resourceLocator.OriginalString.TrimStart('/').Split(";component/");
            var names = new Dictionary<string, object>();
            Fill(component, ReadXaml(Assembly.Load(parts[0]), parts[1]), component, names);
            if (component is FrameworkElement root)
                root.Names = names;
        }

        internal static XElement ReadXaml(Assembly assembly, string path)
        {
            using var stream = assembly.GetManifestResourceStream(path);
            return stream == null ? null : XElement.Load(stream);
        }

        // Sets the attributes that the stand-in models, hooks events to the component's methods and adds
        // the children. Attached properties, markup extensions and unknown members are skipped.
        static void Fill(object target, XElement xaml, object component, Dictionary<string, object> names)
        {
            var type = target.GetType();
            foreach (var attribute in xaml.Attributes().Where(a => !a.IsNamespaceDeclaration))
            {
                string name = attribute.Name.LocalName, value = attribute.Value;
                if (attribute.Name == Xaml + "Name")
                {
                    names[value] = target;
                    if (target is FrameworkElement element)
                        element.Name = value;
                }
                else if (attribute.Name.Namespace != XNamespace.None || name.Contains('.') || value.StartsWith('{'))
                    continue;
                else if (type.GetEvent(name) is EventInfo handled)
                    handled.AddEventHandler(target, Delegate.CreateDelegate(handled.EventHandlerType, component, value));
                else if (type.GetProperty(name) is PropertyInfo property && property.CanWrite)
                    property.SetValue(target, Convert.ChangeType(value, property.PropertyType, CultureInfo.InvariantCulture));
            }
            foreach (var child in xaml.Elements())
            {
                if (child.Name.LocalName.Contains('.'))
                {
                    // A property element: only a list that the stand-in has, such as ApplicationLifetimeObjects.
                    if (type.GetProperty(child.Name.LocalName.Split('.')[1])?.GetValue(target) is IList list)
                        foreach (var item in child.Elements().Select(e => Create(e, component, names)).Where(e => e != null))
                            list.Add(item);
                }
                else if (Create(child, component, names) is FrameworkElement element)
                {
                    if (target is Panel panel)
                    {
                        panel.Children.Add(element);
                        element.Parent = panel;
                    }
                    else if (target is ContentControl control)
                        control.Content = element;
                }
            }
        }

        static object Create(XElement xaml, object component, Dictionary<string, object> names)
        {
            var type = ElementType(xaml.Name);
            if (type == null)
                return null;
            var element = Activator.CreateInstance(type);
            Fill(element, xaml, component, names);
            return element;
        }

        // "clr-namespace:Namespace;assembly=Assembly", or the presentation namespace: this stand-in's controls.
        static Type ElementType(XName name)
        {
            if (name.NamespaceName.StartsWith("clr-namespace:"))
            {
                var parts = name.NamespaceName.Substring("clr-namespace:".Length).Split(";assembly=");
                return Type.GetType(parts[0] + "." + name.LocalName + ", " + parts[1]);
            }
            return typeof(Application).Assembly.GetType("System.Windows.Controls." + name.LocalName);
        }
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }

    public class FrameworkElement
    {
        internal Dictionary<string, object> Names;
        internal Panel Parent;

        public string Name { get; set; }

        public object FindName(string name)
        {
            return Names != null && Names.TryGetValue(name, out var found) ? found : null;
        }
    }

    public class RoutedEventArgs : EventArgs
    {
    }

    public static class MessageBox
    {
        // The phone shows a message box; this stand-in writes its text to standard output.
        public static void Show(string messageBoxText)
        {
            Console.WriteLine(messageBoxText);
        }
    }
}

// App.xaml.cs only names these two in usings.
namespace System.Windows.Ink
{
    internal static class Namespace
    {
    }
}

namespace System.Windows.Media.Animation
{
    internal static class Namespace
    {
    }
}
