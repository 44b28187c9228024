using System;
using System.Linq;
using DeviceStandIn;
using Microsoft.AspNetCore.Builder;
using TelveDex.ViewModels;
using TelveDex.Views;
using Xamarin.Forms;
using Xunit;
using YouTubeApi;

namespace TelveDex.Tests
{
    /// <summary>
    /// The Videos section, against the YouTube Data API stand-in run in this process.
    /// </summary>
    public class VideosTests
    {
        /// <summary>
        /// Started once for the whole class and waited on synchronously, since a static initializer
        /// cannot await. Port 0 lets a free port be chosen, and Urls then holds the address
        /// actually listened on.
        /// </summary>
        static readonly WebApplication YouTubeApi = YouTubeApiServer.StartAsync("http://127.0.0.1:0").GetAwaiter().GetResult();

        static readonly string StandInAddress = YouTubeApi.Urls.First() + "/youtube/v3/";

        static Phone Videos(string apiBaseAddress)
        {
            // ApiBaseAddress is static and shared by every test, so it is set here before the
            // Phone is made and tab 5 is opened.
            YouTubePageViewModel.ApiBaseAddress = apiBaseAddress;
            var phone = new Phone();
            phone.Do("tab 5");
            return phone;
        }

        // The list's rows as the screen shows them, without their numbers.
        static string[] Rows(Phone phone) =>
            phone.Screen().Split(Environment.NewLine).Where(line => line.Length > 0 && char.IsDigit(line[0])).Select(line => line.Substring(line.IndexOf(' ') + 1)).ToArray();

        [Fact]
        public void VideosPageListsTheFormula1ChannelNewestFirst()
        {
            var phone = Videos(StandInAddress);

            string[] rows = Rows(phone);
            // Four rows from the Formula 1 channel, newest first, because search filters by
            // channelId and sorts by publishedAt. The age text is relative to the current time, so
            // only its " years ago" ending is checked.
            Assert.Equal(4, rows.Length);
            Assert.StartsWith("The 2020 Season Preview | FORMULA 1 | 2,210,934 views | ", rows[0]);
            Assert.EndsWith(" years ago", rows[0]);
            Assert.StartsWith("Day 3 Highlights", rows[1]);
            Assert.StartsWith("Week 1 Testing Wrap-Up", rows[2]);
            Assert.StartsWith("2020 Car Launches in 60 Seconds", rows[3]);
            Assert.DoesNotContain(rows, row => row.Contains("Formula E"));
        }

        [Fact]
        public void VideosPageDoesNotLoadAgainWhenItAppearsAgain()
        {
            var phone = Videos(StandInAddress);

            // Leaving the tab and coming back makes the page appear again, and the count must stay
            // 4 rather than grow to 8.
            phone.Do("tab 1");
            phone.Do("tab 5");

            Assert.Equal(4, phone.List.TemplatedItems.Count);
        }

        [Theory]
        [InlineData("http://127.0.0.1:1/youtube/v3/")]
        [InlineData("stand-in root")]
        public void VideosPageStaysEmptyWhenTheRequestFails(string apiBaseAddress)
        {
            var phone = Videos(apiBaseAddress == "stand-in root" ? YouTubeApi.Urls.First() + "/" : apiBaseAddress);

            Assert.Empty(phone.List.TemplatedItems);
        }

        [Fact]
        public void VideoTappedOpensThePlayerWhoseBarFollowsTheNavigation()
        {
            var phone = Videos(StandInAddress);

            // The second row is the video whose watch URL carries the id f1Barcelon3.
            phone.Do("tap 2");

            var player = Assert.IsType<YouTubeVideoPlayer>(phone.OnScreen);
            var webView = ((StackLayout)player.Content).Children.OfType<WebView>().Single();
            var bar = ((StackLayout)player.Content).Children.OfType<ProgressBar>().Single();
            Assert.Equal("https://www.youtube.com/watch?v=f1Barcelon3", ((UrlWebViewSource)webView.Source).Url);
            Assert.False(bar.IsVisible);

            // Raising Navigating shows the progress bar, and Navigated hides it again, as a page
            // load in the WebView would.
            webView.SendNavigating(new WebNavigatingEventArgs(WebNavigationEvent.NewPage, webView.Source, "https://www.youtube.com/"));
            Assert.True(bar.IsVisible);
            webView.SendNavigated(new WebNavigatedEventArgs(WebNavigationEvent.NewPage, webView.Source, "https://www.youtube.com/", WebNavigationResult.Success));
            Assert.False(bar.IsVisible);
        }
    }
}
