/*
 * Defines the nature album: the name "Nature" and five covers whose images come from relative
 * paths under Images/Nature.
 */
using System;

namespace SilverlightApplication1
{
    public class NatureAlbum : Album
    {
        public NatureAlbum()
        {
            this.Name = "Nature";
            // The paths are relative, so the file each one points to depends on the base address
            // used when the image is loaded.
            Covers.Add(new Cover() { ImageSource = new Uri("Images/Nature/nature1.png", UriKind.Relative) });
            Covers.Add(new Cover() { ImageSource = new Uri("Images/Nature/nature2.png", UriKind.Relative) });
            Covers.Add(new Cover() { ImageSource = new Uri("Images/Nature/nature3.png", UriKind.Relative) });
            Covers.Add(new Cover() { ImageSource = new Uri("Images/Nature/nature4.png", UriKind.Relative) });
            Covers.Add(new Cover() { ImageSource = new Uri("Images/Nature/nature5.png", UriKind.Relative) });
        }
    }
}
