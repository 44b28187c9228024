/*
 * Shows one circuit's weekend schedule and driver list. The constructor builds a new binding model
 * from the passed one, turning each UTC session time into a labelled local-time string. It binds
 * the page to that model and, once the race is finished, writes each driver's points and team into
 * its Details. The same drivers then fill the list view, and tapping one opens DriverPage for it.
 */
using TelveDex.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TelveDex.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CircuitPage : ContentPage
    {
        public CircuitPage(CircuitDataModel dataModel)
        {
            // Creates the XAML elements, including DriversListView, so it must run before that
            // field is used below.
            InitializeComponent();

            // The driver list is assigned, not rebuilt, so the Details set below change the
            // caller's driver objects too. A 14:00 UTC race seen at UTC+2 becomes "Race: 4:00 PM".
            CircuitDataModel bindingModel = new CircuitDataModel
            {
                TitleName = dataModel.TitleName,
                ToolbarNumberImg = dataModel.ToolbarNumberImg,
                CircuitImage = dataModel.CircuitImage,
                DatePracticeDay = dataModel.DatePracticeDay,
                DateQualifyingDay = dataModel.DateQualifyingDay,
                DateRaceDay = dataModel.DateRaceDay,
                TimePracticeSession1LocalString = "Practice session 1: " + dataModel.TimePracticeSession1Utc.ToLocalTime().ToString("h:mm tt").ToUpper(),
                TimePracticeSession2LocalString = "Practice session 2: " + dataModel.TimePracticeSession2Utc.ToLocalTime().ToString("h:mm tt").ToUpper(),
                TimePracticeSession3LocalString = "Practice session 3: " + dataModel.TimePracticeSession3Utc.ToLocalTime().ToString("h:mm tt").ToUpper(),
                TimeQualifyingLocalString = "Qualifying: " + dataModel.TimeQualifyingUtc.ToLocalTime().ToString("h:mm tt").ToUpper(),
                TimeRaceLocalString = "Race: " + dataModel.TimeRaceUtc.ToLocalTime().ToString("h:mm tt").ToUpper(),

                RaceFinished = dataModel.RaceFinished,
                DriverDataModels = dataModel.DriverDataModels,
            };

            BindingContext = bindingModel;

            //set pointsDetail of all Drivers
            if (bindingModel.RaceFinished)
                foreach (var driver in bindingModel.DriverDataModels)
                    driver.Details = $"Points: {driver.Points}, Team: {driver.Team}";

            //set DriverListView's binding data source
            DriversListView.ItemsSource = bindingModel.DriverDataModels;
        }

        //send the view to DriverPage to show details
        void DriversListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // If the tapped item is not a DriverDataModel, the as cast yields null and DriverPage
            // receives null.
            Navigation.PushAsync(new DriverPage(e.Item as DriverDataModel));
        }
    }
}
