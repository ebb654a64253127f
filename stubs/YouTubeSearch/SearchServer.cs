// Stand-in for the YouTube Data API v3 search endpoint: answers GET {base}/search from catalogue.json on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Threading.Tasks;

namespace YouTubeSearch
{
    /// <summary>
    /// Serves `GET /youtube/v3/search?part=snippet&amp;type=video&amp;q=..&amp;key=..` in the API's response shape.
    /// A video matches when every word of q is in its title or its channel's title (case-insensitive).
    /// </summary>
    public sealed class SearchServer : IDisposable
    {
        const string SearchPath = "/youtube/v3/search";

        // The API's page size when the request gives no maxResults.
        const int DefaultMaxResults = 5;

        static readonly JsonSerializerOptions _jsonOptions = new JsonSerializerOptions
        {
            PropertyNameCaseInsensitive = true,
            ReadCommentHandling = JsonCommentHandling.Skip,
            Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping
        };

        readonly HttpListener _listener = new HttpListener();
        readonly List<Video> _videos;

        /// <summary>The API's base address on this machine, ending in `/youtube/v3/`.</summary>
        public string BaseAddress { get; }

        SearchServer(int port, List<Video> videos)
        {
            _videos = videos;
            BaseAddress = $"http://127.0.0.1:{port}/youtube/v3/";
            _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            _listener.Start();
            Task.Run(ListenAsync);
        }

        /// <summary>Starts serving on the given port; 0 picks a free one.</summary>
        public static SearchServer Start(int port = 0)
        {
            var folder = Path.GetDirectoryName(typeof(SearchServer).Assembly.Location);
            var videos = JsonSerializer.Deserialize<List<Video>>(File.ReadAllText(Path.Combine(folder, "catalogue.json")), _jsonOptions);
            return new SearchServer(port == 0 ? FreePort() : port, videos);
        }

        public void Dispose() => _listener.Close();

        static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        async Task ListenAsync()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync();
                }
                catch (Exception) when (!_listener.IsListening)
                {
                    return;
                }
                _ = Task.Run(() => Answer(context));
            }
        }

        void Answer(HttpListenerContext context)
        {
            var request = context.Request;
            if (request.HttpMethod != "GET" || request.Url.AbsolutePath != SearchPath)
            {
                Write(context.Response, 404, Error(404, "Not Found", "notFound", "NOT_FOUND"));
            }
            else if (string.IsNullOrEmpty(request.QueryString["key"]))
            {
                Write(context.Response, 403, Error(403, "The request is missing a valid API key.", "forbidden", "PERMISSION_DENIED"));
            }
            else
            {
                // Any non-empty key passes here, and part, type and pageToken are ignored, so only
                // a first page without nextPageToken comes back. The real API checks the key and
                // requires part.
                Write(context.Response, 200, Search(request.QueryString["q"], request.QueryString["maxResults"]));
            }
        }

        object Search(string q, string maxResults)
        {
            // An empty or missing q gives no items here, whereas the real API still returns videos
            // when q is left out.
            var words = (q ?? string.Empty).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            var matches = words.Length == 0
                ? new List<Video>()
                : _videos.Where(v => words.All(w => v.Title.Contains(w, StringComparison.OrdinalIgnoreCase)
                    || v.ChannelTitle.Contains(w, StringComparison.OrdinalIgnoreCase))).ToList();
            // A maxResults outside 0 to 50 is clamped here; the real API rejects it with an error.
            var perPage = int.TryParse(maxResults, out var n) ? Math.Clamp(n, 0, 50) : DefaultMaxResults;
            // totalResults is the exact match count here, where the real API gives an
            // approximation.
            return new
            {
                kind = "youtube#searchListResponse",
                pageInfo = new { totalResults = matches.Count, resultsPerPage = perPage },
                items = matches.Take(perPage).Select(Item).ToList()
            };
        }

        static object Item(Video v) => new
        {
            kind = "youtube#searchResult",
            id = new { kind = "youtube#video", videoId = v.VideoId },
            snippet = new
            {
                publishedAt = v.PublishedAt,
                channelId = v.ChannelId,
                title = v.Title,
                description = v.Description,
                thumbnails = new
                {
                    @default = new { url = v.ThumbnailBase + "default.jpg", width = 120, height = 90 },
                    medium = new { url = v.ThumbnailBase + "mqdefault.jpg", width = 320, height = 180 },
                    high = new { url = v.ThumbnailBase + "hqdefault.jpg", width = 480, height = 360 }
                },
                channelTitle = v.ChannelTitle,
                liveBroadcastContent = "none"
            }
        };

        static object Error(int code, string message, string reason, string status) => new
        {
            error = new
            {
                code,
                message,
                errors = new[] { new { message, domain = "global", reason } },
                status
            }
        };

        static void Write(HttpListenerResponse response, int status, object body)
        {
            var bytes = JsonSerializer.SerializeToUtf8Bytes(body, _jsonOptions);
            response.StatusCode = status;
            response.ContentType = "application/json; charset=UTF-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }

        /// <summary>One entry of catalogue.json.</summary>
        sealed class Video
        {
            public string VideoId { get; set; }
            public string Title { get; set; }
            public string ChannelTitle { get; set; }
            public string ChannelId { get; set; }
            public string PublishedAt { get; set; }
            public string Description { get; set; }
            public string ThumbnailBase { get; set; }
        }
    }
}
