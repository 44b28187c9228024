/*
 * Shows one driver's details by binding the page to a new DriverDataModel whose statistic strings
 * carry readable labels.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using TelveDex.Models;

namespace TelveDex.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverPage : ContentPage
    {
        /// <summary>
        /// Reading dataModel's properties means a null argument throws a NullReferenceException
        /// here.
        /// </summary>
        public DriverPage(DriverDataModel dataModel)
        {
            // Builds the page's controls from its XAML, so they exist when BindingContext is
            // assigned below.
            InitializeComponent();

            // A new model takes the labelled text, leaving the caller's model unprefixed:
            // "Country: " + "Italy" gives "Country: Italy". Name, ToolbarNumberImg and Helmet are
            // copied as they are.
            this.BindingContext = new DriverDataModel
            {
                DateOfBirthString = "Date of birth: " + dataModel.DateOfBirthString,
                NoOfTitlesString = "Number of titles: " + dataModel.NoOfTitlesString,
                Country = "Country: " + dataModel.Country,
                NoOfRacesString = "Number of races: " + dataModel.NoOfRacesString,
                NoOfVictoriesString = "Number of victories: " + dataModel.NoOfVictoriesString,
                NoOfPolePositionsString = "Number of pole positions: " + dataModel.NoOfPolePositionsString,
                NoOfPodiumsString = "Number of podiums: " + dataModel.NoOfPodiumsString,
                TotalNoOfPointsString = "Total number of points: " + dataModel.TotalNoOfPointsString,
                Name = dataModel.Name,
                ToolbarNumberImg = dataModel.ToolbarNumberImg,
                Helmet = dataModel.Helmet
            };
        }
    }
}
