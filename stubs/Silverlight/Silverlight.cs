// A plain stand-in for the Silverlight plug-in and its runtime: only the members that the
// application calls, plus the plug-in's part (Application.Start and Shutdown). It draws nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Xml.Linq;

namespace System.Windows
{
    public delegate void StartupEventHandler(object sender, StartupEventArgs e);

    public class StartupEventArgs : EventArgs
    {
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public ApplicationUnhandledExceptionEventArgs(Exception exceptionObject)
        {
            ExceptionObject = exceptionObject;
        }

        public Exception ExceptionObject { get; }
        public bool Handled { get; set; }
    }

    public class Application
    {
        private static readonly XNamespace Xaml = "http://schemas.microsoft.com/winfx/2006/xaml";

        public event StartupEventHandler Startup;
        public event EventHandler Exit;
        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public UIElement RootVisual { get; set; }

        // The plug-in's part: raises Startup, then runs the dispatcher's queue. An exception that
        // escapes queued work goes to UnhandledException; unless a handler marks it handled, it
        // is thrown on, as the plug-in would stop the application.
        public void Start()
        {
            Startup?.Invoke(this, new StartupEventArgs());
            Queue<Action> queue = Deployment.Current.Dispatcher.Queue;
            while (queue.Count > 0)
            {
                try
                {
                    queue.Dequeue()();
                }
                catch (Exception exception)
                {
                    ApplicationUnhandledExceptionEventArgs e = new ApplicationUnhandledExceptionEventArgs(exception);
                    UnhandledException?.Invoke(this, e);
                    if (!e.Handled)
                    {
                        throw;
                    }
                }
            }
        }

        // The plug-in's part: raises Exit.
        public void Shutdown()
        {
            Exit?.Invoke(this, EventArgs.Empty);
        }

        // Builds the tree of the XAML embedded at "/Assembly;component/Path" under component.
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            string[] parts = resourceLocator.OriginalString.TrimStart('/').Split(";component/");
            using (Stream stream = Assembly.Load(parts[0]).GetManifestResourceStream(parts[1]))
            {
                Build(component, XElement.Load(stream), component as FrameworkElement);
            }
        }

        private static void Build(object parent, XElement element, FrameworkElement scope)
        {
            // A property element such as <Application.Resources> is passed over.
            foreach (XElement childElement in element.Elements().Where(e => !e.Name.LocalName.Contains('.')))
            {
                string xmlns = childElement.Name.NamespaceName;
                string name = childElement.Name.LocalName;
                // "clr-namespace:N;assembly=A" names the type "N.Name, A"; other namespaces name this runtime's own.
                Type type = xmlns.StartsWith("clr-namespace:")
                    ? Type.GetType(xmlns.Substring(14).Replace(";assembly=", "." + name + ", "), true)
                    : typeof(Application).Assembly.GetTypes().Single(t => t.Name == name);
                UIElement child = (UIElement)Activator.CreateInstance(type);
                string childName = (string)childElement.Attribute(Xaml + "Name");
                if (childName != null)
                {
                    scope.Names[childName] = child;
                }
                if (parent is UserControl userControl)
                {
                    userControl.Content = child;
                }
                else
                {
                    ((Grid)parent).Children.Add(child);
                }
                Build(child, childElement, scope);
            }
        }
    }

    public class Deployment
    {
        public static Deployment Current { get; } = new Deployment();

        public Dispatcher Dispatcher { get; } = new Dispatcher();
    }

    public class UIElement
    {
    }

    public class FrameworkElement : UIElement
    {
        internal readonly Dictionary<string, object> Names = new Dictionary<string, object>();

        public object FindName(string name)
        {
            Names.TryGetValue(name, out object element);
            return element;
        }
    }
}

namespace System.Windows.Controls
{
    public class UserControl : FrameworkElement
    {
        public UIElement Content { get; set; }
    }

    public class Grid : FrameworkElement
    {
        public List<UIElement> Children { get; } = new List<UIElement>();
    }

    public class ItemsControl : FrameworkElement
    {
        public IEnumerable ItemsSource { get; set; }
    }
}

namespace System.Windows.Threading
{
    public class Dispatcher
    {
        internal readonly Queue<Action> Queue = new Queue<Action>();

        public void BeginInvoke(Action action)
        {
            Queue.Enqueue(action);
        }
    }
}

namespace System.Windows.Browser
{
    public static class HtmlPage
    {
        public static HtmlWindow Window { get; } = new HtmlWindow();
    }

    public class HtmlWindow
    {
        // Stands in for the browser page: the script goes to standard error, the page's console.
        public object Eval(string code)
        {
            Console.Error.WriteLine(code);
            return null;
        }
    }
}
