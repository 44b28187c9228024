/*
 * Supplies the Formula E section with three fixed lists: the race calendar, the driver standings
 * and the team standings, all written as literals in this class. Init runs the three builders one
 * after another inside a single awaited task. Each builder assigns a brand-new collection to its
 * public field rather than filling the old one. The driver and team builders then make a second
 * pass that writes display text from the values just set: Details for both, and a points suffix on
 * each team's Name. Any Details typed into a literal would be overwritten by that pass.
 */
using System.Threading.Tasks;
using TelveDex.Models;
using System.Collections.ObjectModel;

namespace TelveDex.ViewModels
{
    /// <summary>
    /// View model that holds the 2019-20 Formula E calendar, driver standings and team standings
    /// as they stood on 1 March 2020, after round 5. All values are constants in this class.
    /// </summary>
    public class FormulaEPageViewModel : BaseViewModel
    {
        #region -- Circuits data --

        /// <summary>
        /// Replaced on each load, like the other lists; null until Init has run.
        /// </summary>
        public ObservableCollection<CircuitDataModel> CircuitsListModel;

        #endregion

        #region -- Driver data --

        /// <summary>
        /// Null until GetDriversListItems runs, then 24 entries in Position order from 1 to 24. A
        /// caller still holding the previous collection keeps its old objects, because a rebuild
        /// assigns a new collection instead of clearing this one.
        /// </summary>
        public ObservableCollection<DriverDataModel> DriversListModel;

        #endregion

        #region -- Team data --

        /// <summary>
        /// Null until GetTeamListItems runs, then 12 teams in Position order. Their Name values
        /// already carry the points suffix added by that method. Code that matches a driver's Team
        /// text against these names will therefore find no equal string.
        /// </summary>
        public ObservableCollection<TeamDataModel> TeamsListModel;

        #endregion

        #region -- Initialize --

        /// <summary>
        /// Rebuilds all three lists from the constants here on a thread-pool thread.
        /// </summary>
        public async override Task Init()
        {
            // Init resumes only after all three builders have returned. An exception from any
            // builder surfaces at this await, and the builders after it do not run in that call.
            // The three fields are assigned one at a time, so they do not change together.
            await Task.Factory.StartNew(() =>
            {
                // Circuits come first. The finisher entries inside the calendar are
                // DriverDataModel objects separate from the standings built next. Changing a
                // finisher here therefore does not touch the standings entry for the same driver,
                // and the reverse holds too.
                GetCircuitListItems();
                // The code needs no order between drivers and teams, since GetTeamListItems reads
                // nothing from DriversListModel. Team points are typed in separately and stay
                // equal to the sum of the drivers' points only if both are edited together.
                GetDriversListItems();
                // After this returns, all three fields hold collections built in this run, with
                // Details and team names already rewritten by their second passes.
                GetTeamListItems();
            });
        }

        #endregion

        #region -- Get circuit items --

