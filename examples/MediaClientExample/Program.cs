// Calls each operation of the media server's two clients and prints what comes back.
// Usage: MediaClientExample.exe http://127.0.0.1:8090/mediaservices/
using System;
using System.Linq;
using System.ServiceModel;
using MediaSurface.MediaConsumerServiceReference;
using MediaSurface.MediaManagerServiceReference;

namespace MediaClientExample
{
    public class Program
    {
        public static void Main(string[] args)
        {
            String baseAddress = args[0];
            MediaConsumerServicePortTypeClient consumer = new MediaConsumerServicePortTypeClient(
                new BasicHttpBinding(), new EndpointAddress(baseAddress + "mediaconsumer.php"));
            MediaManagerServicePortTypeClient manager = new MediaManagerServicePortTypeClient(
                new BasicHttpBinding(), new EndpointAddress(baseAddress + "mediamanager.php"));
            // Both clients send these fixed credentials with every call.
            String user = "user", password = "password";

            Print("searchByLetter S", consumer.searchByLetter(user, password, "S"));
            Print("searchByGenre Animation", consumer.searchByGenre(user, password, "Animation"));
            Print("searchByTitle steel", consumer.searchByTitle(user, password, "steel"));
            Print("searchByGenreAndTitle Science Fiction, dream", consumer.searchByGenreAndTitle(user, password, "Science Fiction", "dream"));
            Print("searchById 2", consumer.searchById(user, password, "2"));
            // This search is expected to match nothing, and Print shows "nothing found" when the
            // client hands back null.
            Print("searchByTitle zzz (finds nothing)", consumer.searchByTitle(user, password, "zzz"));
            Console.WriteLine("getGenres: " + String.Join(", ", consumer.getGenres(user, password)));
            Console.WriteLine("getFormats: " + String.Join(", ", consumer.getFormats(user, password).Select(f => f.id + "=" + f.type)));
            RequestMediaStruct media = consumer.requestMedia(user, password, "1", "1");
            Console.WriteLine("requestMedia 1, 1: available " + media.available + ", url " + media.url);

            Console.WriteLine("getFileList: " + String.Join(", ", manager.getFileList(user, password).Select(m => m.id + "=" + m.filename)));
            Console.WriteLine("manager getGenres: " + String.Join(", ", manager.getGenres(user, password)));
            // Item 2's genre becomes Fantasy, so the searchByGenre Fantasy call after it shows
            // whether manager changes reach consumer searches.
            UpdateMediaStruct update = new UpdateMediaStruct { id = "2", genre = "Fantasy", title = "Sintel", length = 888, aspect_ratio = "16" };
            Console.WriteLine("updateMediaInformation 2: " + manager.updateMediaInformation(user, password, new[] { update }));
            Print("searchByGenre Fantasy", consumer.searchByGenre(user, password, "Fantasy"));
            // Deleting id 4 before searching for it shows whether the item is gone. These last
            // calls change the server's data, so their order matters.
            Console.WriteLine("deleteFiles 4: " + manager.deleteFiles(user, password, new[] { "4" }));
            Print("searchById 4", consumer.searchById(user, password, "4"));
        }

        /// <summary>
        /// A null result prints "nothing found", and an empty array prints nothing after the colon.
        /// Each listing becomes "id title (genre, length s)", joined by "; ", for example "2 Sintel
        /// (Fantasy, 888 s)".
        /// </summary>
        private static void Print(String call, MediaConsumerListing[] result)
        {
            Console.WriteLine(call + ": " + (result == null ? "nothing found"
                : String.Join("; ", result.Select(m => m.id + " " + m.title + " (" + m.genre + ", " + m.length + " s)"))));
        }
    }
}
