// Stands in for the code that the Silverlight build generates from App.xaml and MainPage.xaml.
using System;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace SilverlightApplication1
{
    public partial class App
    {
        public void InitializeComponent()
        {
            Application.LoadComponent(this, new Uri("/SilverlightApplication1;component/App.xaml", UriKind.Relative));
        }
    }

    public partial class MainPage
    {
        internal Grid LayoutRoot;
        internal RadTileView tileView1;

        public void InitializeComponent()
        {
            Application.LoadComponent(this, new Uri("/SilverlightApplication1;component/MainPage.xaml", UriKind.Relative));
            this.LayoutRoot = (Grid)this.FindName("LayoutRoot");
            this.tileView1 = (RadTileView)this.FindName("tileView1");
        }
    }
}
