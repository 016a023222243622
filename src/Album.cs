/*
 * Defines the data model: an album has a name and an observable list of covers, each holding one
 * image address.
 */
using System;
using System.Collections.ObjectModel;

namespace SilverlightApplication1
{
    public class Cover
    {
        public Uri ImageSource { get; set; }
    }

    public class Album
    {
        public string Name { get; set; }
        public ObservableCollection<Cover> Covers { get; set; }

        public Album()
        {
            // Built here, so the subclass constructors, which run after this one, can add covers
            // straight away.
            Covers = new ObservableCollection<Cover>();
        }
    }
}
