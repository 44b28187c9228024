/*
 * Carousel of circuit, driver and team lists backed by a view model set in the constructor. Each
 * time the page appears, the view model's Init is awaited before every list is bound to its model;
 * tapping an item pushes its detail page.
 */
using System;
using System.ComponentModel;

using Xamarin.Forms;

using TelveDex.ViewModels; 
using TelveDex.Models;

namespace TelveDex.Views
{
    [DesignTimeVisible(false)]
    public partial class Formula1Page : CarouselPage
    {
        /// <summary>
        /// Reads BindingContext on each access; null when it is not a Formula1PageViewModel.
        /// </summary>
        Formula1PageViewModel _viewModel => BindingContext as Formula1PageViewModel;

        public Formula1Page()
        {
            InitializeComponent();

            BindingContext = new Formula1PageViewModel();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            if (_viewModel != null)
            {
                await _viewModel.Init();
            }

            // Path "." binds ItemsSource to the list's own BindingContext, so the next line
            // supplies the items.
            CircuitsListView.SetBinding(ItemsView<Cell>.ItemsSourceProperty, ".");
            CircuitsListView.BindingContext = _viewModel.CircuitsListModel;

            DriversListView.SetBinding(ItemsView<Cell>.ItemsSourceProperty, ".");
            DriversListView.BindingContext = _viewModel.DriversListModel;

            TeamsListView.SetBinding(ItemsView<Cell>.ItemsSourceProperty, ".");
            TeamsListView.BindingContext = _viewModel.TeamsListModel;
        }

        public void CircuitEntries_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The as cast passes null to the page when the item is not a CircuitDataModel.
            Navigation.PushAsync(new CircuitPage(e.Item as CircuitDataModel));
        }

        private void DriversListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            Navigation.PushAsync(new DriverPage(e.Item as DriverDataModel));
        }

        private void TeamListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            Navigation.PushAsync(new TeamPage(e.Item as TeamDataModel));
        }
    }
}
