/*
 * Shows a list of YouTube items and opens a player page for the one tapped. The constructor sets
 * the view model as the page's BindingContext. When the page appears, it loads the items only if
 * there are none yet, then binds the list view to the item collection.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using TelveDex.ViewModels;
using TelveDex.Models;
using Humanizer;

namespace TelveDex.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class YouTubePage : ContentPage
    {
        /// <summary>
        /// Reads BindingContext on each access, so it is null whenever the context is not a
        /// YouTubePageViewModel.
        /// </summary>
        private YouTubePageViewModel _viewModel => BindingContext as YouTubePageViewModel;

        public YouTubePage ()
		{
            InitializeComponent();
            BindingContext = new YouTubePageViewModel();
        }

        protected async override void OnAppearing()
        {
            base.OnAppearing();

            if(null == _viewModel || _viewModel.Items.Count() == 0)
            {
                await _viewModel.Init();
            }

            // The "." path with the context set to Items makes the collection itself the
            // ItemsSource.
            VideosListView.SetBinding(ItemsView<Cell>.ItemsSourceProperty, new Binding("."));
            VideosListView.BindingContext = _viewModel.Items;
        }

        async Task LoadVideos()
        {
            await _viewModel.Init();

            VideosListView.SetBinding(ItemsView<Cell>.ItemsSourceProperty, new Binding("."));
            VideosListView.BindingContext = _viewModel.Items;
        }

        private void VideosListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The "as" cast yields null when the tapped item is not a YouTubeItem.
            Navigation.PushAsync(new YouTubeVideoPlayer(e.Item as YouTubeItem));
        }
    }
}
