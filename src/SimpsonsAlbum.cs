/*
 * Defines the Simpsons album: the name "Simpsons" and five covers from relative paths under
 * Images/Simpsons.
 */
using System;

namespace SilverlightApplication1
{
    public class SimpsonsAlbum : Album
    {
        public SimpsonsAlbum()
        {
            this.Name = "Simpsons";
            // Unlike the other two albums, these covers use .jpg files, and each file is named
            // after a character rather than a number.
            Covers.Add(new Cover() { ImageSource = new Uri("Images/Simpsons/homer.jpg", UriKind.Relative) });
            Covers.Add(new Cover() { ImageSource = new Uri("Images/Simpsons/marge.jpg", UriKind.Relative) });
            Covers.Add(new Cover() { ImageSource = new Uri("Images/Simpsons/bart.jpg", UriKind.Relative) });
            Covers.Add(new Cover() { ImageSource = new Uri("Images/Simpsons/lisa.jpg", UriKind.Relative) });
            Covers.Add(new Cover() { ImageSource = new Uri("Images/Simpsons/maggie.jpg", UriKind.Relative) });
        }   
    }
}