        /// <summary>
        /// Builds the calendar in round order. The rounds already run carry their first three
        /// finishers with the points each scored in that race; they are objects of their own,
        /// since CircuitPage rewrites their Details.
        /// </summary>
        public void GetCircuitListItems()
        {
            // Fourteen rounds, with ToolbarNumberImg numbered 1 to 14 in list order; no field
            // holds a round number, so the list order is the round order. Only the first five set
            // RaceFinished and DriverDataModels; the rest keep RaceFinished false and
            // DriverDataModels null. No round sets the session times, local strings, day strings
            // or MapPosition, so these keep their defaults. Each finisher list holds places 1 to 3
            // in order, marked only by ToolbarNumberImg, while Position stays 0. TitleName puts
            // the date after a newline and can use a shorter name than Name.
            CircuitsListModel = new ObservableCollection<CircuitDataModel>
            {
                new CircuitDataModel { Name = "Riyadh Street Circuit", TitleName = "Riyadh Street Circuit\n22 November 2019", City = "Diriyah", Country = "Saudi Arabia", Date = "22 November 2019", Flag = "Flag_Saudi_Arabia.png", CircuitImage = "Circuit_FE_Diriyah.png", ToolbarNumberImg = "Number_1.png", RaceFinished = true,
                    DriverDataModels = new ObservableCollection<DriverDataModel>
                    {
                        new DriverDataModel { Name = "Sam Bird", Team = "Envision Virgin Racing", Points = 26, ToolbarNumberImg = "Number_1.png" },
                        new DriverDataModel { Name = "André Lotterer", Team = "TAG Heuer Porsche", Points = 18, ToolbarNumberImg = "Number_2.png" },
                        new DriverDataModel { Name = "Stoffel Vandoorne", Team = "Mercedes-Benz EQ", Points = 15, ToolbarNumberImg = "Number_3.png" },
                    }
                },
                new CircuitDataModel { Name = "Riyadh Street Circuit", TitleName = "Riyadh Street Circuit\n23 November 2019", City = "Diriyah", Country = "Saudi Arabia", Date = "23 November 2019", Flag = "Flag_Saudi_Arabia.png", CircuitImage = "Circuit_FE_Diriyah.png", ToolbarNumberImg = "Number_2.png", RaceFinished = true,
                    DriverDataModels = new ObservableCollection<DriverDataModel>
                    {
                        new DriverDataModel { Name = "Alexander Sims", Team = "BMW i Andretti Motorsport", Points = 28, ToolbarNumberImg = "Number_1.png" },
                        new DriverDataModel { Name = "Lucas di Grassi", Team = "Audi Sport ABT Schaeffler", Points = 18, ToolbarNumberImg = "Number_2.png" },
                        new DriverDataModel { Name = "Stoffel Vandoorne", Team = "Mercedes-Benz EQ", Points = 15, ToolbarNumberImg = "Number_3.png" },
                    }
                },
                new CircuitDataModel { Name = "Parque O'Higgins circuit", TitleName = "Parque O'Higgins circuit\n18 January 2020", City = "Santiago", Country = "Chile", Date = "18 January 2020", Flag = "Flag_Chile.png", CircuitImage = "Circuit_FE_Santiago.png", ToolbarNumberImg = "Number_3.png", RaceFinished = true,
                    DriverDataModels = new ObservableCollection<DriverDataModel>
                    {
                        new DriverDataModel { Name = "Maximilian Günther", Team = "BMW i Andretti Motorsport", Points = 25, ToolbarNumberImg = "Number_1.png" },
                        new DriverDataModel { Name = "António Félix da Costa", Team = "DS Techeetah", Points = 18, ToolbarNumberImg = "Number_2.png" },
                        new DriverDataModel { Name = "Mitch Evans", Team = "Panasonic Jaguar Racing", Points = 19, ToolbarNumberImg = "Number_3.png" },
                    }
                },
                new CircuitDataModel { Name = "Autódromo Hermanos Rodríguez", TitleName = "Autódromo Hermanos Rodríguez\n15 February 2020", City = "Mexico City", Country = "Mexico", Date = "15 February 2020", Flag = "Flag_Mexico.png", CircuitImage = "Circuit_FE_Mexico_City.png", ToolbarNumberImg = "Number_4.png", RaceFinished = true,
                    DriverDataModels = new ObservableCollection<DriverDataModel>
                    {
                        new DriverDataModel { Name = "Mitch Evans", Team = "Panasonic Jaguar Racing", Points = 26, ToolbarNumberImg = "Number_1.png" },
                        new DriverDataModel { Name = "António Félix da Costa", Team = "DS Techeetah", Points = 18, ToolbarNumberImg = "Number_2.png" },
                        new DriverDataModel { Name = "Sébastien Buemi", Team = "Nissan e.dams", Points = 15, ToolbarNumberImg = "Number_3.png" },
                    }
                },
                new CircuitDataModel { Name = "Circuit Intl. Automobile Moulay El Hassan", TitleName = "Circuit Intl. Automobile Moulay El Hassan\n29 February 2020", City = "Marrakesh", Country = "Morocco", Date = "29 February 2020", Flag = "Flag_Morocco.png", CircuitImage = "Circuit_FE_Marrakesh.png", ToolbarNumberImg = "Number_5.png", RaceFinished = true,
                    DriverDataModels = new ObservableCollection<DriverDataModel>
                    {
                        new DriverDataModel { Name = "António Félix da Costa", Team = "DS Techeetah", Points = 28, ToolbarNumberImg = "Number_1.png" },
                        new DriverDataModel { Name = "Maximilian Günther", Team = "BMW i Andretti Motorsport", Points = 19, ToolbarNumberImg = "Number_2.png" },
                        new DriverDataModel { Name = "Jean-Éric Vergne", Team = "DS Techeetah", Points = 15, ToolbarNumberImg = "Number_3.png" },
                    }
                },
                new CircuitDataModel { Name = "Haitang Bay Circuit", TitleName = "Haitang Bay Circuit\n21 March 2020", City = "Sanya", Country = "China", Date = "21 March 2020, postponed", Flag = "Flag_China.png", CircuitImage = "Circuit_FE_Sanya.png", ToolbarNumberImg = "Number_6.png" },
                new CircuitDataModel { Name = "Circuito Cittadino dell'EUR", TitleName = "Circuito Cittadino dell'EUR\n4 April 2020", City = "Rome", Country = "Italy", Date = "4 April 2020", Flag = "Flag_Italy.png", CircuitImage = "Circuit_FE_Rome.png", ToolbarNumberImg = "Number_7.png" },
                new CircuitDataModel { Name = "Circuit des Invalides", TitleName = "Circuit des Invalides\n18 April 2020", City = "Paris", Country = "France", Date = "18 April 2020", Flag = "Flag_France.png", CircuitImage = "Circuit_FE_Paris.png", ToolbarNumberImg = "Number_8.png" },
                new CircuitDataModel { Name = "Seoul Street Circuit, Jamsil Sports Complex", TitleName = "Seoul Street Circuit\n3 May 2020", City = "Seoul", Country = "South Korea", Date = "3 May 2020", Flag = "Flag_South_Korea.png", CircuitImage = "Circuit_FE_Seoul.png", ToolbarNumberImg = "Number_9.png" },
                new CircuitDataModel { Name = "Jakarta, circuit unconfirmed", TitleName = "Jakarta\n6 June 2020", City = "Jakarta", Country = "Indonesia", Date = "6 June 2020", Flag = "Flag_Indonesia.png", CircuitImage = "Circuit_FE_Jakarta.png", ToolbarNumberImg = "Number_10.png" },
                new CircuitDataModel { Name = "Tempelhof Airport Street Circuit", TitleName = "Tempelhof Airport Street Circuit\n21 June 2020", City = "Berlin", Country = "Germany", Date = "21 June 2020", Flag = "Flag_Germany.png", CircuitImage = "Circuit_FE_Berlin.png", ToolbarNumberImg = "Number_11.png" },
                new CircuitDataModel { Name = "Brooklyn Street Circuit (Red Hook)", TitleName = "Brooklyn Street Circuit\n11 July 2020", City = "New York City", Country = "United States", Date = "11 July 2020", Flag = "Flag_United_States.png", CircuitImage = "Circuit_FE_New_York_City.png", ToolbarNumberImg = "Number_12.png" },
                new CircuitDataModel { Name = "ExCeL London", TitleName = "ExCeL London\n25 July 2020", City = "London", Country = "United Kingdom", Date = "25 July 2020", Flag = "Flag_United_Kingdom.png", CircuitImage = "Circuit_FE_London.png", ToolbarNumberImg = "Number_13.png" },
                new CircuitDataModel { Name = "ExCeL London", TitleName = "ExCeL London\n26 July 2020", City = "London", Country = "United Kingdom", Date = "26 July 2020", Flag = "Flag_United_Kingdom.png", CircuitImage = "Circuit_FE_London.png", ToolbarNumberImg = "Number_14.png" },
            };
        }

