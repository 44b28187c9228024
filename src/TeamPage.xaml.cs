/*
 * Displays one team by binding the page to a copy of the given model whose driver, base, chief,
 * chassis and tally fields carry label prefixes, while images and name pass through unchanged.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using TelveDex.Models;

namespace TelveDex.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TeamPage : ContentPage
    {
        public TeamPage(TeamDataModel dataModel)
        {
            InitializeComponent();

            // Building a new model leaves the caller's instance unprefixed; for example, Points
            // "120" becomes "Points: 120", and a null value gives "Points: " because string
            // concatenation treats null as empty.
            TeamDataModel data = new TeamDataModel()
            {
                Driver1 = "Driver1: " + dataModel.Driver1,
                Driver2 = "Driver2: " + dataModel.Driver2,
                Base = "Base: " + dataModel.Base,
                TeamChief = "Team Chief: " + dataModel.TeamChief,
                Chassis = "Chassis: " + dataModel.Chassis,
                NoOfChampionships = "Championships: " + dataModel.NoOfChampionships,
                NoOfPodiums = "Podiums: " + dataModel.NoOfPodiums,
                NoOfPoints = "Points: " + dataModel.NoOfPoints,
                CarImage = dataModel.CarImage,
                Name = dataModel.Name,
                ToolbarNumberImg = dataModel.ToolbarNumberImg,
            };

            BindingContext = data;
        }
    }
}
