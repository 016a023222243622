/*
 * Defines the music album: the name "Music" and five covers whose images come from relative paths
 * under Images/Music.
 */
using System;

namespace SilverlightApplication1
{
    public class MusicAlbum : Album
    {
        public MusicAlbum()
        {
            this.Name = "Music";
            // The base Album constructor has already created Covers, so these adds start from an
            // empty list and keep this order.
            Covers.Add(new Cover() { ImageSource = new Uri("Images/Music/01.png", UriKind.Relative) });
            Covers.Add(new Cover() { ImageSource = new Uri("Images/Music/02.png", UriKind.Relative) });
            Covers.Add(new Cover() { ImageSource = new Uri("Images/Music/03.png", UriKind.Relative) });
            Covers.Add(new Cover() { ImageSource = new Uri("Images/Music/04.png", UriKind.Relative) });
            Covers.Add(new Cover() { ImageSource = new Uri("Images/Music/05.png", UriKind.Relative) });
        }
    }
}
