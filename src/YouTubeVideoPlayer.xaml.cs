/*
 * Plays a YouTube video in a web view, and shows the progress indicator from the start of each
 * navigation until that navigation finishes.
 */
using System.Net.NetworkInformation;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TelveDex.Models;

namespace TelveDex.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class YouTubeVideoPlayer : ContentPage
    {
        public YouTubeVideoPlayer(YouTubeItem item)
        {
            // InitializeComponent must run first, because it creates the Webview and progress
            // elements that the rest of this class uses.
            InitializeComponent();
            Webview.Source = "https://www.youtube.com/watch?v=" + item.VideoId;
        }
        protected void OnNavigating(object sender, WebNavigatingEventArgs e)
        {
            this.progress.IsVisible = true;
        }
        protected void OnNavigated(object sender, WebNavigatedEventArgs e)
        {
            this.progress.IsVisible = false;
        }
    }
}