        #endregion

        #region -- Get driver items --

        /// <summary>
        /// Builds the driver standings after round 5 in order. Positions 21 to 24 have no points
        /// and their order is not confirmed.
        /// </summary>
        public void GetDriversListItems()
        {
            // Positions run 1 to 24 without gaps and match both the index plus one and the number
            // in ToolbarNumberImg. Inserting a driver therefore means renumbering both fields for
            // everyone after it. Tied points still get distinct positions: di Grassi and Vandoorne
            // both have 38, at 5 and 6. Details is left unset here and filled by the loop below.
            // For the first entry, that loop writes "Points: 67, Team: DS Techeetah, Country:
            // Portugal".
            DriversListModel = new ObservableCollection<DriverDataModel>
            {
                new DriverDataModel { Name = "António Félix da Costa", Team = "DS Techeetah", Country = "Portugal", Position = 1, Points = 67, Helmet = "Helmet_FE_Antonio_Felix_da_Costa.png", ToolbarNumberImg = "Number_1.png" },
                new DriverDataModel { Name = "Mitch Evans", Team = "Panasonic Jaguar Racing", Country = "New Zealand", Position = 2, Points = 56, Helmet = "Helmet_FE_Mitch_Evans.png", ToolbarNumberImg = "Number_2.png" },
                new DriverDataModel { Name = "Alexander Sims", Team = "BMW i Andretti Motorsport", Country = "United Kingdom", Position = 3, Points = 46, Helmet = "Helmet_FE_Alexander_Sims.png", ToolbarNumberImg = "Number_3.png" },
                new DriverDataModel { Name = "Maximilian Günther", Team = "BMW i Andretti Motorsport", Country = "Germany", Position = 4, Points = 44, Helmet = "Helmet_FE_Maximilian_Gunther.png", ToolbarNumberImg = "Number_4.png" },
                new DriverDataModel { Name = "Lucas di Grassi", Team = "Audi Sport ABT Schaeffler", Country = "Brazil", Position = 5, Points = 38, Helmet = "Helmet_FE_Lucas_di_Grassi.png", ToolbarNumberImg = "Number_5.png" },
                new DriverDataModel { Name = "Stoffel Vandoorne", Team = "Mercedes-Benz EQ", Country = "Belgium", Position = 6, Points = 38, Helmet = "Helmet_FE_Stoffel_Vandoorne.png", ToolbarNumberImg = "Number_6.png" },
                new DriverDataModel { Name = "Edoardo Mortara", Team = "ROKiT Venturi Racing", Country = "Switzerland", Position = 7, Points = 32, Helmet = "Helmet_FE_Edoardo_Mortara.png", ToolbarNumberImg = "Number_7.png" },
                new DriverDataModel { Name = "Jean-Éric Vergne", Team = "DS Techeetah", Country = "France", Position = 8, Points = 31, Helmet = "Helmet_FE_Jean_Eric_Vergne.png", ToolbarNumberImg = "Number_8.png" },
                new DriverDataModel { Name = "Oliver Rowland", Team = "Nissan e.dams", Country = "United Kingdom", Position = 9, Points = 30, Helmet = "Helmet_FE_Oliver_Rowland.png", ToolbarNumberImg = "Number_9.png" },
                new DriverDataModel { Name = "Sam Bird", Team = "Envision Virgin Racing", Country = "United Kingdom", Position = 10, Points = 29, Helmet = "Helmet_FE_Sam_Bird.png", ToolbarNumberImg = "Number_10.png" },
                new DriverDataModel { Name = "Sébastien Buemi", Team = "Nissan e.dams", Country = "Switzerland", Position = 11, Points = 27, Helmet = "Helmet_FE_Sebastien_Buemi.png", ToolbarNumberImg = "Number_11.png" },
                new DriverDataModel { Name = "André Lotterer", Team = "TAG Heuer Porsche", Country = "Germany", Position = 12, Points = 25, Helmet = "Helmet_FE_Andre_Lotterer.png", ToolbarNumberImg = "Number_12.png" },
                new DriverDataModel { Name = "Nyck de Vries", Team = "Mercedes-Benz EQ", Country = "Netherlands", Position = 13, Points = 18, Helmet = "Helmet_FE_Nyck_de_Vries.png", ToolbarNumberImg = "Number_13.png" },
                new DriverDataModel { Name = "Pascal Wehrlein", Team = "Mahindra Racing", Country = "Germany", Position = 14, Points = 14, Helmet = "Helmet_FE_Pascal_Wehrlein.png", ToolbarNumberImg = "Number_14.png" },
                new DriverDataModel { Name = "Robin Frijns", Team = "Envision Virgin Racing", Country = "Netherlands", Position = 15, Points = 10, Helmet = "Helmet_FE_Robin_Frijns.png", ToolbarNumberImg = "Number_15.png" },
                new DriverDataModel { Name = "James Calado", Team = "Panasonic Jaguar Racing", Country = "United Kingdom", Position = 16, Points = 10, Helmet = "Helmet_FE_James_Calado.png", ToolbarNumberImg = "Number_16.png" },
                new DriverDataModel { Name = "Daniel Abt", Team = "Audi Sport ABT Schaeffler", Country = "Germany", Position = 17, Points = 8, Helmet = "Helmet_FE_Daniel_Abt.png", ToolbarNumberImg = "Number_17.png" },
                new DriverDataModel { Name = "Jérôme d'Ambrosio", Team = "Mahindra Racing", Country = "Belgium", Position = 18, Points = 3, Helmet = "Helmet_FE_Jerome_dAmbrosio.png", ToolbarNumberImg = "Number_18.png" },
                new DriverDataModel { Name = "Felipe Massa", Team = "ROKiT Venturi Racing", Country = "Brazil", Position = 19, Points = 2, Helmet = "Helmet_FE_Felipe_Massa.png", ToolbarNumberImg = "Number_19.png" },
                new DriverDataModel { Name = "Brendon Hartley", Team = "GEOX Dragon", Country = "New Zealand", Position = 20, Points = 2, Helmet = "Helmet_FE_Brendon_Hartley.png", ToolbarNumberImg = "Number_20.png" },
                new DriverDataModel { Name = "Neel Jani", Team = "TAG Heuer Porsche", Country = "Switzerland", Position = 21, Points = 0, Helmet = "Helmet_FE_Neel_Jani.png", ToolbarNumberImg = "Number_21.png" },
                new DriverDataModel { Name = "Oliver Turvey", Team = "NIO 333", Country = "United Kingdom", Position = 22, Points = 0, Helmet = "Helmet_FE_Oliver_Turvey.png", ToolbarNumberImg = "Number_22.png" },
                new DriverDataModel { Name = "Nico Müller", Team = "GEOX Dragon", Country = "Switzerland", Position = 23, Points = 0, Helmet = "Helmet_FE_Nico_Muller.png", ToolbarNumberImg = "Number_23.png" },
                new DriverDataModel { Name = "Ma Qinghua", Team = "NIO 333", Country = "China", Position = 24, Points = 0, Helmet = "Helmet_FE_Ma_Qinghua.png", ToolbarNumberImg = "Number_24.png" },
            };

            // Concatenate Driver properties
            foreach (DriverDataModel Driver in DriversListModel)
                Driver.Details = "Points: " + Driver.Points.ToString() + ", Team: " + Driver.Team + ", Country: " + Driver.Country;
        }

