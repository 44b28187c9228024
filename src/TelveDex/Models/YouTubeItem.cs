using System;
using Humanizer;

namespace TelveDex.Models
{
    /// <summary>
    /// One video of the Videos list, as the YouTube Data API describes it.
    /// </summary>
    public class YouTubeItem
    {
        public string VideoId { get; set; }
        public string Title { get; set; }
        public string ChannelTitle { get; set; }
        public string HighThumbnailUrl { get; set; }
        public long ViewCount { get; set; }

        /// <summary>
        /// In UTC, as the API gives it.
        /// </summary>
        public DateTime PublishedAt { get; set; }

        /// <summary>
        /// The age of the video against the clock now, for example "2 days ago".
        /// </summary>
        public string PublishedAtHumanized => PublishedAt.Humanize();
    }
}
