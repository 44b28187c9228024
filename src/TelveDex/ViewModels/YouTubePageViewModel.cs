using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using TelveDex.Models;

namespace TelveDex.ViewModels
{
    /// <summary>
    /// View model of the Videos page: the newest videos of the Formula 1 channel, loaded from the
    /// YouTube Data API v3.
    /// </summary>
    public class YouTubePageViewModel : BaseViewModel
    {
        #region -- Settings --

        /// <summary>
        /// Address of the YouTube Data API v3, ending in a slash.
        /// </summary>
        public static string ApiBaseAddress { get; set; } = "https://www.googleapis.com/youtube/v3/";

        /// <summary>
        /// The API key. None ships with the app.
        /// </summary>
        public static string ApiKey { get; set; } = "";

        /// <summary>
        /// The Formula 1 channel on YouTube.
        /// </summary>
        const string ChannelId = "UCB_qr75-ydFVKSF9Dmo6izg";

        const int MaxResults = 20;

        static readonly HttpClient Client = new HttpClient();

        #endregion

        #region -- Video data --

        /// <summary>
        /// Empty until a load has succeeded, then the videos newest first. Filled in place, so a
        /// list bound to it before the load shows them too.
        /// </summary>
        public ObservableCollection<YouTubeItem> Items = new ObservableCollection<YouTubeItem>();

        #endregion

        #region -- Initialize --

        /// <summary>
        /// Asks the search for the channel's newest video ids, then the videos for their snippet
        /// and statistics. A failed request leaves Items as it was.
        /// </summary>
        public async override Task Init()
        {
            try
            {
                JObject search = await GetAsync($"search?part=snippet&channelId={ChannelId}&type=video&order=date&maxResults={MaxResults}");
                var ids = search["items"].Select(item => (string)item["id"]["videoId"]).ToList();

                JObject videos = await GetAsync($"videos?part=snippet,statistics&id={string.Join(",", ids)}");
                var videosById = videos["items"].ToDictionary(video => (string)video["id"]);

                // The videos answer in no set order, so the search's order is kept.
                foreach (string id in ids.Where(videosById.ContainsKey))
                {
                    JToken video = videosById[id];
                    Items.Add(new YouTubeItem
                    {
                        VideoId = id,
                        Title = (string)video["snippet"]["title"],
                        ChannelTitle = (string)video["snippet"]["channelTitle"],
                        PublishedAt = (DateTime)video["snippet"]["publishedAt"],
                        HighThumbnailUrl = (string)video["snippet"]["thumbnails"]["high"]["url"],
                        ViewCount = (long)video["statistics"]["viewCount"],
                    });
                }
            }
            catch (HttpRequestException)
            {
                // Nothing answered, or not with success: the page tries again when it next appears.
            }
        }

        async Task<JObject> GetAsync(string query)
        {
            using (HttpResponseMessage response = await Client.GetAsync(ApiBaseAddress + query + "&key=" + Uri.EscapeDataString(ApiKey)))
            {
                response.EnsureSuccessStatusCode();
                return JObject.Parse(await response.Content.ReadAsStringAsync());
            }
        }

        #endregion
    }
}
