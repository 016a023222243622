/*
 * After InitializeComponent creates the XAML controls, the tile view is bound to a freshly built
 * album list.
 */
using System.Windows;
using System.Windows.Controls;

namespace SilverlightApplication1
{
    public partial class MainPage : UserControl
    {
        
        public MainPage()
        {
            InitializeComponent();
            tileView1.ItemsSource = new Albums();
            
        }
    }
}
