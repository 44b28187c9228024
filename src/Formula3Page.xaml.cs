/*
 * Builds a carousel page whose list views show fixed season data for circuits, drivers and teams.
 * All values are hard-coded here, and nothing is loaded from elsewhere. The constructor first
 * inflates the XAML and then runs three initialisers. Each initialiser builds an
 * ObservableCollection of model objects, fills in derived display text where needed, and assigns
 * the collection to its list view's ItemsSource. Tapping a row pushes a detail page built from
 * that row's model object. Those detail pages therefore receive the same instances created here,
 * including any text the initialisers changed.
 */
using Humanizer;
using TelveDex.Models;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TelveDex.Views
{
    [DesignTimeVisible(false)]
    public partial class Formula3Page : CarouselPage
    {
        /// <summary>
        /// The page is ready to show as soon as construction ends, because all three list views get
        /// their items synchronously inside the constructor.
        /// </summary>
        public Formula3Page()
        {
            // Must run first, because it creates the named controls declared in XAML
            // (CircuitsListView, DriversListView, TeamsListView). Before it runs those fields are
            // null, and the initialisers below would throw when setting ItemsSource.
            InitializeComponent();

            // The three initialisers can run in any order, since each builds its own collection
            // and touches only its own list view.
            InitialiseCircuits();
            InitialiseDrivers();
            InitialiseTeams();
        }

        /// <summary>
        /// e.Item is the object taken from the list's ItemsSource, so here it is one of the
        /// CircuitDataModel instances built in InitialiseCircuits. The 'as' cast yields null rather
        /// than throwing if the item were some other type, and CircuitPage would then receive null.
        /// Navigation.PushAsync needs this page to be hosted inside a NavigationPage to have a
        /// stack to push onto.
        /// </summary>
        public void CircuitEntries_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            Navigation.PushAsync(new CircuitPage(e.Item as CircuitDataModel));
        }

        /// <summary>
        /// Same pattern for the driver list: the tapped DriverDataModel, with the Details text
        /// already filled in by InitialiseDrivers, is handed to DriverPage.
        /// </summary>
        private void DriversListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            Navigation.PushAsync(new DriverPage(e.Item as DriverDataModel));
        }

        /// <summary>
        /// Same pattern for the team list. TeamPage receives the TeamDataModel whose Name already
        /// carries the points suffix added in InitialiseTeams, not the bare team name.
        /// </summary>
        private void TeamListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            Navigation.PushAsync(new TeamPage(e.Item as TeamDataModel));
        }

        /// <summary>
        /// Builds the eleven circuit entries and binds them to the circuit list. The list shows
        /// them in the order written here. Nothing sorts them, so reordering entries reorders the
        /// screen.
        /// </summary>
        private void InitialiseCircuits()
        {
            // Held only in this local variable. After assignment, the list view's ItemsSource is
            // the one remaining route to add or remove circuits and have the list update through
            // the collection's change notifications.
            var Circuits =
                new System.Collections.ObjectModel.ObservableCollection<CircuitDataModel>
                {
                    new CircuitDataModel
                    {
                        // Date is free text that this class never parses, so it has no effect on
                        // ordering. Flag and ToolbarNumberImg are image file names that are only
                        // stored here. ToolbarNumberImg counts up with list position, from
                        // Number_1 to Number_11, so inserting an entry means renumbering the ones
                        // after it. Flag names repeat where a country repeats (Spain and Hungary
                        // appear twice each).
                        Name = "Pre-Season Test1 in Bahrain", City = "Sakhir", Country = "Bahrain", Date = "1 March to 3 March 2020", Flag = "Flag_Bahrain.png", ToolbarNumberImg = "Number_1.png"
                    },
                    new CircuitDataModel
                    {
                        Name = "Pre-Season Test2 in the Hungaroring", City = "Budapest", Country = "Hungary", Date = "14 April to 15 April 2020", Flag = "Flag_Hungary.png", ToolbarNumberImg = "Number_2.png"
                    },
                    new CircuitDataModel
                    {
                        Name = "Circuit de Barcelona-Catalunya", City = "Barcelona", Country = "Spain", Date = "10 May to 12 May 2020", Flag = "Flag_Spain.png", ToolbarNumberImg = "Number_3.png"
                    },
                    new CircuitDataModel
                    {
                        Name = "Pre-Season Test3 in Barcelona", City = "Barcelona", Country = "Spain", Date = "28 May to 29 May 2020", Flag = "Flag_Spain.png", ToolbarNumberImg = "Number_4.png"
                    },
                    new CircuitDataModel
                    {
                        Name = "Circuit Paul Ricard in Le Castellet", City = "Le Castellet", Country = "France", Date = "21 June to 23 June 2020", Flag = "Flag_France.png", ToolbarNumberImg = "Number_5.png"
                    },
                    new CircuitDataModel
                    {
                        Name = "Red Bull Ring in Spielberg", City = "Spielberg", Country = "Austria", Date = "28 June to 30 June 2020", Flag = "Flag_Austria.png", ToolbarNumberImg = "Number_6.png"
                    },
                    new CircuitDataModel
                    {
                        Name = "Silverstone Circuit", City = "Silverstone", Country = "England", Date = "12 July to 14 July 2020", Flag = "Flag_England.png", ToolbarNumberImg = "Number_7.png"
                    },
                    new CircuitDataModel
                    {
                        Name = "Hungaroring", City = "Budapest", Country = "Hungary", Date = "2 August to 4 August 2020", Flag = "Flag_Hungary.png", ToolbarNumberImg = "Number_8.png"
                    },
                    new CircuitDataModel
                    {
                        Name = "Circuit de Spa-Francorchamps", City = "Spa-Francorchamps", Country = "Belgium", Date = "30 August to 1 September 2020", Flag = "Flag_Belgium.png", ToolbarNumberImg = "Number_9.png"
                    },
                    new CircuitDataModel
                    {
                        Name = "Autodromo Nazionale Monza", City = "Monza", Country = "Italy", Date = "6 September to 8 September 2020", Flag = "Flag_Italy.png", ToolbarNumberImg = "Number_10.png"
                    },
                    new CircuitDataModel
                    {
                        Name = "Sochi Autodrom", City = "Sochi", Country = "Russia", Date = "27 September to 29 September 2020", Flag = "Flag_Russia.png", ToolbarNumberImg = "Number_11.png"
                    },
                };

            // The collection is complete before it is assigned, so the list renders all eleven
            // entries at once rather than being filled row by row.
            CircuitsListView.ItemsSource = Circuits;
        }

        /// <summary>
        /// Builds the 34 driver entries, derives each one's Details line from its other fields, and
        /// only then binds the collection to the driver list.
        /// </summary>
        internal void InitialiseDrivers()
        {
            // Entries are written in standings order, with Points never increasing down the list.
            // The list view shows them in this order, and nothing here sorts by Position or
            // Points.
            var drivers =
                new System.Collections.ObjectModel.ObservableCollection<DriverDataModel>
                {
                    new DriverDataModel
                    {
                        // Position and Points are ints, and ToolbarNumberImg follows list
                        // position. For the first 24 entries Position equals the image number.
                        // From the 25th entry on, Position is one higher (Position 26 with
                        // Number_25, up to Position 35 with Number_34). Code that needs the
                        // displayed rank image cannot compute it from Position.
                        Name = "Robert Shwartzman", Team = "Prema Racing", Country = "Russia", Position = 1, Points = 212, Helmet = "Helmet_F3_Robert_Shwartzman.png", ToolbarNumberImg = "Number_1.png"
                    },
                    new DriverDataModel
                    {
                        Name = "Marcus Armstrong", Team = "Prema Racing", Country = "New Zealand", Position = 2, Points = 158, Helmet = "Helmet_F3_Marcus_Armstrong.png", ToolbarNumberImg = "Number_2.png"
                    },
                    new DriverDataModel
                    {
                        Name = "Jehan Daruvala", Team = "Prema Racing", Country = "India", Position = 3, Points = 157, Helmet = "Helmet_F3_Jehan_Daruvala.png", ToolbarNumberImg = "Number_3.png"
                    },
                    new DriverDataModel
                    {
                        Name = "Juri Vips", Team = "Hitech Grand Prix", Country = "Estonia", Position = 4, Points = 141, Helmet = "Helmet_F3_Juri_Vips.png", ToolbarNumberImg = "Number_4.png"
                    },
                    new DriverDataModel
                    {
                        Name = "Pedro Piquet", Team = "Trident", Country = "Brazil", Position = 5, Points = 98, Helmet = "Helmet_F3_Pedro_Piquet.png", ToolbarNumberImg = "Number_5.png"
                    },
                    new DriverDataModel
                    {
                        Name = "Christian Lundgaard", Team = "ART Grand Prix", Country = "Denmark", Position = 6, Points = 97, Helmet = "Helmet_F3_Christian_Lundgaard.png", ToolbarNumberImg = "Number_6.png"
                    },
                    new DriverDataModel
                    {
                        Name = "Jake Hughes", Team = "HWA Racelab", Country = "Great Britain", Position = 7, Points = 90, Helmet = "Helmet_F3_Jake_Hughes.png", ToolbarNumberImg = "Number_7.png"
                    },
                    new DriverDataModel
                    {
                        Name = "Leonardo Pulcini", Team = "Hitech Grand Prix", Country = "Italy", Position = 8, Points = 78, Helmet = "Helmet_F3_Leonardo_Pulcini.png", ToolbarNumberImg = "Number_8.png"
                    },
                    new DriverDataModel
                    {
                        Name = "Yuki Tsunoda", Team = "Jenzer Motorsport", Country = "Japan", Position = 9, Points = 67, Helmet = "Helmet_F3_Yuki_Tsunoda.png", ToolbarNumberImg = "Number_9.png"
                    },
                    new DriverDataModel
                    {
                        Name = "Max Fewtrell", Team = "ART Grand Prix", Country = "Great Britain", Position = 10, Points = 57, Helmet = "Helmet_F3_Max_Fewtrell.png", ToolbarNumberImg = "Number_10.png"
                    },
                    new DriverDataModel
                    {
                        Name = "Liam Lawson", Team = "MP Motorsport", Country = "New Zealand", Position = 11, Points = 41, Helmet = "Helmet_F3_Liam_Lawson.png", ToolbarNumberImg = "Number_11.png"
                    },
                    new DriverDataModel
                    {
                        Name = "Niko Kari", Team = "Trident", Country = "Finland", Position = 12, Points = 36, Helmet = "Helmet_F3_Niko_Kari.png", ToolbarNumberImg = "Number_12.png"
                    },
                    new DriverDataModel
                    {
                        Name = "Richard Verschoor", Team = "MP Motorsport", Country = "Netherland", Position = 13, Points = 34, Helmet = "Helmet_F3_Richard_Verschoor.png", ToolbarNumberImg = "Number_13.png"
                    },
                    new DriverDataModel
                    {
                        Name = "David Beckmann", Team = "ART Grand Prix", Country = "Germany", Position = 14, Points = 20, Helmet = "Helmet_F3_David_Beckmann.png", ToolbarNumberImg = "Number_14.png"
                    },
                    new DriverDataModel
                    {
                        Name = "Bent Viscaal", Team = "HWA Racelab", Country = "Netherland", Position = 15, Points = 10, Helmet = "Helmet_F3_Bent_Viscaal.png", ToolbarNumberImg = "Number_15.png"
                    },
                    new DriverDataModel
                    {
                        Name = "Felipe Drugovich", Team = "Carlin Buzz Racing", Country = "Brazil", Position = 16, Points = 8, Helmet = "Helmet_F3_Felipe_Drugovich.png", ToolbarNumberImg = "Number_16.png"
                    },
                    new DriverDataModel
                    {
                        Name = "Fabio Scherer", Team = "Sauber Junior Team", Country = "Switzerland", Position = 17, Points = 7, Helmet = "Helmet_F3_Fabio_Scherer.png", ToolbarNumberImg = "Number_17.png"
                    },
                    new DriverDataModel
                    {
                        Name = "Lirim Zendeli", Team = "Sauber Junior Team", Country = "Germany", Position = 18, Points = 6, Helmet = "Helmet_F3_Lirim_Zendeli.png", ToolbarNumberImg = "Number_18.png"
                    },
                    new DriverDataModel
                    {
                        Name = "Logan Sargeant", Team = "Carlin Buzz Racing", Country = "United States", Position = 19, Points = 5, Helmet = "Helmet_F3_Logan_Sargeant.png", ToolbarNumberImg = "Number_19.png"
                    },
                    new DriverDataModel
                    {
                        Name = "Alex Peroni", Team = "", Country = "Australia", Position = 20, Points = 5, Helmet = "Helmet_F3_Alex_Peroni.png", ToolbarNumberImg = "Number_20.png"
                    },
                    new DriverDataModel
                    {
                        Name = "Yifei Ye", Team = "Hitech Grand Prix", Country = "China", Position = 21, Points = 4, Helmet = "Helmet_F3_Yifei_Ye.png", ToolbarNumberImg = "Number_21.png"
                    },
                    new DriverDataModel
                    {
                        Name = "Raoul Hyman", Team = "Sauber Junior Team", Country = "South Africa", Position = 22, Points = 2, Helmet = "Helmet_F3_Raoul_Hyman.png", ToolbarNumberImg = "Number_22.png"
                    },
                    new DriverDataModel
                    {
                        Name = "Simo Laaksonen", Team = "MP Motorsport", Country = "Finland", Position = 23, Points = 2, Helmet = "Helmet_F3_Simo_Laaksonen.png", ToolbarNumberImg = "Number_23.png"
                    },
                    new DriverDataModel
                    {
                        Name = "Teppei Natori", Team = "Carlin Buzz Racing", Country = "Japan", Position = 24, Points = 1, Helmet = "Helmet_F3_Teppei_Natori.png", ToolbarNumberImg = "Number_24.png"
                    },
                    new DriverDataModel
                    {
                        Name = "Devlin Defrancesco", Team = "Trident", Country = "Canada", Position = 26, Points = 0, Helmet = "Helmet_F3_Devlin_Defrancesco.png", ToolbarNumberImg = "Number_25.png"
                    },
                    new DriverDataModel
                    {
                        Name = "Andreas Estner", Team = "Jenzer Motorsport", Country = "Germany", Position = 27, Points = 0, Helmet = "Helmet_F3_Andreas_Estner.png", ToolbarNumberImg = "Number_26.png"
                    },
                    new DriverDataModel
                    {
                        Name = "Sebastian Fernandez", Team = "Campos Racing", Country = "Venezuela", Position = 28, Points = 0, Helmet = "Helmet_F3_Sebastian_Fernandez.png", ToolbarNumberImg = "Number_27.png"
                    },
                    new DriverDataModel
                    {
                        Name = "Keyvan Andres", Team = "HWA Racelab", Country = "Germany", Position = 29, Points = 0, Helmet = "Helmet_F3_Keyvan_Andres.png", ToolbarNumberImg = "Number_28.png"
                    },
                    new DriverDataModel
                    {
                        Name = "Alessio Deledda", Team = "Campos Racing", Country = "Italy", Position = 30, Points = 0, Helmet = "Helmet_F3_Alessio_Deledda.png", ToolbarNumberImg = "Number_29.png"
                    },
                    new DriverDataModel
                    {
                        Name = "Giorgio Carrara", Team = "", Country = "Argentina", Position = 31, Points = 0, Helmet = "Helmet_F3_Giorgio_Carrara.png", ToolbarNumberImg = "Number_30.png"
                    },
                    new DriverDataModel
                    {
                        Name = "Artem Petrov", Team = "", Country = "Russia", Position = 32, Points = 0, Helmet = "Helmet_F3_Artem_Petrov.png", ToolbarNumberImg = "Number_31.png"
                    },
                    new DriverDataModel
                    {
                        Name = "David Schumacher", Team = "Campos Racing", Country = "Germany", Position = 33, Points = 0, Helmet = "Helmet_F3_David_Schumacher.png", ToolbarNumberImg = "Number_32.png"
                    },
                    new DriverDataModel
                    {
                        Name = "Charles Leong", Team = "Jenzer Motorsport", Country = "Macau", Position = 34, Points = 0, Helmet = "Helmet_F3_Charles_Leong.png", ToolbarNumberImg = "Number_33.png"
                    },
                    new DriverDataModel
                    {
                        Name = "Federico Malvestiti", Team = "", Country = "Italy", Position = 35, Points = 0, Helmet = "Helmet_F3_Federico_Malvestiti.png", ToolbarNumberImg = "Number_34.png"
                    }
                };

            // Runs before ItemsSource is assigned, so each Details value is in place when the list
            // first reads the items. This does not depend on the model raising property-change
            // notifications, and an ObservableCollection itself only reports items being added,
            // removed or moved.
            foreach (var driver in drivers)
            {
                // Every field is interpolated as it stands, so an empty Team leaves a gap after
                // the label. For example, Points 5, Team "" and Country "Australia" give "Points:
                // 5, Team: , Country: Australia". Editing Points, Team or Country afterwards does
                // not refresh Details, because it is computed only here.
                driver.Details = $"Points: {driver.Points}, Team: {driver.Team}, Country: {driver.Country}";
            }

            // From here on, the DriverDataModel instances in this collection are the ones
            // DriversListView_ItemTapped passes to DriverPage.
            DriversListView.ItemsSource = drivers;
        }

        /// <summary>
        /// Builds the ten team entries, rewrites each Name to carry its points and fills a short
        /// Details line, then binds the collection to the team list. Each call creates new model
        /// objects, so running it again does not stack a second points suffix onto an earlier Name.
        /// </summary>
        internal void InitialiseTeams()
        {
            // As with the other lists, display order is the order written here. Position runs 1 to
            // 10 in step with ToolbarNumberImg, from Number_1 to Number_10.
            var teams =
                new System.Collections.ObjectModel.ObservableCollection<TeamDataModel>
                {
                    new TeamDataModel
                    {
                        // NoOfPoints is a string, unlike the driver Points int. It is inserted
                        // into text as written and would need parsing before any arithmetic.
                        // Driver4 is set on only one entry, so it stays at its default on the
                        // other nine. These driver strings are never matched against the driver
                        // list, so their spelling need not agree with it.
                        Name = "Prema Racing", Driver1 = "Marcus Armstrong", Driver2 = "Jehan Daruvala", Driver3 = "Robert Shwartzman", Country = "Italy", Position = 1, NoOfPoints = "527", CarImage = "Car_F3_Prema_Racing.png", ToolbarNumberImg = "Number_1.png"
                    },
                    new TeamDataModel
                    {
                        Name = "Hitech Grand Prix", Driver1 = "Leonardo Pulcini", Driver2 = "Jüri Vips", Driver3 = "Ye Yifei", Country = "Great Britain", Position = 2, NoOfPoints = "223", CarImage = "Car_F3_Hitech_Grand_Prix.png", ToolbarNumberImg = "Number_2.png"
                    },
                    new TeamDataModel
                    {
                        Name = "ART Grand Prix", Driver1 = "David Beckmann", Driver2 = "Max Fewtrell", Driver3 = "Christian Lundgaard", Country = "France", Position = 3, NoOfPoints = "174", CarImage = "Car_F3_ART_Grand_Prix.png", ToolbarNumberImg = "Number_3.png"
                    },
                    new TeamDataModel
                    {
                        Name = "Trident", Driver1 = "Devlin DeFrancesco", Driver2 = "Pedro Piquet", Driver3 = "Niko Kari", Country = "Italy", Position = 4, NoOfPoints = "134", CarImage = "Car_F3_Trident.png", ToolbarNumberImg = "Number_4.png"
                    },
                    new TeamDataModel
                    {
                        Name = "HWA Racelab", Driver1 = "Bent Viscaal", Driver2 = "Jake Hughes", Driver3 = "Keyvan Andres", Country = "Germany", Position = 5, NoOfPoints = "100", CarImage = "Car_F3_HWA_Racelab.png", ToolbarNumberImg = "Number_5.png"
                    },
                    new TeamDataModel
                    {
                        Name = "MP Motorsport", Driver1 = "Liam Lawson", Driver2 = "Simo Laaksonen", Driver3 = "Richard Verschoor", Country = "Netherlands", Position = 6, NoOfPoints = "77", CarImage = "Car_F3_MP_Motorsport.png", ToolbarNumberImg = "Number_6.png"
                    },
                    new TeamDataModel
                    {
                        Name = "Jenzer Motorsport", Driver1 = "Yuki Tsunoda", Driver2 = "Artem Petrov", Driver3 = "Giorgio Carrara", Driver4 = "Andreas Estner", Country = "Switzerland", Position = 7, NoOfPoints = "67", CarImage = "Car_F3_Jenzer_Motorsport.png", ToolbarNumberImg = "Number_7.png"
                    },
                    new TeamDataModel
                    {
                        Name = "Sauber Junior Team by Charouz", Driver1 = "Lirim Zendeli", Driver2 = "Fabio Scherer", Driver3 = "Raoul Hyman", Country = "Czech Republic", Position = 8, NoOfPoints = "15", CarImage = "Car_F3_Sauber_Junior_Team.png", ToolbarNumberImg = "Number_8.png"
                    },
                    new TeamDataModel
                    {
                        Name = "Carlin Buzz Racing", Driver1 = "Teppei Natori", Driver2 = "Felipe Drugovich", Driver3 = "Logan Sargeant", Country = "Great Britain", Position = 9, NoOfPoints = "14", CarImage = "Car_F3_Carlin_Buzz_Racing.png", ToolbarNumberImg = "Number_9.png"
                    },
                    new TeamDataModel
                    {
                        Name = "Campos Racing", Driver1 = "Alex Peroni", Driver2 = "Alessio Deledda", Driver3 = "Sebastian Fernandez", Country = "Spain", Position = 10, NoOfPoints = "5", CarImage = "Car_F3_Campos_Racing.png", ToolbarNumberImg = "Number_10.png"
                    }
                };

            // Mutates the model objects in place before binding. What the list displays and what
            // TeamListView_ItemTapped later passes on are both the modified values.
            foreach (var team in teams)
            {
                // Appends to the stored Name rather than building a separate display field. A Name
                // of "X" with NoOfPoints "527" becomes "X (Points: 527)". Any code that compares
                // Name with a plain team name would need to strip or account for this suffix.
                team.Name += $" (Points: {team.NoOfPoints})";
                // Only Driver1 and Driver2 make it into Details. Driver3, and Driver4 on the one
                // team that has it, stay on the model but are not shown in this line.
                team.Details = $"Drivers: {team.Driver1}, {team.Driver2}";
            }

            // Assigned last, so the list first reads the objects with their suffixed names and
            // finished Details text already in place.
            TeamsListView.ItemsSource = teams;
        }
    }
}
