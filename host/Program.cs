// Plays the Silverlight plug-in: creates the application, starts it, shows its root visual as
// plain text in place of drawing, one line an element or tile, then raises Exit.
using System;
using System.Windows;
using System.Windows.Controls;
using SilverlightApplication1;

namespace Host
{
    public static class Program
    {
        public static void Main()
        {
            App app = new App();
            app.Start();
            Show(app.RootVisual, 0);
            app.Shutdown();
        }

        private static void Show(object element, int depth)
        {
            // An element shows its type; a tile shows its item as one with no template does.
            Console.WriteLine(new string(' ', depth * 2) + (element is UIElement ? element.GetType().Name : element));
            if (element is UserControl userControl)
            {
                Show(userControl.Content, depth + 1);
            }
            else if (element is Grid grid)
            {
                grid.Children.ForEach(child => Show(child, depth + 1));
            }
            else if (element is ItemsControl itemsControl)
            {
                foreach (object item in itemsControl.ItemsSource)
                {
                    Show(item, depth + 1);
                }
            }
        }
    }
}
