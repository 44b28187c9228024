// Stand-in for the YouTube Data API v3, served on 127.0.0.1: `search` and `videos` answer in the
// API's JSON shape, for the fields the app reads, from the videos in videos.json. Anything else
// answers 404.
using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace YouTubeApi
{
    public static class YouTubeApiServer
    {
        /// <summary>
        /// Starts serving at url (port 0 takes a free one). The server's Urls hold the address it
        /// listens on.
        /// </summary>
        public static async Task<WebApplication> StartAsync(string url)
        {
            JsonArray videos;
            using (var data = typeof(YouTubeApiServer).Assembly.GetManifestResourceStream("videos.json"))
                videos = JsonNode.Parse(data).AsArray();

            var builder = WebApplication.CreateSlimBuilder();
            builder.Logging.ClearProviders();
            var app = builder.Build();
            app.Urls.Add(url);

            // The channel's videos, newest first, at most maxResults of them (5 unless asked).
            app.MapGet("/youtube/v3/search", (string channelId, int? maxResults) => Results.Text(new JsonObject
            {
                ["kind"] = "youtube#searchListResponse",
                ["items"] = new JsonArray(videos
                    .Where(video => (string)video["snippet"]["channelId"] == channelId)
                    .OrderByDescending(video => DateTime.Parse((string)video["snippet"]["publishedAt"]).ToUniversalTime())
                    .Take(maxResults ?? 5)
                    .Select(video => (JsonNode)new JsonObject
                    {
                        ["kind"] = "youtube#searchResult",
                        ["id"] = new JsonObject { ["kind"] = "youtube#video", ["videoId"] = (string)video["id"] },
                        ["snippet"] = video["snippet"].DeepClone(),
                    }).ToArray()),
            }.ToJsonString(), "application/json"));

            // The videos whose ids are asked for, comma separated.
            app.MapGet("/youtube/v3/videos", (string id) => Results.Text(new JsonObject
            {
                ["kind"] = "youtube#videoListResponse",
                ["items"] = new JsonArray(videos
                    .Where(video => (id ?? "").Split(',').Contains((string)video["id"]))
                    .Select(video => video.DeepClone()).ToArray()),
            }.ToJsonString(), "application/json"));

            await app.StartAsync();
            return app;
        }
    }
}
