/*
 * Runs the MediaSurface consumer and manager SOAP clients against MediaServerService, opened from
 * catalogue.xml at a fixed loopback address. xUnit builds a new instance of this class for every
 * test, so the field initialisers open fresh hosts over an unchanged catalogue and Dispose closes
 * them. This keeps one test's updates and deletions out of the next.
 */
using System;
using System.Linq;
using System.ServiceModel;
using MediaServer;
using MediaSurface.MediaConsumerServiceReference;
using MediaSurface.MediaManagerServiceReference;
using Xunit;

namespace BackEnd.Tests
{
    // The MediaSurface clients against the media server stand-in, hosted afresh for each test.
    public class MediaServerTests : IDisposable
    {
        private const String BaseAddress = "http://127.0.0.1:8091/mediaservices/";
        private const String User = "user", Password = "secret";

        /// <summary>
        /// The hosts must be closed in Dispose, or the next test cannot open the same fixed
        /// address.
        /// </summary>
        private readonly ServiceHost[] hosts = MediaServerService.Open(new Uri(BaseAddress), "catalogue.xml");
        private readonly MediaConsumerServicePortTypeClient consumer = new MediaConsumerServicePortTypeClient(
            new BasicHttpBinding(), new EndpointAddress(BaseAddress + "mediaconsumer.php"));
        private readonly MediaManagerServicePortTypeClient manager = new MediaManagerServicePortTypeClient(
            new BasicHttpBinding(), new EndpointAddress(BaseAddress + "mediamanager.php"));

        public void Dispose()
        {
            foreach (ServiceHost host in hosts)
                host.Close();
        }

        /// <summary>
        /// Select on a null array throws, so searches expected to find nothing are checked with
        /// Assert.Null instead.
        /// </summary>
        private static String[] Titles(MediaConsumerListing[] listings)
        {
            return listings.Select(m => m.title).ToArray();
        }

        [Fact]
        public void ConsumerBrowsesTheCatalogue()
        {
            // The letter search matches the start of the title and ignores case. "Sintel" starts
            // with S, while "Tears of Steel" only contains one.
            Assert.Equal(new[] { "Sintel" }, Titles(consumer.searchByLetter(User, Password, "S")));
            Assert.Equal(new[] { "Big Buck Bunny", "Sintel" }, Titles(consumer.searchByGenre(User, Password, "Animation")));
            Assert.Equal(new[] { "Tears of Steel" }, Titles(consumer.searchByTitle(User, Password, "steel")));
            // The genre must match exactly, while the title only has to contain "dream", ignoring
            // case.
            Assert.Equal(new[] { "Elephants Dream" }, Titles(consumer.searchByGenreAndTitle(User, Password, "Science Fiction", "dream")));
            MediaConsumerListing item = consumer.searchById(User, Password, "1").Single();
            Assert.Equal("Big Buck Bunny", item.title);
            // The catalogue's length is parsed with the invariant culture, so 596.5 comes out the
            // same on a machine that writes decimal commas.
            Assert.Equal(596.5f, item.length);
            Assert.Equal("16", item.aspect_ratio);
            // The server builds an empty array for no match, and this assertion expects the client
            // to receive null.
            Assert.Null(consumer.searchByTitle(User, Password, "no such title"));
            // Each genre comes back once, in order of its first appearance in the catalogue.
            Assert.Equal(new[] { "Animation", "Science Fiction" }, consumer.getGenres(User, Password));
            Assert.Equal(new[] { "mp4", "m4v" }, consumer.getFormats(User, Password).Select(f => f.type).ToArray());
        }

        [Fact]
        public void RequestMediaIsAvailableOnlyForAnItemInAFormatThatExist()
        {
            RequestMediaStruct media = consumer.requestMedia(User, Password, "2", "2");
            Assert.True(media.available);
            // The url joins the base address with "media/", the file name, "?format=" and the
            // format's type. The base's trailing slash keeps mediaservices in the path.
            Assert.Equal(BaseAddress + "media/sintel.mp4?format=m4v", media.url);

            Assert.False(consumer.requestMedia(User, Password, "2", "9").available);
        }

        [Fact]
        public void ManagerListsEveryFileAndTheGenres()
        {
            MediaListing[] files = manager.getFileList(User, Password);
            Assert.Equal(new[] { "1", "2", "3", "4" }, files.Select(m => m.id).ToArray());
            Assert.Equal("tears_of_steel.mp4", files[2].filename);
            Assert.Equal(new[] { "Animation", "Science Fiction" }, manager.getGenres(User, Password));
        }

        [Fact]
        public void ManagerChangesShowInLaterSearches()
        {
            UpdateMediaStruct update = new UpdateMediaStruct { id = "2", genre = "Fantasy", title = "Sintel Remastered", length = 900, aspect_ratio = "21" };
            // The update replaces all four fields of item 2. The consumer endpoint sees the change
            // because both endpoints are hosted on one service instance.
            Assert.True(manager.updateMediaInformation(User, Password, new[] { update }));
            MediaConsumerListing item = consumer.searchByGenre(User, Password, "Fantasy").Single();
            Assert.Equal("Sintel Remastered", item.title);
            Assert.Equal(900f, item.length);

            Assert.True(manager.deleteFiles(User, Password, new[] { "4" }));
            Assert.Null(consumer.searchById(User, Password, "4"));
        }

        [Fact]
        public void UpdateNamingAnUnknownIdSaysSoAndStillUpdatesTheOthers()
        {
            UpdateMediaStruct known = new UpdateMediaStruct { id = "1", genre = "Short", title = "Bunny", length = 10, aspect_ratio = "4" };
            UpdateMediaStruct unknown = new UpdateMediaStruct { id = "99", genre = "Short", title = "Nobody", length = 1, aspect_ratio = "4" };

            // The result is false because id 99 is unknown, yet item 1 is still updated, as the
            // search for genre Short shows.
            Assert.False(manager.updateMediaInformation(User, Password, new[] { known, unknown }));
            Assert.Equal(new[] { "Bunny" }, Titles(consumer.searchByGenre(User, Password, "Short")));
        }
    }
}
