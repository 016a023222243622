// A plain stand-in for the tile view library's RadTileView: an items control whose items are
// its tiles. It draws nothing.
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadTileView : ItemsControl
    {
    }
}
