// Stand-in for the Silverlight plug-in runtime, which does not run here: only what the apps call.
// Application.LoadComponent builds a page's element tree from its XAML, embedded by Silverlight.targets,
// and wires the XAML's event attributes to the page's methods. Plugin does the host page's part.
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Controls;
using System.Xml.Linq;

namespace System.Windows
{
    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public delegate void StartupEventHandler(object sender, StartupEventArgs e);

    public class RoutedEventArgs : EventArgs
    {
    }

    public class StartupEventArgs : EventArgs
    {
        public IDictionary<string, string> InitParams { get; internal set; }
    }

    public class FrameworkElement
    {
        internal readonly Dictionary<string, FrameworkElement> NameScope = new Dictionary<string, FrameworkElement>();

        public string Name { get; set; }

        public event RoutedEventHandler Loaded;

        public object FindName(string name)
        {
            return NameScope.TryGetValue(name, out var element) ? element : null;
        }

        internal void RaiseLoaded()
        {
            Loaded?.Invoke(this, new RoutedEventArgs());
        }
    }

    public class Application
    {
        public event StartupEventHandler Startup;

        public FrameworkElement RootVisual { get; set; }

        internal void Start(IDictionary<string, string> initParams)
        {
            Startup?.Invoke(this, new StartupEventArgs { InitParams = initParams });
        }

        // Builds the component's element tree from the XAML that resourceLocator names ("/Assembly;component/Page.xaml").
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            string[] parts = resourceLocator.OriginalString.TrimStart('/').Split(new[] { ";component/" }, StringSplitOptions.None);
            var page = (UserControl)component;
            using (var xaml = Assembly.Load(parts[0]).GetManifestResourceStream(parts[1]))
            {
                page.Content = Build(XElement.Load(xaml).Elements().Single(), page);
            }
        }

        static FrameworkElement Build(XElement xaml, UserControl page)
        {
            string clr = xaml.Name.NamespaceName;
            Type type = clr.StartsWith("clr-namespace:")
                ? Type.GetType(clr.Substring(14).Split(';')[0] + "." + xaml.Name.LocalName + ", " + clr.Split('=')[1], true)
                : typeof(Grid).Assembly.GetType("System.Windows.Controls." + xaml.Name.LocalName, true);
            var element = (FrameworkElement)Activator.CreateInstance(type);
            foreach (var attribute in xaml.Attributes().Where(a => !a.IsNamespaceDeclaration))
            {
                if (attribute.Name.LocalName == "Name")
                {
                    element.Name = attribute.Value;
                    page.NameScope[attribute.Value] = element;
                }
                else
                {
                    var handler = type.GetEvent(attribute.Name.LocalName);
                    handler.AddEventHandler(element, Delegate.CreateDelegate(handler.EventHandlerType, page, attribute.Value));
                }
            }
            foreach (var child in xaml.Elements())
            {
                ((Grid)element).Children.Add(Build(child, page));
            }
            return element;
        }
    }

    // The plug-in in its host page: starts an app with its InitParams, shows its RootVisual and raises Loaded,
    // and runs the UI thread's dispatcher, on which async completions come back, until the app is idle.
    public class Plugin : SynchronizationContext
    {
        readonly BlockingCollection<Action> dispatcher = new BlockingCollection<Action>();
        int operations;

        public Plugin(Application app, IDictionary<string, string> initParams)
        {
            App = app;
            Do(() =>
            {
                app.Start(initParams);
                app.RootVisual.RaiseLoaded();
            });
        }

        public Application App { get; }

        // Runs the user's or the page script's action on the UI thread, then dispatches until the app is idle.
        public void Do(Action action)
        {
            var previous = Current;
            SetSynchronizationContext(this);
            try
            {
                action();
                while (Volatile.Read(ref operations) > 0 || dispatcher.Count > 0)
                {
                    if (!dispatcher.TryTake(out var next, TimeSpan.FromSeconds(30)))
                    {
                        throw new TimeoutException("the app did not become idle");
                    }
                    next();
                }
            }
            finally
            {
                SetSynchronizationContext(previous);
            }
        }

        // The host page's script calling a method of the object that the app registered under scriptKey.
        public void CallScriptable(string scriptKey, string method, params object[] args)
        {
            object target = Browser.HtmlPage.ScriptableObjects[scriptKey];
            Do(() => target.GetType().GetMethod(method).Invoke(target, args));
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            dispatcher.Add(() => d(state));
        }

        public override void OperationStarted()
        {
            Interlocked.Increment(ref operations);
        }

        public override void OperationCompleted()
        {
            Interlocked.Decrement(ref operations);
        }

        // The page as text.
        public override string ToString()
        {
            return App.RootVisual.ToString();
        }
    }
}

namespace System.Windows.Controls
{
    public class UserControl : FrameworkElement
    {
        internal FrameworkElement Content { get; set; }

        public override string ToString()
        {
            return Content?.ToString();
        }
    }

    public class Grid : FrameworkElement
    {
        public List<FrameworkElement> Children { get; } = new List<FrameworkElement>();

        public override string ToString()
        {
            return string.Join(Environment.NewLine, Children);
        }
    }
}

namespace System.Windows.Browser
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ScriptableTypeAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ScriptableMemberAttribute : Attribute
    {
    }

    // An object of the host page's script: a function when made from one, else an object with properties.
    public class ScriptObject
    {
        readonly Dictionary<string, object> properties = new Dictionary<string, object>();
        readonly Func<object[], object> function;

        public ScriptObject()
        {
        }

        public ScriptObject(Func<object[], object> function)
        {
            this.function = function;
        }

        public object GetProperty(string name)
        {
            properties.TryGetValue(name, out var value);
            return value;
        }

        public void SetProperty(string name, object value)
        {
            properties[name] = value;
        }

        public object InvokeSelf(params object[] args)
        {
            return function(args);
        }
    }

    public class HtmlWindow : ScriptObject
    {
    }

    public static class HtmlPage
    {
        internal static readonly Dictionary<string, object> ScriptableObjects = new Dictionary<string, object>();

        // The host page's window, on which its script functions are properties.
        public static HtmlWindow Window { get; } = new HtmlWindow();

        public static void RegisterScriptableObject(string scriptKey, object instance)
        {
            ScriptableObjects[scriptKey] = instance;
        }
    }
}
