/*
 * Builds the fixed list of three albums, in the order music, nature, Simpsons, as one observable
 * collection.
 */
using System.Collections.ObjectModel;

namespace SilverlightApplication1
{
    public class Albums : ObservableCollection<Album>
    {
        public Albums()
        {
            Add(new MusicAlbum());
            Add(new NatureAlbum());
            Add(new SimpsonsAlbum());
        }
    }
}
