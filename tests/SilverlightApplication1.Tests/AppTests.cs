using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Xunit;

namespace SilverlightApplication1.Tests
{
    // One class, so that the jobs, which share the dispatcher and the page's console, run one at a time.
    public class AppTests
    {
        [Fact]
        public void StartShowsOneTilePerAlbum()
        {
            App app = new App();
            app.Start();

            ItemsControl tileView = (ItemsControl)((MainPage)app.RootVisual).FindName("tileView1");
            Album[] albums = tileView.ItemsSource.Cast<Album>().ToArray();
            Assert.Equal(new[] { "Music", "Nature", "Simpsons" }, albums.Select(album => album.Name));
            foreach (Album album in albums)
            {
                Assert.Equal(5, album.Covers.Count);
                Assert.All(album.Covers, cover => Assert.True(File.Exists(Path.Combine(AppContext.BaseDirectory, cover.ImageSource.OriginalString))));
            }
        }

        [Fact]
        public void UnhandledErrorIsHandledThenReportedToThePage()
        {
            StringWriter page = new StringWriter();
            Console.SetError(page);
            Deployment.Current.Dispatcher.BeginInvoke(() => throw new Exception("a \"b\" c\\d\r\ne\nf\rg"));

            // Start throws the exception on unless a handler marks it handled.
            new App().Start();

            // WriteLine ends the report with a newline, so one report splits into two.
            string[] lines = page.ToString().Split(Environment.NewLine);
            Assert.Equal(2, lines.Length);
            // Quotes become apostrophes, backslashes double, and each line break becomes \n.
            Assert.StartsWith("throw new Error(\"Unhandled Error in Silverlight Application a 'b' c\\\\d\\ne\\nf\\ng", lines[0]);
            Assert.EndsWith("\");", lines[0]);
        }
    }
}
