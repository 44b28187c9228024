/*
 * Creates its own view model, waits for it to load each time the page appears, and then binds the
 * circuits, drivers and teams lists to the view model's three collections. Tapping an item pushes
 * a detail page built from it.
 */
using System.ComponentModel;
using Xamarin.Forms;

using TelveDex.ViewModels;
using TelveDex.Models;

namespace TelveDex.Views
{
    [DesignTimeVisible(false)]
    public partial class FormulaEPage : CarouselPage
    {
        /// <summary>
        /// Null whenever the BindingContext is not a FormulaEPageViewModel.
        /// </summary>
        private FormulaEPageViewModel _viewModel => BindingContext as FormulaEPageViewModel;
        
        public FormulaEPage()
        {
            InitializeComponent();

            BindingContext = new FormulaEPageViewModel();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Init is awaited before the bindings below, so the lists pick up the collections it
            // has loaded.
            if (_viewModel != null)
                await _viewModel.Init();

            // A "." path binds ItemsSource to the list's own BindingContext, which the next line
            // sets.
            CircuitsListView.SetBinding(ItemsView<Cell>.ItemsSourceProperty, new Binding("."));
            CircuitsListView.BindingContext = _viewModel.CircuitsListModel;

            DriversListView.SetBinding(ItemsView<Cell>.ItemsSourceProperty, new Binding("."));
            DriversListView.BindingContext = _viewModel.DriversListModel;

            TeamsListView.SetBinding(ItemsView<Cell>.ItemsSourceProperty, new Binding("."));
            TeamsListView.BindingContext = _viewModel.TeamsListModel;
        }

        /// <summary>
        /// The "as" cast passes null to the page when the item is not a CircuitDataModel.
        /// </summary>
        public void CircuitEntries_ItemTapped(object sender, ItemTappedEventArgs e) =>
            Navigation.PushAsync(new CircuitPage(e.Item as CircuitDataModel));

        private void DriversListView_ItemTapped(object sender, ItemTappedEventArgs e) =>
            Navigation.PushAsync(new DriverPage(e.Item as DriverDataModel));

        private void TeamListView_ItemTapped(object sender, ItemTappedEventArgs e) =>
            Navigation.PushAsync(new TeamPage(e.Item as TeamDataModel));
    }
}