        #endregion

        #region -- Get team items --

        /// <summary>
        /// Builds the team standings after round 5 in order.
        /// </summary>
        public void GetTeamListItems()
        {
            // Twelve teams, with Position 1 to 12 matching ToolbarNumberImg. Each NoOfPoints
            // equals the sum of its two drivers' Points in the driver list, for example 67 + 31 =
            // 98 for DS Techeetah. Nothing computes or checks this, so changing a driver's points
            // needs the team's string changed too. Only Driver1 and Driver2 are set; Driver3,
            // Driver4, Country and the detail fields stay null. Some names here are longer than
            // their drivers' Team text, such as the Mercedes-Benz EQ and TAG Heuer Porsche
            // entries.
            TeamsListModel = new ObservableCollection<TeamDataModel>
            {
                new TeamDataModel { Name = "DS Techeetah", Driver1 = "António Félix da Costa", Driver2 = "Jean-Éric Vergne", Position = 1, NoOfPoints = "98", CarImage = "Car_FE_DS_Techeetah.png", ToolbarNumberImg = "Number_1.png" },
                new TeamDataModel { Name = "BMW i Andretti Motorsport", Driver1 = "Alexander Sims", Driver2 = "Maximilian Günther", Position = 2, NoOfPoints = "90", CarImage = "Car_FE_BMW_i_Andretti_Motorsport.png", ToolbarNumberImg = "Number_2.png" },
                new TeamDataModel { Name = "Panasonic Jaguar Racing", Driver1 = "Mitch Evans", Driver2 = "James Calado", Position = 3, NoOfPoints = "66", CarImage = "Car_FE_Panasonic_Jaguar_Racing.png", ToolbarNumberImg = "Number_3.png" },
                new TeamDataModel { Name = "Nissan e.dams", Driver1 = "Oliver Rowland", Driver2 = "Sébastien Buemi", Position = 4, NoOfPoints = "57", CarImage = "Car_FE_Nissan_e_dams.png", ToolbarNumberImg = "Number_4.png" },
                new TeamDataModel { Name = "Mercedes-Benz EQ Formula E Team", Driver1 = "Stoffel Vandoorne", Driver2 = "Nyck de Vries", Position = 5, NoOfPoints = "56", CarImage = "Car_FE_Mercedes_Benz_EQ.png", ToolbarNumberImg = "Number_5.png" },
                new TeamDataModel { Name = "Audi Sport ABT Schaeffler", Driver1 = "Lucas di Grassi", Driver2 = "Daniel Abt", Position = 6, NoOfPoints = "46", CarImage = "Car_FE_Audi_Sport_ABT_Schaeffler.png", ToolbarNumberImg = "Number_6.png" },
                new TeamDataModel { Name = "Envision Virgin Racing", Driver1 = "Sam Bird", Driver2 = "Robin Frijns", Position = 7, NoOfPoints = "39", CarImage = "Car_FE_Envision_Virgin_Racing.png", ToolbarNumberImg = "Number_7.png" },
                new TeamDataModel { Name = "ROKiT Venturi Racing", Driver1 = "Edoardo Mortara", Driver2 = "Felipe Massa", Position = 8, NoOfPoints = "34", CarImage = "Car_FE_ROKiT_Venturi_Racing.png", ToolbarNumberImg = "Number_8.png" },
                new TeamDataModel { Name = "TAG Heuer Porsche Formula E Team", Driver1 = "André Lotterer", Driver2 = "Neel Jani", Position = 9, NoOfPoints = "25", CarImage = "Car_FE_TAG_Heuer_Porsche.png", ToolbarNumberImg = "Number_9.png" },
                new TeamDataModel { Name = "Mahindra Racing", Driver1 = "Pascal Wehrlein", Driver2 = "Jérôme d'Ambrosio", Position = 10, NoOfPoints = "17", CarImage = "Car_FE_Mahindra_Racing.png", ToolbarNumberImg = "Number_10.png" },
                new TeamDataModel { Name = "GEOX Dragon", Driver1 = "Brendon Hartley", Driver2 = "Nico Müller", Position = 11, NoOfPoints = "2", CarImage = "Car_FE_GEOX_Dragon.png", ToolbarNumberImg = "Number_11.png" },
                new TeamDataModel { Name = "NIO 333 FE Team", Driver1 = "Oliver Turvey", Driver2 = "Ma Qinghua", Position = 12, NoOfPoints = "0", CarImage = "Car_FE_NIO_333.png", ToolbarNumberImg = "Number_12.png" },
            };

            // Concatenate Team properties
            foreach (TeamDataModel Team in TeamsListModel)
            {
                // This appends the points to the name in place, so "DS Techeetah" becomes "DS
                // Techeetah (Points: 98)". The suffix appears once only because each build creates
                // new objects. Running this loop a second time over the same collection would give
                // "DS Techeetah (Points: 98) (Points: 98)". A null NoOfPoints would read "(Points:
                // )", since concatenation treats null as an empty string.
                Team.Name = Team.Name + " (Points: " + Team.NoOfPoints + ")";
                // Only the first two drivers are listed, so a value in Driver3 or Driver4 would
                // not appear here. For DS Techeetah this yields "Drivers: António Félix da Costa,
                // Jean-Éric Vergne". A null Driver2 would leave a trailing ", ", because null
                // concatenates as an empty string.
                Team.Details = "Drivers: " + Team.Driver1 + ", " + Team.Driver2;
            }
        }

        #endregion
    }
}
