// Stand-in for the media server, whose SOAP services mediaconsumer.php and mediamanager.php
// can't be had here. It serves the project's own contracts over BasicHttpBinding from one
// in-memory catalogue, loaded from catalogue.xml; username and password are not checked.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Xml.Linq;
using MediaSurface.MediaConsumerServiceReference;
using MediaSurface.MediaManagerServiceReference;
using Consumer = MediaSurface.MediaConsumerServiceReference;
using Manager = MediaSurface.MediaManagerServiceReference;

namespace MediaServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class MediaServerService : MediaConsumerServicePortType, MediaManagerServicePortType
    {
        private readonly List<MediaListing> media;
        private readonly List<FormatListing> formats;
        private readonly Uri baseAddress;

        public MediaServerService(String catalogueFile, Uri baseAddress)
        {
            XElement catalogue = XElement.Load(catalogueFile);
            this.baseAddress = baseAddress;
            media = catalogue.Elements("media").Select(m => new MediaListing
            {
                id = (String)m.Attribute("id"),
                filename = (String)m.Attribute("filename"),
                genre = (String)m.Attribute("genre"),
                title = (String)m.Attribute("title"),
                length = Single.Parse((String)m.Attribute("length"), CultureInfo.InvariantCulture),
                aspect_ratio = (String)m.Attribute("aspect_ratio")
            }).ToList();
            formats = catalogue.Elements("format").Select(f => new FormatListing
            {
                id = (String)f.Attribute("id"),
                type = (String)f.Attribute("type")
            }).ToList();
        }

        // hosts one catalogue at baseAddress + mediaconsumer.php and baseAddress + mediamanager.php,
        // each in a host of its own: Mono serves only the first endpoint of a host on one port
        public static ServiceHost[] Open(Uri baseAddress, String catalogueFile)
        {
            MediaServerService service = new MediaServerService(catalogueFile, baseAddress);
            return new ServiceHost[]
            {
                Open(service, typeof(MediaConsumerServicePortType), "mediaconsumer.php"),
                Open(service, typeof(MediaManagerServicePortType), "mediamanager.php")
            };
        }

        private static ServiceHost Open(MediaServerService service, Type contract, String address)
        {
            ServiceHost host = new ServiceHost(service, service.baseAddress);
            host.AddServiceEndpoint(contract, new BasicHttpBinding { HostNameComparisonMode = HostNameComparisonMode.Exact }, address);
            // no help page: it would listen on every interface at the base address
            host.Description.Behaviors.Find<ServiceDebugBehavior>().HttpHelpPageEnabled = false;
            host.Open();
            return host;
        }

        private MediaConsumerListing[] Find(Func<MediaListing, Boolean> match)
        {
            return media.Where(match).Select(m => new MediaConsumerListing
            {
                id = m.id,
                genre = m.genre,
                title = m.title,
                length = m.length,
                aspect_ratio = m.aspect_ratio
            }).ToArray();
        }

        private static Boolean Contains(String text, String part)
        {
            return text.IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private String[] Genres()
        {
            return media.Select(m => m.genre).Distinct().ToArray();
        }

        public searchByLetterResponse searchByLetter(searchByLetterRequest request)
        {
            return new searchByLetterResponse(Find(m => m.title.StartsWith(request.letter, StringComparison.OrdinalIgnoreCase)));
        }

        public searchByGenreResponse searchByGenre(searchByGenreRequest request)
        {
            return new searchByGenreResponse(Find(m => m.genre == request.genre));
        }

        public searchByTitleResponse searchByTitle(searchByTitleRequest request)
        {
            return new searchByTitleResponse(Find(m => Contains(m.title, request.title)));
        }

        public searchByGenreAndTitleResponse searchByGenreAndTitle(searchByGenreAndTitleRequest request)
        {
            return new searchByGenreAndTitleResponse(Find(m => m.genre == request.genre && Contains(m.title, request.title)));
        }

        public searchByIdResponse searchById(searchByIdRequest request)
        {
            return new searchByIdResponse(Find(m => m.id == request.id));
        }

        public Consumer.getGenresResponse getGenres(Consumer.getGenresRequest request)
        {
            return new Consumer.getGenresResponse(Genres());
        }

        public getFormatsResponse getFormats(getFormatsRequest request)
        {
            return new getFormatsResponse(formats.ToArray());
        }

        public requestMediaResponse requestMedia(requestMediaRequest request)
        {
            MediaListing item = media.FirstOrDefault(m => m.id == request.content_id);
            FormatListing format = formats.FirstOrDefault(f => f.id == request.format_id);
            RequestMediaStruct result = new RequestMediaStruct { available = item != null && format != null };
            if (result.available)
                result.url = new Uri(baseAddress, "media/" + item.filename + "?format=" + format.type).ToString();
            return new requestMediaResponse(result);
        }

        public getFileListResponse getFileList(getFileListRequest request)
        {
            return new getFileListResponse(media.ToArray());
        }

        public Manager.getGenresResponse getGenres(Manager.getGenresRequest request)
        {
            return new Manager.getGenresResponse(Genres());
        }

        public updateMediaInformationResponse updateMediaInformation(updateMediaInformationRequest request)
        {
            Boolean allFound = true;
            foreach (UpdateMediaStruct update in request.mediaStructArray ?? new UpdateMediaStruct[0])
            {
                MediaListing item = media.FirstOrDefault(m => m.id == update.id);
                if (item == null)
                {
                    allFound = false;
                    continue;
                }
                item.genre = update.genre;
                item.title = update.title;
                item.length = update.length;
                item.aspect_ratio = update.aspect_ratio;
            }
            return new updateMediaInformationResponse(allFound);
        }

        public deleteFilesResponse deleteFiles(deleteFilesRequest request)
        {
            Boolean allFound = true;
            foreach (String id in request.fileIdList ?? new String[0])
                allFound &= media.RemoveAll(m => m.id == id) > 0;
            return new deleteFilesResponse(allFound);
        }
    }
}
