/*
 * Builds a carousel of three lists (circuits, drivers and teams) from data written directly in
 * this page, and opens a detail page when a row is tapped. The constructor runs the XAML loader,
 * then three initialisers. Each initialiser fills a fresh ObservableCollection, derives any
 * display strings its rows need, and assigns it as the ItemsSource of a list view declared in the
 * XAML. The three tap handlers share one pattern: they cast the tapped item to that list's model
 * and push the matching detail page. After binding, the collections can be reached only through
 * the list views' ItemsSource.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using TelveDex.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TelveDex.Views
{
    [DesignTimeVisible(false)]
    public partial class Formula2Page : CarouselPage
    {
		/// <summary>
		/// Runs once per page instance, so each new Formula2Page builds its own copies of all three
		/// collections and model objects.
		/// </summary>
		public Formula2Page()
		{
			// This must run first, because it loads the XAML and sets the named list views that
			// the initialisers write to. Calling an initialiser before it would dereference a list
			// view that is still null.
			InitializeComponent();
            // The three initialisers never touch each other's data, so their order among
            // themselves does not matter. Each one only sets the ItemsSource of its own list view.
            InitialiseCircuits();
            InitialiseDrivers();
            InitialiseTeams();
        }

        public void CircuitEntries_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // e.Item is the bound model for the tapped row. The "as" cast gives null if the item
            // is of another type, and that null is passed on to the detail page. The row stays
            // highlighted as selected after the tap, because the selection is not cleared here.
            // PushAsync needs this page to be hosted inside a NavigationPage. The XAML TitleView
            // image also only appears in that case. The returned task is not awaited, so the
            // handler returns before the navigation finishes.
            Navigation.PushAsync(new CircuitPage(e.Item as CircuitDataModel));
        }

        /// <summary>
        /// Follows the same flow as the circuit handler. The tapped row's item goes to DriverPage,
        /// or null goes if the item is not a DriverDataModel.
        /// </summary>
        private void DriversListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            Navigation.PushAsync(new DriverPage(e.Item as DriverDataModel));
        }

        /// <summary>
        /// Follows the same flow for teams. The item TeamPage receives carries the Name already
        /// rewritten by InitialiseTeams.
        /// </summary>
        private void TeamListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            Navigation.PushAsync(new TeamPage(e.Item as TeamDataModel));
        }

        /// <summary>
        /// Circuits get no derived fields, unlike drivers and teams, so the XAML bindings must use
        /// the stored properties directly. The list view does not sort, so each entry's place in
        /// this initializer is its place on screen.
        /// </summary>
        private void InitialiseCircuits()
        {
            var CircuitList = new ObservableCollection<CircuitDataModel>
            {
                new CircuitDataModel
                {
                    // TitleName repeats Name and adds the event days after a newline, so a label
                    // bound to it shows two lines. Date holds the same span in a separate long
                    // form. ToolbarNumberImg counts up by entry from Number_1.png, so inserting an
                    // entry means renumbering every entry after it.
                    Name="Pre-Season Test1 in Bahrain", TitleName="Pre-Season Test1 in Bahrain\n1-3 March 2020", City="Sakhir", Country="Bahrain", Date="1 March to 3 March 2020", Flag="Flag_Bahrain.png", ToolbarNumberImg="Number_1.png"
                },
                new CircuitDataModel
                {
                    Name="Sakhir International Circuit", TitleName="Sakhir International Circuit\n20-22 March 2020", City="Sakhir", Country="Bahrain", Date="20 March to 22 March 2020", Flag="Flag_Bahrain.png", ToolbarNumberImg="Number_2.png"
                },
                new CircuitDataModel
                {
                    Name="Pre-Season Test2 in Barcelona", TitleName="Pre-Season Test2 in Barcelona\n7-9 April 2020", City="Barcelona", Country="Spain", Date="7 April to 9 April 2020", Flag="Flag_Spain.png", ToolbarNumberImg="Number_3.png"
                },
                new CircuitDataModel
                {
                    Name="Zandvoort Circuit", TitleName="Zandvoort Circuit\n1-3 May 2020", City="Zandvoort", Country="Netherlands", Date="1 May to 3 May 2020", Flag="Flag_Netherlands.png", ToolbarNumberImg="Number_4.png"
                },
                new CircuitDataModel
                {
                    Name="Circuit de Barcelona-Catalunya", TitleName="Circuit de Barcelona-Catalunya\n8-10 May 2020", City="Barcelona", Country="spain", Date="8 May to 10 May 2020", Flag="Flag_Spain.png", ToolbarNumberImg="Number_5.png"
                },
                new CircuitDataModel
                {
                    Name="Circuit de Monaco", TitleName="Circuit de Monaco\n21-23 May 2020", City="Monte Carlo", Country="Monaco", Date="21 May to 23 May 2020", Flag="Flag_Monaco", ToolbarNumberImg="Number_6.png"
                },
                new CircuitDataModel
                {
                    Name="Baku City Circuit", TitleName="Baku City Circuit\n5-7 June 2020", City="Baku", Country="Azerbaijan", Date="5 June to 7 June 2020", Flag="Flag_Azerbaijan", ToolbarNumberImg="Number_7.png"
                },
                new CircuitDataModel
                {
                    Name="Red Bull Ring in Spielberg", TitleName="Red Bull Ring in Spielberg\n3-5 July 2020", City="Spielberg", Country="Austria", Date="3 July to 5 July 2020", Flag="Flag_Austria.png", ToolbarNumberImg="Number_8.png"
                },
                new CircuitDataModel
                {
                    Name="Silverstone Circuit", TitleName="Silverstone Circuit\n17-19 July 2020", City="Silverstone", Country="England", Date="17 July to 19 July 2020", Flag="Flag_England.png", ToolbarNumberImg="Number_9.png"
                },
                new CircuitDataModel
                {
                    Name="Hungaroring", TitleName="Hungaroring Circuit\n31 July - 2 August 2020", City="Budapest", Country="Hungary", Date="31 July to 2 August 2020", Flag="Flag_Hungary.png", ToolbarNumberImg="Number_10.png"
                },
                new CircuitDataModel
                {
                    Name="Circuit de Spa-Francorchamps", TitleName="Circuit de Spa-Francorchamps\n28-30 August 2020", City="Spa-Francorchamps", Country="Belgium", Date="28 August to 30 August 2020", Flag="Flag_Belgium.png", ToolbarNumberImg="Number_11.png"
                },
                new CircuitDataModel
                {
                    Name="Autodromo Nazionale Monza", TitleName="Autodromo Nazionale Monza\n4-6 September 2020", City="Monza", Country="Italy", Date="4 September to 6 September 2020", Flag="Flag_Italy.png", ToolbarNumberImg="Number_12.png"
                },
                new CircuitDataModel
                {
                    Name="Sochi Autodrom", TitleName="Sochi Autodrom\n25-27 September 2020", City="Sochi", Country="Russia", Date="25 September to 27 September 2020", Flag="Flag_Russia.png", ToolbarNumberImg="Number_13.png"
                },
                new CircuitDataModel
                {
                    Name="Yas Marina Circuit", TitleName="Yas Marina Circuit\n27-29 November 2020", City="Yas Marina", Country="Abu Dhabi", Date="27 November to 29 November 2020", Flag="Flag_AbuDhabi.png", ToolbarNumberImg="Number_14.png"
                },
            };



            // Assigning the collection replaces whatever the list showed before. Because it is an
            // ObservableCollection, items later added to or removed from it appear in the list
            // view without reassigning ItemsSource.
            CircuitsListView.ItemsSource = CircuitList;
        }

        /// <summary>
        /// Builds the driver standings, derives each row's Details text, then binds the list. Each
        /// call creates new model objects, so calling it again discards any changes made to the old
        /// ones.
        /// </summary>
        internal void InitialiseDrivers()
        {
            // Entries are already sorted by Position, and each trailing index comment is one less
            // than its Position (index 0 is Position 1). The list view shows this order as is.
            var DriverList = new ObservableCollection<DriverDataModel>
            {
                new DriverDataModel//0
                {
                    // ToolbarNumberImg is Number_ followed by the Position, so Position 1 gives
                    // Number_1.png; keep the two in step when editing the standings. Details is
                    // left unset here and filled by the loop below.
                    Name="Nyck de Vries", Team="ART Grand Prix", Country="Netherlands", Position=1, Points=266, Helmet="Helmet_FE_Nyck_de_Vries.png", ToolbarNumberImg="Number_1.png"
                },
                new DriverDataModel//1
                {
                    Name="Nicholas Latifi", Team="DAMS", Country="Canada", Position=2, Points=214, Helmet="Helmet_F2_Nicholas_Latifi.png", ToolbarNumberImg="Number_2.png"
                },
                new DriverDataModel//2
                {
                    Name="Luca Ghiotto", Team="UNI-Virtuosi", Country="Italy", Position=3, Points=207, Helmet="Helmet_F2_Luca_Ghiotto.png", ToolbarNumberImg="Number_3.png"
                },
                new DriverDataModel//3
                {
                    Name="Sérgio Sette Câmara", Team="DAMS", Country="Brazil", Position=4, Points=204, Helmet="Helmet_F2_Sergio_Camara.png", ToolbarNumberImg="Number_4.png"
                },
                new DriverDataModel//4
                {
                    Name="Jack Aitken", Team="Campos Racing", Country="Great Britain", Position=5, Points=159, Helmet="Helmet_F2_Jack_Aitken.png", ToolbarNumberImg="Number_5.png"
                },
                new DriverDataModel//5
                {
                    Name="Nobuharu Matsushita", Team="Carlin", Country="Japan", Position=6, Points=144, Helmet="Helmet_F2_Nobuharu_Matsushita.png", ToolbarNumberImg="Number_6.png"
                },
                new DriverDataModel//6
                {
                    Name="Guanyu Zhou", Team="UNI-Virtuosi", Country="China", Position=7, Points=140, Helmet="Helmet_F2_Guanyu_Zhou.png", ToolbarNumberImg="Number_7.png"
                },
                new DriverDataModel//7
                {
                    Name="Louis Delétraz", Team="Carlin", Country="Switzerland", Position=8, Points=92, Helmet="Helmet_F2_Louis_Deletraz.png", ToolbarNumberImg="Number_8.png"
                },
                new DriverDataModel//8
                {
                    Name="Jordan King", Team="MP Motorsport", Country="Great Britain", Position=9, Points=79, Helmet="Helmet_F2_Jordan_King.png", ToolbarNumberImg="Number_9.png"
                },
                new DriverDataModel//9
                {
                    Name="Anthoine Hubert", Team="BWT Arden", Country="France", Position=10, Points=77, Helmet="Helmet_F2_Anthoine_Hubert.png", ToolbarNumberImg="Number_10.png"
                },
                new DriverDataModel//10
                {
                    Name="Callum Ilott", Team="Sauber Junior Team by Charouz", Country="Great Britain", Position=11, Points=74, Helmet="Helmet_F2_Callum_Ilott.png", ToolbarNumberImg="Number_11.png"
                },
                new DriverDataModel//11
                {
                    Name="Mick Schumacher", Team="Prema Racing", Country="Germany", Position=12, Points=53, Helmet="Helmet_F2_Mick_Schumacher.png", ToolbarNumberImg="Number_12.png"
                },
                new DriverDataModel//12
                {
                    Name="Juan Manuel Correa", Team="Charouz Racing System", Country="United States", Position=13, Points=36, Helmet="Helmet_F2_Juan_Manuel_Correa.png", ToolbarNumberImg="Number_13.png"
                },
                new DriverDataModel//13
                {
                    Name="Dorian Boccolacci", Team="Campos Racing", Country="France", Position=14, Points=30, Helmet="Helmet_F2_Dorian_Boccolacci.png", ToolbarNumberImg="Number_14.png"
                },
                new DriverDataModel//14
                {
                    Name="Giuliano Alesi", Team="Trident", Country="France", Position=15, Points=20, Helmet="Helmet_F2_Giuliano_Alesi.png", ToolbarNumberImg="Number_15.png"
                },
                new DriverDataModel//15
                {
                    Name="Artem Markelov", Team="Team LeMans", Country="Russia", Position=16, Points=16, Helmet="Helmet_F2_Artem_Markelov.png", ToolbarNumberImg="Number_16.png"
                },
                new DriverDataModel//16
                {
                    Name="Sean Gelael", Team="Prema Racing", Country="Indonesia", Position=17, Points=15, Helmet="Helmet_F2_Sean_Gelael.png", ToolbarNumberImg="Number_17.png"
                },
                new DriverDataModel//17
                {
                    Name="Nikita Mazepin", Team="ART Grand Prix", Country="Russia", Position=18, Points=11, Helmet="Helmet_F2_Nikita_Mazepin.png", ToolbarNumberImg="Number_18.png"
                },
                new DriverDataModel//18
                {
                    Name="Ralph Boschung", Team="Trident", Country="Switzerland", Position=19, Points=3, Helmet="Helmet_F2_Ralph_Boschung.png", ToolbarNumberImg="Number_19.png"
                },
                new DriverDataModel//19
                {
                    Name="Mahaveer Raghunathan", Team="MP Motorsport", Country="Netherlands", Position=20, Points=1, Helmet="Helmet_F2_Mahaveer_Raghunathan.png", ToolbarNumberImg="Number_20.png"
                },
                new DriverDataModel//20
                {
                    Name="Marino Sato", Team="Campos Racing", Country="Japan", Position=21, Points=0, Helmet="Helmet_F2_Marino_Sato.png", ToolbarNumberImg="Number_21.png"
                },
                new DriverDataModel//21
                {
                    Name="Tatiana Calderón", Team="BWT Arden", Country="Colombia", Position=22, Points=0, Helmet="Helmet_F2_Tatiana_Calderon.png", ToolbarNumberImg="Number_22.png"
                },
                new DriverDataModel//22
                {
                    Name="Christian Lundgaard", Team="ART Grand Prix", Country="Denmark", Position=23, Points=0, Helmet="Helmet_F3_Christian_Lundgaard.png", ToolbarNumberImg="Number_23.png"
                },
                new DriverDataModel//23
                {
                    Name="Arjun Maini", Team="RLR Msport", Country="India", Position=24, Points=0, Helmet="Helmet_F2_Arjun_Maini.png", ToolbarNumberImg="Number_24.png"
                },
                new DriverDataModel//24
                {
                    Name="Matevos Isaakyan", Team="Sauber Junior Team by Charouz", Country="Russia", Position=25, Points=0, Helmet="Helmet_F2_Matevos_Isaakyan.png", ToolbarNumberImg="Number_25.png"
                },
                new DriverDataModel//25
                {
                    Name="Patricio O'Ward", Team="Mugen", Country="Mexico", Position=26, Points=0, Helmet="Helmet_F2_Patricio_OWard.png", ToolbarNumberImg="Number_26.png"
                },
                new DriverDataModel//26
                {
                    Name="Ryan Tveter", Team="", Country="United States", Position=27, Points=0, Helmet="Helmet_F2_Ryan_Tveter.png", ToolbarNumberImg="Number_27.png"
                },
            };




            // Details is computed once, before binding. Later changes to Points, Team or Country
            // on a model, and items added to the collection after this loop, are not reflected in
            // Details.
            foreach (var item in DriverList)
            {
                // Points is an int, so ToString turns it into digits for the concatenation. For
                // the last entry, Points 0, an empty Team and Country "United States" give
                // "Points: 0, Team: , Country: United States". An empty Team leaves nothing
                // between the two separators.
                item.Details = "Points: " + item.Points.ToString() + ", Team: "+ item.Team + ", Country: "+ item.Country;
            }



            // Binding happens after the loop, so the rows show the derived Details even if the
            // model raises no change notifications.
            DriversListView.ItemsSource = DriverList;
        }

        /// <summary>
        /// Builds the team standings, rewrites each Name to carry its points, sets Details to the
        /// two drivers, and then binds the list. Like the driver initialiser, each call starts from
        /// new model objects.
        /// </summary>
        internal void InitialiseTeams()
        {
            // Country is empty for every team here. NoOfPoints is a string, unlike the driver's
            // int Points, so the loop below concatenates it as written with no formatting.
            var TeamList = new ObservableCollection<TeamDataModel>
            {
                new TeamDataModel
                {
                    // Driver1 and Driver2 are plain names, not references to the driver entries,
                    // so a renamed driver must be changed in both lists. ToolbarNumberImg again
                    // follows Position, here Number_1.png for Position 1.
                    Name="Dams", Driver1="Sérgio Sette Câmara", Driver2="Nicholas Latifi", Country="",Position=1, NoOfPoints="418", CarImage="Car_F2_Dams.png", ToolbarNumberImg="Number_1.png"
                },
                new TeamDataModel
                {
                    Name="UNI-Virtuosi", Driver1="Guanyu Zhou", Driver2="Luca Ghiotto", Country="",Position=2, NoOfPoints="347", CarImage="Car_F2_UNI_Virtuosi.png", ToolbarNumberImg="Number_2.png"
                },
                new TeamDataModel
                {
                    Name="ART Grand Prix", Driver1="Nikita Mazepin", Driver2="Nyck de Vries", Country="",Position=3, NoOfPoints="277", CarImage="Car_F2_ART_Grand_Prix.png", ToolbarNumberImg="Number_3.png"
                },
                new TeamDataModel
                {
                    Name="Carlin", Driver1="Louis Delétraz", Driver2="Nobuharu Matsushita", Country="",Position=4, NoOfPoints="236", CarImage="Car_F2_Carlin.png", ToolbarNumberImg="Number_4.png"
                },
                new TeamDataModel
                {
                    Name="Campos Racing", Driver1="Marino Sato", Driver2="Jack Aitken", Country="",Position=5, NoOfPoints="189", CarImage="Car_F2_Campos_Racing.png", ToolbarNumberImg="Number_5.png"
                },
                new TeamDataModel
                {
                    Name="Sauber Junior Team by Charouz", Driver1="Callum Ilott", Driver2="Matevos Isaakyan", Country="",Position=6, NoOfPoints="110", CarImage="Car_F2_Sauber_Junior_Team.png", ToolbarNumberImg="Number_6.png"
                },
                new TeamDataModel
                {
                    Name="MP Motorsport", Driver1="Jordan King", Driver2="Mahaveer Raghunathan", Country="",Position=7, NoOfPoints="96", CarImage="Car_F2_MP_Motorsport.png", ToolbarNumberImg="Number_7.png"
                },
                new TeamDataModel
                {
                    Name="BWT Arden", Driver1="Tatiana Calderón", Driver2="Anthoine Hubert", Country="",Position=8, NoOfPoints="77", CarImage="Car_F2_BWT_Arden.png", ToolbarNumberImg="Number_8.png"
                },
                new TeamDataModel
                {
                    Name="Prema Racing", Driver1="Mick Schumacher", Driver2="Sean Gelael", Country="",Position=9, NoOfPoints="68", CarImage="Car_F2_Prema_Racing.png", ToolbarNumberImg="Number_9.png"
                },
                new TeamDataModel
                {
                    Name="Trident", Driver1="Giuliano Alesi", Driver2="Ralph Boschung", Country="",Position=10, NoOfPoints="23", CarImage="Car_F2_Trident.png", ToolbarNumberImg="Number_10.png"
                },
            };



            // This loop runs once over freshly built models, so each Name gets the points suffix
            // exactly once. Running it twice over the same objects would append a second suffix.
            foreach (var item in TeamList)
            {
                // Name is overwritten, so afterwards the model no longer holds the bare team name.
                // A team named N with NoOfPoints "23" becomes "N (Points: 23)", and this suffixed
                // text is what TeamPage gets from the tapped item.
                item.Name = item.Name + " (Points: " + item.NoOfPoints + ")";
                // The drivers appear in Driver1-then-Driver2 order, so Driver1 A and Driver2 B
                // give "Drivers: A, B". If either field is empty, the text keeps its comma and
                // shows a blank in that place.
                item.Details = "Drivers: " + item.Driver1 + ", " + item.Driver2;
            }

            // Binding happens after both strings are set, so the rows show the suffixed Name and
            // the Details text even without change notifications from the model.
            TeamsListView.ItemsSource = TeamList;
        }
	}
}
