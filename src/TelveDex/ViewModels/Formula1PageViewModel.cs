/*
 * Builds three fixed, in-memory lists for a racing season page: the race calendar, the driver
 * standings and the team standings, each held in a public ObservableCollection field. Nothing is
 * loaded from outside; every value is a literal typed into the three Get methods. Init runs those
 * methods one after another on a task started with Task.Factory.StartNew and completes only when
 * all three have returned, so the fields stay null until then. After filling its collection, the
 * driver method and the team method each loop once over their items to compose display text from
 * the literals, and the team loop also rewrites each Name in place.
 */
using System.Threading.Tasks;
using TelveDex.Models;
using System.Collections.ObjectModel;
using Xamarin.Forms.Maps;
using System;
using Xamarin.Forms;

namespace TelveDex.ViewModels
{
    /// <summary>
    /// View model that owns the three lists. The constructor does no work, so a caller that reads
    /// the fields before Init, or before calling the Get methods directly, finds them null. Each
    /// Get method is public and can also be called on its own. Each call builds a brand new
    /// collection and assigns it to the field, so it never adds to or clears a collection handed
    /// out earlier, and any holder of the old reference keeps the old items.
    /// </summary>
    public class Formula1PageViewModel : BaseViewModel
    {
        #region -- Circuits data --

        /// <summary>
        /// Race weekends in calendar order, assigned by GetCircuitListItems. It is a plain field,
        /// not a property, and replacing the reference raises no notification here; observers only
        /// see CollectionChanged events from whichever instance they hold. An item's place in the
        /// list matches the number in its ToolbarNumberImg, running from Number_1.png for the first
        /// weekend to Number_22.png for the last.
        /// </summary>
        public ObservableCollection<CircuitDataModel> CircuitsListModel;

        #endregion

        #region -- Driver data --

        /// <summary>
        /// Driver standings, assigned by GetDriversListItems and ordered by Position from 1 to 20.
        /// Points never rise going down the list, and two entries share 37 points at positions 13
        /// and 14. Each item's Details string is filled in by that method after the collection is
        /// built, so Details only holds text once the method has returned.
        /// </summary>
        public ObservableCollection<DriverDataModel> DriversListModel;

        #endregion

        #region -- Team data --

        /// <summary>
        /// Team standings, assigned by GetTeamListItems and ordered by Position from 1 to 10. Once
        /// that method returns, each team's Name no longer holds the bare team name, because the
        /// method appends the points to it. Any comparison with a driver's Team text has to allow
        /// for that suffix.
        /// </summary>
        public ObservableCollection<TeamDataModel> TeamsListModel;

        #endregion

        #region -- Constructor --

        /// <summary>
        /// Does no work: no list is built here, so creating the view model is cheap and the three
        /// fields remain null until Init or one of the Get methods runs.
        /// </summary>
        public Formula1PageViewModel()
        {

        }

        #endregion

        #region -- Initialize --

        /// <summary>
        /// Overrides the base view model's Init and builds all three lists. The returned task
        /// completes only after the whole lambda below has run, so code that awaits Init can read
        /// all three fields without finding null. If a Get method throws, the exception is stored
        /// in the started task and rethrown at this await. The calls after it in the lambda are
        /// then not reached, and their fields stay as they were.
        /// </summary>
        public async override Task Init()
        {
            // Task.Factory.StartNew queues the work on the current task scheduler, which is the
            // thread pool unless the caller is itself running inside a task on another scheduler.
            // The list construction therefore does not occupy the calling thread, and the
            // collections are created and filled on that worker thread. Nothing can be subscribed
            // to a brand new collection, so the Add events raised while it is built reach no
            // handler.
            await Task.Factory.StartNew(() =>
            {
                // The three calls share no state and read nothing from one another. Their order
                // only decides which field is ready first, and which ones stay unset if an earlier
                // call throws.
                GetCircuitListItems();
                // Also fills each driver's Details, so the driver list is complete when this call
                // returns.
                GetDriversListItems();
                // Also rewrites each team Name with its points. Running it again does not double
                // the suffix, because it starts over from fresh objects built from the literals.
                GetTeamListItems();
            });
        }

        #endregion

        #region -- Get circuit items --

        /// <summary>
        /// Rebuilds CircuitsListModel with 22 race weekends in calendar order, one object
        /// initializer per weekend. Each entry holds its schedule twice: as display text
        /// (TitleName, Date, DatePracticeDay, DateQualifyingDay, DateRaceDay) and as five DateTime
        /// session times. None of the text is derived from the DateTime values, so moving a weekend
        /// means editing all of them together. Where a weekend spans two months, the month number
        /// changes partway through the entry: practice 1 and 2 carry one month and the later
        /// sessions the next.
        /// </summary>
        public void GetCircuitListItems()
        {
            // The DateTime values use the year, month, day, hour, minute, second constructor with
            // no DateTimeKind, so their Kind is Unspecified; only the property names say UTC. Code
            // that shows them in local time has to treat them as UTC explicitly: a race at 13:10
            // shown in a UTC+2 zone should read 15:10. In every entry, practice 2 starts four
            // hours after practice 1 and the race starts at ten past the hour.
            CircuitsListModel = new ObservableCollection<CircuitDataModel>()
            {
                new CircuitDataModel()
                {
                    // This entry and the British one are the only two that set MapPosition. The
                    // other twenty leave it unset, so it keeps the model's default, and map code
                    // cannot expect coordinates for every circuit. Position takes latitude first
                    // and longitude second, so -37.8497 lies south of the equator and 144.9680
                    // east of Greenwich. TitleName holds a newline between the event name and its
                    // date range, so the string spans two lines.
                    Name = "Australian Grand Prix in Melbourne",
                    TitleName = "Australian Grand Prix\n13-15 March 2020",

                    City = "Melbourne",
                    Country = "Australia",

                    Date = "Race day: Sunday 15 March 2020",

                    DatePracticeDay = "Friday 13 March",
                    DateQualifyingDay = "Saturday 14 March",
                    DateRaceDay = "Sunday 15 March",

                    TimePracticeSession1Utc = new DateTime(2020, 03, 13, 01, 00 , 00),
                    TimePracticeSession2Utc = new DateTime(2020, 03, 13, 05, 00 , 00),
                    TimePracticeSession3Utc = new DateTime(2020, 03 ,14,03, 00, 00),
                    TimeQualifyingUtc = new DateTime(2020, 03, 14, 06 , 00 , 00),
                    TimeRaceUtc = new DateTime(2020, 03, 15, 05 , 10 ,00),

                    Flag = "Flag_Australia.png",

                    CircuitImage = "Circuit_F1_Melbourne.png",
                    ToolbarNumberImg = "Number_1.png",

                    MapPosition = new Position(-37.8497,144.9680),
                },
                new CircuitDataModel()
                {
                    Name = "Bahrain Grand Prix in Sakhir",
                    TitleName = "Bahrain Grand Prix\n20-22 March 2020",

                    City = "Sakhir",
                    Country = "Bahrain",

                    Date = "Race day: Sunday 22 March 2020",
                    
                    DatePracticeDay = "Friday 20 March",
                    DateQualifyingDay = "Saturday 21 March",
                    DateRaceDay = "Sunday 22 March",

                    TimePracticeSession1Utc = new DateTime(2020, 03, 20, 11, 00 , 00),
                    TimePracticeSession2Utc = new DateTime(2020, 03, 20, 15, 00 , 00),
                    TimePracticeSession3Utc = new DateTime(2020, 03 ,21,12, 00, 00),
                    TimeQualifyingUtc = new DateTime(2020, 03, 21, 15 , 00 , 00),
                    TimeRaceUtc = new DateTime(2020, 03, 22, 15 , 10 ,00),

                    Flag = "Flag_Bahrain",

                    CircuitImage = "Circuit_F1_Bahrain.png",
                    ToolbarNumberImg = "Number_2.png"
                },
                new CircuitDataModel()
                {
                    Name = "Vietnam Grand Prix in Hanoi",
                    TitleName = "Vietnam Grand Prix\n3-5 April 2020",

                    City = "Hanoi",
                    Country = "Vietnam",

                    Date = "Race day: Sunday 5 April 2020",
                    
                    DatePracticeDay = "Friday 3 April",
                    DateQualifyingDay = "Saturday 4 April",
                    DateRaceDay = "Sunday 5 April",

                    TimePracticeSession1Utc = new DateTime(2020, 04, 03, 03, 00 , 00),
                    TimePracticeSession2Utc = new DateTime(2020, 04, 03, 07, 00 , 00),
                    TimePracticeSession3Utc = new DateTime(2020, 04 , 4, 04, 00, 00),
                    TimeQualifyingUtc = new DateTime(2020, 04, 4, 07 , 00 , 00),
                    TimeRaceUtc = new DateTime(2020, 04, 5, 07 , 10 ,00),

                    Flag = "Flag_Vietnam.png",

                    CircuitImage = "Circuit_F1_Hanoi.png",
                    ToolbarNumberImg = "Number_3.png"
                },
                new CircuitDataModel()
                {
                    Name = "Chinese Grand Prix in Shanghai",
                    TitleName = "Chinese Grand Prix\n17-19 April 2020",

                    City = "Shanghai",
                    Country = "China",

                    Date = "Race day: Sunday 19 April 2020",

                    DatePracticeDay = "Friday 17 April",
                    DateQualifyingDay = "Saturday 18 April",
                    DateRaceDay = "Sunday 19 April",

                    TimePracticeSession1Utc = new DateTime(2020, 04, 17, 02, 00 , 00),
                    TimePracticeSession2Utc = new DateTime(2020, 04, 17, 06, 00 , 00),
                    TimePracticeSession3Utc = new DateTime(2020, 04, 18, 03, 00, 00),
                    TimeQualifyingUtc = new DateTime(2020, 04, 18, 06 , 00 , 00),
                    TimeRaceUtc = new DateTime(2020, 04, 19, 06 , 10 ,00),

                    Flag = "Flag_China.png",

                    CircuitImage = "Circuit_F1_Shanghai.png",
                    ToolbarNumberImg = "Number_4.png"
                },
                new CircuitDataModel()
                {
                    Name = "Dutch Grand Prix in Zandvoort",
                    TitleName = "Dutch Grand Prix\n1-3 May 2020",

                    City = "Zandvoort",
                    Country = "Netherlands",

                    Date = "Race day: Sunday 3 May 2020",
                    
                    DatePracticeDay = "Friday 1 May",
                    DateQualifyingDay = "Saturday 2 May",
                    DateRaceDay = "Sunday 3 May",

                    TimePracticeSession1Utc = new DateTime(2020, 05, 01, 11, 00 , 00),
                    TimePracticeSession2Utc = new DateTime(2020, 05, 01, 15, 00 , 00),
                    TimePracticeSession3Utc = new DateTime(2020, 05 ,02,12, 00, 00),
                    TimeQualifyingUtc = new DateTime(2020, 05, 02, 15 , 00 , 00),
                    TimeRaceUtc = new DateTime(2020, 05, 03, 14 , 10 ,00),

                    Flag = "Flag_Netherlands.png",

                    CircuitImage = "Circuit_F1_Zandvoort.png",
                    ToolbarNumberImg = "Number_5.png"
                },
                new CircuitDataModel()
                {
                    Name = "Spanish Grand Prix in Barcelona",
                    TitleName = "Spanish Grand Prix\n8-10 May 2020",

                    City = "Barcelona",
                    Country = "Spain",

                    Date = "Race day: Sunday 10 May 2020",

                    DatePracticeDay = "Friday 8 May",
                    DateQualifyingDay = "Saturday 9 May",
                    DateRaceDay = "Sunday 10 May",

                    TimePracticeSession1Utc = new DateTime(2020, 05, 08, 09, 00 , 00),
                    TimePracticeSession2Utc = new DateTime(2020, 05, 08, 13, 00 , 00),
                    TimePracticeSession3Utc = new DateTime(2020, 05 ,09,10, 00, 00),
                    TimeQualifyingUtc = new DateTime(2020, 05, 09, 13 , 00 , 00),
                    TimeRaceUtc = new DateTime(2020, 05, 10, 13 , 10 ,00),
                    Flag = "Flag_Spain.png",

                    CircuitImage = "Circuit_F1_Catalunya.png",
                    ToolbarNumberImg = "Number_6.png"
                },
                new CircuitDataModel()
                {
                    Name = "Monaco Grand Prix in Monte Carlo",
                    TitleName = "Monaco Grand Prix\n22-24 May 2020",

                    City = "Monte Carlo",
                    Country = "Monaco",

                    Date = "Race day: Sunday 24 May 2020",

                    DatePracticeDay = "Friday 22 May",
                    DateQualifyingDay = "Saturday 23 May",
                    DateRaceDay = "Sunday 24 May",

                    TimePracticeSession1Utc = new DateTime(2020, 05, 22, 09, 00 , 00),
                    TimePracticeSession2Utc = new DateTime(2020, 05, 22, 13, 00 , 00),
                    TimePracticeSession3Utc = new DateTime(2020, 05 ,23,10, 00, 00),
                    TimeQualifyingUtc = new DateTime(2020, 05, 23, 13 , 00 , 00),
                    TimeRaceUtc = new DateTime(2020, 05, 24, 13 , 10 ,00),
                    Flag = "Flag_Monaco.png",

                    CircuitImage = "Circuit_F1_Monaco.png",
                    ToolbarNumberImg = "Number_7.png"
                },
                new CircuitDataModel()
                {
                    Name = "Azerbaijan Grand Prix in Baku",
                    TitleName = "Azerbaijan Grand Prix\n5-7 June 2020",

                    City = "Baku",
                    Country = "Azerbaijan",

                    Date = "Race day: Sunday 7 June 2020",

                    DatePracticeDay = "Friday 5 June",
                    DateQualifyingDay = "Saturday 6 June",
                    DateRaceDay = "Sunday 7 June",

                    TimePracticeSession1Utc = new DateTime(2020, 06, 5, 09, 00 , 00),
                    TimePracticeSession2Utc = new DateTime(2020, 06, 5, 13, 00 , 00),
                    TimePracticeSession3Utc = new DateTime(2020, 06 ,6,10, 00, 00),
                    TimeQualifyingUtc = new DateTime(2020, 06, 6, 13 , 00 , 00),
                    TimeRaceUtc = new DateTime(2020, 06, 7, 12 , 10 ,00),

                    Flag = "Flag_Azerbaijan.png",

                    CircuitImage = "Circuit_F1_Baku.png",
                    ToolbarNumberImg = "Number_8.png"
                },
                new CircuitDataModel()
                {
                    Name = "Canadian Grand Prix in Montreal",
                    TitleName = "Canadian Grand Prix\n12-14 June 2020",

                    City = "Montreal",
                    Country = "Canada",

                    Date = "Race day: Sunday 14 June 2020",

                    DatePracticeDay = "Friday 12 June",
                    DateQualifyingDay = "Saturday 13 June",
                    DateRaceDay = "Sunday 14 June",

                    TimePracticeSession1Utc = new DateTime(2020, 06, 12, 14, 00 , 00),
                    TimePracticeSession2Utc = new DateTime(2020, 06, 12, 18, 00 , 00),
                    TimePracticeSession3Utc = new DateTime(2020, 06 ,13,15, 00, 00),
                    TimeQualifyingUtc = new DateTime(2020, 06, 13 , 18 , 00 , 00),
                    TimeRaceUtc = new DateTime(2020, 06, 14, 18 , 10 ,00),

                    Flag = "Flag_Canada.png",

                    CircuitImage = "Circuit_F1_Montreal.png",
                    ToolbarNumberImg = "Number_9.png"
                },
                new CircuitDataModel()
                {
                    Name = "French Grand Prix in Le Castellet",
                    TitleName = "French Grand Prix\n26-28 June 2020",

                    City = "Le Castellet",
                    Country = "France",

                    Date = "Race day: Sunday 28 June 2020",

                    DatePracticeDay = "Friday 26 June",
                    DateQualifyingDay = "Saturday 27 June",
                    DateRaceDay = "Sunday 28 June",

                    TimePracticeSession1Utc = new DateTime(2020, 06, 26, 09, 00 , 00),
                    TimePracticeSession2Utc = new DateTime(2020, 06, 26, 13, 00 , 00),
                    TimePracticeSession3Utc = new DateTime(2020, 06 ,27,10, 00, 00),
                    TimeQualifyingUtc = new DateTime(2020, 06, 27, 13 , 00 , 00),
                    TimeRaceUtc = new DateTime(2020, 06, 28, 13 , 10 ,00),

                    Flag = "Flag_France.png",

                    CircuitImage = "Circuit_F1_France.png",
                    ToolbarNumberImg = "Number_10.png"
                },
                new CircuitDataModel()
                {
                    Name = "Austrian Grand Prix in Spielberg",
                    TitleName = "Austrian Grand Prix\n3-5 July 2020",

                    City = "Spielberg",
                    Country = "Austria",

                    Date = "Race day: Sunday 5 July 2020",

                    DatePracticeDay = "Friday 3 July",
                    DateQualifyingDay = "Saturday 4 July",
                    DateRaceDay = "Sunday 5 July",

                    TimePracticeSession1Utc = new DateTime(2020, 07, 3, 09, 00 , 00),
                    TimePracticeSession2Utc = new DateTime(2020, 07, 3, 13, 00 , 00),
                    TimePracticeSession3Utc = new DateTime(2020, 07 ,4,10, 00, 00),
                    TimeQualifyingUtc = new DateTime(2020, 07, 4, 13 , 00 , 00),
                    TimeRaceUtc = new DateTime(2020, 07, 5, 13 , 10 ,00),

                    Flag = "Flag_Austria.png",

                    CircuitImage = "Circuit_F1_Austria.png",
                    ToolbarNumberImg = "Number_11.png"
                },
                new CircuitDataModel()
                {
                    Name="British Grand Prix in Silverstone",
                    TitleName= "British Grand Prix\n17-19 July 2020",

                    City="Silverstone",
                    Country="England",

                    Date = "Race day: Sunday 19 July 2020",

                    DatePracticeDay = "Friday 17 July",
                    DateQualifyingDay = "Saturday 18 July",
                    DateRaceDay = "Sunday 19 July",

                    TimePracticeSession1Utc = new DateTime(2020, 07, 17, 09, 00 , 00),
                    TimePracticeSession2Utc = new DateTime(2020, 07, 17, 13, 00 , 00),
                    TimePracticeSession3Utc = new DateTime(2020, 07 ,18,10, 00, 00),
                    TimeQualifyingUtc = new DateTime(2020, 07, 18, 13 , 00 , 00),
                    TimeRaceUtc = new DateTime(2020, 07, 19, 13 , 10 ,00),

                    Flag="Flag_England.png",

                    CircuitImage="Circuit_F1_Silverstone.png",
                    ToolbarNumberImg="Number_12.png",

                    MapPosition = new Position(52.0733006,-1.0168521),

                },
                new CircuitDataModel()
                {
                    Name="Hungarian Grand Prix in Budapest",
                    TitleName= "Hungarian Grand Prix\n31 July - 2 August 2020",

                    City="Budapest",
                    Country="Hungary",

                    Date = "Race day: Sunday 2 August 2020",

                    DatePracticeDay = "Friday 31 July",
                    DateQualifyingDay = "Saturday 1 August",
                    DateRaceDay = "Sunday 2 August",

                    TimePracticeSession1Utc = new DateTime(2020, 07, 31, 09, 00 , 00),
                    TimePracticeSession2Utc = new DateTime(2020, 07, 31, 13, 00 , 00),
                    TimePracticeSession3Utc = new DateTime(2020, 08 ,01,10, 00, 00),
                    TimeQualifyingUtc = new DateTime(2020, 08, 01, 13 , 00 , 00),
                    TimeRaceUtc = new DateTime(2020, 08, 02, 13 , 10 ,00),

                    Flag="Flag_Hungary.png",

                    CircuitImage="Circuit_F1_Hungaroring.png",
                    ToolbarNumberImg="Number_13.png"

                },
                new CircuitDataModel()
                {
                    Name="Belgian Grand Prix in Spa-Francorchamps",
                    TitleName= "Belgian Grand Prix\n28-30 August 2020",

                    City="Spa-Francorchamps",
                    Country="Belgium",

                    Date = "Race day: Sunday 30 August 2020",

                    DatePracticeDay = "Friday 28 August",
                    DateQualifyingDay = "Saturday 29 August",
                    DateRaceDay = "Sunday 30 August",

                    TimePracticeSession1Utc = new DateTime(2020, 08, 28, 09, 00 , 00),
                    TimePracticeSession2Utc = new DateTime(2020, 08, 28, 13, 00 , 00),
                    TimePracticeSession3Utc = new DateTime(2020, 08 ,29,10, 00, 00),
                    TimeQualifyingUtc = new DateTime(2020, 08, 29, 13 , 00 , 00),
                    TimeRaceUtc = new DateTime(2020, 08, 30, 13 , 10 ,00),

                    Flag="Flag_Belgium.png",

                    CircuitImage="Circuit_F1_Belgium.png",
                    ToolbarNumberImg="Number_14.png"
                },
                new CircuitDataModel()
                {
                    Name="Italian Grand Prix in Monza",
                    TitleName= "Italian Grand Prix\n4-6 September 2020",

                    City="Monza",
                    Country="Italy",

                    Date = "Race day: Sunday 6 September 2020",

                    DatePracticeDay = "Friday 4 September",
                    DateQualifyingDay = "Saturday 5 September",
                    DateRaceDay = "Sunday 6 September",

                    TimePracticeSession1Utc = new DateTime(2020, 09, 4, 09, 00 , 00),
                    TimePracticeSession2Utc = new DateTime(2020, 09, 4, 13, 00 , 00),
                    TimePracticeSession3Utc = new DateTime(2020, 09 ,5,10, 00, 00),
                    TimeQualifyingUtc = new DateTime(2020, 09, 5, 13 , 00 , 00),
                    TimeRaceUtc = new DateTime(2020, 09, 6, 13 , 10 ,00),

                    Flag="Flag_Italy.png",

                    CircuitImage="Circuit_F1_Monza.png",
                    ToolbarNumberImg="Number_15.png"

                },
                new CircuitDataModel()
                {
                    Name="Singapore Grand Prix",
                    TitleName= "Singapore Grand Prix\n18-20 September 2020",

                    City="Singapore",
                    Country="Singapore",

                    Date = "Race day: Sunday 20 September 2020",

                    DatePracticeDay = "Friday 18 September",
                    DateQualifyingDay = "Saturday 19 September",
                    DateRaceDay = "Sunday 20 September",

                    TimePracticeSession1Utc = new DateTime(2020, 09, 18, 08,30 , 00),
                    TimePracticeSession2Utc = new DateTime(2020, 09, 18, 12,30 , 00),
                    TimePracticeSession3Utc = new DateTime(2020, 09 ,19,10, 00, 00),
                    TimeQualifyingUtc = new DateTime(2020, 09, 19, 13 , 00 , 00),
                    TimeRaceUtc = new DateTime(2020, 09, 20, 12 , 10 ,00),

                    Flag="Flag_Singapore.png",

                    CircuitImage="Circuit_F1_Singapore.png",
                    ToolbarNumberImg="Number_16.png"

                },
                new CircuitDataModel()
                {
                    Name="Russian Grand Prix in Sochi",
                    TitleName= "Russian Grand Prix\n25-27 September 2020",

                    City="Sochi",
                    Country="Russia",

                    Date = "Race day: Sunday 27 September 2020",

                    DatePracticeDay = "Friday 25 September",
                    DateQualifyingDay = "Saturday 26 September",
                    DateRaceDay = "Sunday 27 September",

                    TimePracticeSession1Utc = new DateTime(2020, 09, 25, 08,00 , 00),
                    TimePracticeSession2Utc = new DateTime(2020, 09, 25, 12, 00 , 00),
                    TimePracticeSession3Utc = new DateTime(2020, 09 ,26, 09, 00, 00),
                    TimeQualifyingUtc = new DateTime(2020, 09, 26, 12 , 00 , 00),
                    TimeRaceUtc = new DateTime(2020, 09, 27, 11 , 10 ,00),

                    Flag="Flag_Russia.png",

                    CircuitImage="Circuit_F1_Sochi.png",
                    ToolbarNumberImg="Number_17.png"
                },
                new CircuitDataModel()
                {
                    Name="Japanese Grand Prixin Suzuka",
                    TitleName= "Japanese Grand Prix\n9-11 October 2020",

                    City="Suzuka",
                    Country="Japan",

                    Date = "Race day: Sunday 11 October 2020",

                    DatePracticeDay = "Friday 9 October",
                    DateQualifyingDay = "Saturday 10 October",
                    DateRaceDay = "Sunday 11 October",

                    TimePracticeSession1Utc = new DateTime(2020, 10, 9, 1, 00 , 00),
                    TimePracticeSession2Utc = new DateTime(2020, 10, 9, 5,00 , 00),
                    TimePracticeSession3Utc = new DateTime(2020,10 ,10, 3, 00, 00),
                    TimeQualifyingUtc = new DateTime(2020,10,10, 6, 00 , 00),
                    TimeRaceUtc = new DateTime(2020, 10, 11, 5 , 10 ,00),

                    Flag="Flag_Japan.png",

                    CircuitImage="Circuit_F1_Suzuka.png",
                    ToolbarNumberImg="Number_18.png"

                },
                new CircuitDataModel()
                {
                    Name="United States Grand Prix in Austin",
                    TitleName= "United States Grand Prix\n23-25 October 2020",

                    City="Austin",
                    Country="United States",

                    Date = "Race day: Sunday 25 October 2020",

                    DatePracticeDay = "Friday 23 October",
                    DateQualifyingDay = "Saturday 24 October",
                    DateRaceDay = "Sunday 25 October",

                    TimePracticeSession1Utc = new DateTime(2020, 10, 23, 16,00 , 00),
                    TimePracticeSession2Utc = new DateTime(2020, 10, 23, 20, 00 , 00),
                    TimePracticeSession3Utc = new DateTime(2020, 10, 24, 18, 00, 00),
                    TimeQualifyingUtc = new DateTime(2020, 10, 24, 21 , 00 , 00),
                    TimeRaceUtc = new DateTime(2020, 10, 25, 18 , 10 ,00),

                    Flag="Flag_USA.png",

                    CircuitImage="Circuit_F1_Austin.png",
                    ToolbarNumberImg="Number_19.png"
                },
                new CircuitDataModel()
                {
                    Name="Mexican Grand Prix in Mexico City",
                    TitleName= "Mexican Grand Prix\n30 October - 1 November 2020",

                    City="Mexico City",
                    Country="Mexico",

                    Date = "Race day: Sunday 1 November 2020",

                    DatePracticeDay = "Friday 30 October",
                    DateQualifyingDay = "Saturday 31 October",
                    DateRaceDay = "Sunday 1 November",

                    TimePracticeSession1Utc = new DateTime(2020, 10, 30, 16,00 , 00),
                    TimePracticeSession2Utc = new DateTime(2020, 10, 30, 20,00 , 00),
                    TimePracticeSession3Utc = new DateTime(2020, 10 ,31,16, 00, 00),
                    TimeQualifyingUtc = new DateTime(2020, 10, 31, 19 , 00 , 00),
                    TimeRaceUtc = new DateTime(2020, 11, 1, 19 , 10 ,00),

                    Flag="Flag_Mexico.png",

                    CircuitImage="Circuit_F1_Mexico.png",
                    ToolbarNumberImg="Number_20.png"

                },
                new CircuitDataModel()
                {
                    Name="Brazilian Grand Prix in Sao Paulo",
                    TitleName= "Brazilian Grand Prix\n13-15 November 2020",

                    City="Sao Paulo",
                    Country="Brazil",

                    Date = "Race day: Sunday 15 November 2020",

                    DatePracticeDay = "Friday 13 November",
                    DateQualifyingDay = "Saturday 14 November",
                    DateRaceDay = "Sunday 15 November",

                    TimePracticeSession1Utc = new DateTime(2020, 11, 13, 13, 00 , 00),
                    TimePracticeSession2Utc = new DateTime(2020, 11, 13, 17, 00 , 00),
                    TimePracticeSession3Utc = new DateTime(2020, 11, 14, 14 , 0 , 0),
                    TimeQualifyingUtc = new DateTime(2020, 11, 14, 18 , 00 , 00),
                    TimeRaceUtc = new DateTime(2020, 11, 15, 17 , 10 ,00),

                    Flag="Flag_Brazil.png",

                    CircuitImage="Circuit_F1_Brazil.png",
                    ToolbarNumberImg="Number_21.png"

                },
                new CircuitDataModel()
                {
                    Name="Abu Dhabi Grand Prix in Yas Island",
                    TitleName= "Abu Dhabi Grand Prix\n27-29 November 2020",

                    City="Yas Island",
                    Country="Abu Dhabi",

                    Date = "Race day: Sunday 29 November 2020",

                    DatePracticeDay = "Friday 27 November",
                    DateQualifyingDay = "Saturday 28 November",
                    DateRaceDay = "Sunday 29 November",

                    TimePracticeSession1Utc = new DateTime(2020, 11, 27, 09, 00 , 00),
                    TimePracticeSession2Utc = new DateTime(2020, 11, 27, 13,00 , 00),
                    TimePracticeSession3Utc = new DateTime(2020, 11 ,28, 10, 00, 00),
                    TimeQualifyingUtc = new DateTime(2020, 11, 28, 13, 00 , 00),
                    TimeRaceUtc = new DateTime(2020, 11, 29, 13 , 10 ,00),

                    Flag="Flag_AbuDhabi.png",

                    CircuitImage="Circuit_F1_AbuDhabi.png",
                    ToolbarNumberImg="Number_22.png"
                }
            };
        }

        #endregion

        #region -- Get driver items --

        /// <summary>
        /// Rebuilds DriversListModel with 20 drivers, then derives each Details string from fields
        /// already set. Points is an int and matches the standings order. The career figures
        /// (titles, races, victories, pole positions, podiums, total points) and the date of birth
        /// are ready-made strings that are never parsed here, so any arithmetic or numeric sorting
        /// on them needs a conversion first. ToolbarNumberImg follows Position, for example
        /// Position 7 uses Number_7.png.
        /// </summary>
        public void GetDriversListItems()
        {
            // Collection initializer: each entry is passed to Add in the order written, so the
            // list order is the standings order and is never recomputed from Points. Each driver's
            // Team is spelled exactly like the bare team name that GetTeamListItems starts from,
            // so the two lists can be matched on it before the team names get their suffix. Driver
            // names are not always spelled the same in both lists (one has a suffix here, and one
            // uses accented letters in the team list), so exact-text matching on names would miss
            // some pairs.
            DriversListModel = new ObservableCollection<DriverDataModel>
            {
                new DriverDataModel()
                {
                    // Position 1 with 413 points. Together with the second entry's 326 this makes
                    // 739, the NoOfPoints typed for their shared team in the team list. Nothing
                    // links the two lists, though, and for some teams the driver points do not add
                    // up to the team figure. Changing a driver's Points therefore leaves every
                    // team total unchanged.
                    Name = "Lewis Hamilton",
                    Team = "Mercedes",
                    Country = "England",
                    Position = 1,
                    Points = 413,
                    Helmet = "Helmet_F1_Lewis_Hamilton.png",
                    ToolbarNumberImg = "Number_1.png",

                    DateOfBirthString = "7 January 1985",
                    NoOfTitlesString = "6",
                    NoOfRacesString = "250",
                    NoOfVictoriesString = "84",
                    NoOfPolePositionsString = "88",
                    NoOfPodiumsString = "151",
                    TotalNoOfPointsString = "3431"
                },

                new DriverDataModel()
                {
                    Name = "Valtteri Bottas",
                    Team = "Mercedes",
                    Country = "Finland",
                    Position = 2,
                    Points = 326,
                    Helmet = "Helmet_F1_Valtteri_Bottas.png",
                    ToolbarNumberImg = "Number_2.png",

                    DateOfBirthString = "28 August 1989",
                    NoOfTitlesString = "0",
                    NoOfRacesString = "140",
                    NoOfVictoriesString = "7",
                    NoOfPolePositionsString = "11",
                    NoOfPodiumsString = "45",
                    TotalNoOfPointsString = "1289"
                },

                new DriverDataModel()
                {
                    Name = "Max Verstappen",
                    Team = "Red Bull",
                    Country = "Netherlands",
                    Position = 3,
                    Points = 278,
                    Helmet = "Helmet_F1_Max_Verstappen.png",
                    ToolbarNumberImg = "Number_3.png",

                    DateOfBirthString = "30 September 1997",
                    NoOfTitlesString = "0",
                    NoOfRacesString = "102",
                    NoOfVictoriesString = "8",
                    NoOfPolePositionsString = "2",
                    NoOfPodiumsString = "31",
                    TotalNoOfPointsString = "948"
                },

                new DriverDataModel()
                {
                    Name = "Charles Leclerc",
                    Team = "Ferrari",
                    Country = "Monaco",
                    Position = 4,
                    Points = 264,
                    Helmet = "Helmet_F1_Charles_Leclerc.png",
                    ToolbarNumberImg = "Number_4.png",

                    DateOfBirthString = "16 October 1997",
                    NoOfTitlesString = "0",
                    NoOfRacesString = "42",
                    NoOfVictoriesString = "2",
                    NoOfPolePositionsString = "7",
                    NoOfPodiumsString = "10",
                    TotalNoOfPointsString = "303"
                },

                new DriverDataModel()
                {
                    Name = "Sebastian Vettel",
                    Team = "Ferrari",
                    Country = "Germany",
                    Position = 5,
                    Points = 240,
                    Helmet = "Helmet_F1_Sebastian_Vettel.png",
                    ToolbarNumberImg = "Number_5.png",

                    DateOfBirthString = "3 July 1987",
                    NoOfTitlesString = "4",
                    NoOfRacesString = "241",
                    NoOfVictoriesString = "53",
                    NoOfPolePositionsString = "57",
                    NoOfPodiumsString = "120",
                    TotalNoOfPointsString = "2985"
                },

                new DriverDataModel()
                {
                    Name = "Carlos Sainz Jr.",
                    Team = "McLaren",
                    Country = "Spain",
                    Position = 6,
                    Points = 96,
                    Helmet = "Helmet_F1_Carlos_Sainz.png",
                    ToolbarNumberImg = "Number_6.png",

                    DateOfBirthString = "1 September 1994",
                    NoOfTitlesString = "0",
                    NoOfRacesString = "102",
                    NoOfVictoriesString = "0",
                    NoOfPolePositionsString = "0",
                    NoOfPodiumsString = "1",
                    TotalNoOfPointsString = "267"

                },

                new DriverDataModel()
                {
                    Name = "Pierre Gasly",
                    Team = "Toro Rosso",
                    Country = "France",
                    Position = 7,
                    Points = 95,
                    Helmet = "Helmet_F1_Pierre_Gasly.png",
                    ToolbarNumberImg = "Number_7.png",

                    DateOfBirthString = "7 February 1996",
                    NoOfTitlesString = "0",
                    NoOfRacesString = "47",
                    NoOfVictoriesString = "0",
                    NoOfPolePositionsString = "0",
                    NoOfPodiumsString = "1",
                    TotalNoOfPointsString = "124"

                },
                new DriverDataModel()
                {
                    Name = "Alexander Albon",
                    Team = "Red Bull",
                    Country = "Thailand",
                    Position = 8,
                    Points = 92,
                    Helmet = "Helmet_F1_Alexander_Albon.png",
                    ToolbarNumberImg = "Number_8.png",

                    DateOfBirthString = "23 March 1996",
                    NoOfTitlesString = "0",
                    NoOfRacesString = "21",
                    NoOfVictoriesString = "0",
                    NoOfPolePositionsString = "0",
                    NoOfPodiumsString = "0",
                    TotalNoOfPointsString = "92"
                },
                new DriverDataModel()
                {
                    Name = "Daniel Ricciardo",
                    Team = "Renault",
                    Country = "Australia",
                    Position = 9,
                    Points = 54,
                    Helmet = "Helmet_F1_Daniel_Ricciardo.png",
                    ToolbarNumberImg = "Number_9.png",

                    DateOfBirthString = "1 July 1989",
                    NoOfTitlesString = "0",
                    NoOfRacesString = "171",
                    NoOfVictoriesString = "7",
                    NoOfPolePositionsString = "3",
                    NoOfPodiumsString = "29",
                    TotalNoOfPointsString = "1040"
                },
                new DriverDataModel()
                {
                    Name = "Sergio Perez",
                    Team = "Racing Point",
                    Country = "Mexico",
                    Position = 10,
                    Points = 52,
                    Helmet = "Helmet_F1_Sergio_Perez.png",
                    ToolbarNumberImg = "Number_10.png",

                    DateOfBirthString = "16 January 1990",
                    NoOfTitlesString = "0",
                    NoOfRacesString = "176",
                    NoOfVictoriesString = "0",
                    NoOfPolePositionsString = "0",
                    NoOfPodiumsString = "8",
                    TotalNoOfPointsString = "580"
                },
                new DriverDataModel()
                {
                    Name = "Lando Norris",
                    Team = "McLaren",
                    Country = "England",
                    Position = 11,
                    Points = 49,
                    Helmet = "Helmet_F1_Lando_Norris.png",
                    ToolbarNumberImg = "Number_11.png",

                    DateOfBirthString = "13 October 1999",
                    NoOfTitlesString = "0",
                    NoOfRacesString = "21",
                    NoOfVictoriesString = "0",
                    NoOfPolePositionsString = "0",
                    NoOfPodiumsString = "0",
                    TotalNoOfPointsString = "49"
                },
                new DriverDataModel()
                {
                    Name = "Kimi Raikkonen",
                    Team = "Alfa Romeo",
                    Country = "Finland",
                    Position = 12,
                    Points = 43,
                    Helmet = "Helmet_F1_Kimi_Raikkonen.png",
                    ToolbarNumberImg = "Number_12.png",

                    DateOfBirthString = "17 October 1979",
                    NoOfTitlesString = "1",
                    NoOfRacesString = "315",
                    NoOfVictoriesString = "21",
                    NoOfPolePositionsString = "18",
                    NoOfPodiumsString = "103",
                    TotalNoOfPointsString = "1854"
                },
                new DriverDataModel()
                {
                    Name = "Daniil Kvyat",
                    Team = "Toro Rosso",
                    Country = "Rusland",
                    Position = 13,
                    Points = 37,
                    Helmet = "Helmet_F1_Daniil_Kvyat.png",
                    ToolbarNumberImg = "Number_13.png",

                    DateOfBirthString = "26 April 1994",
                    NoOfTitlesString = "0",
                    NoOfRacesString = "95",
                    NoOfVictoriesString = "0",
                    NoOfPolePositionsString = "0",
                    NoOfPodiumsString = "3",
                    TotalNoOfPointsString = "170"
                },
                new DriverDataModel()
                {
                    Name = "Nico Hulkenberg",
                    Team = "Renault",
                    Country = "Germany",
                    Position = 14,
                    Points = 37,
                    Helmet = "Helmet_F1_Nico_Hulkenberg.png",
                    ToolbarNumberImg = "Number_14.png",

                    DateOfBirthString = "19 August 1987",
                    NoOfTitlesString = "0",
                    NoOfRacesString = "179",
                    NoOfVictoriesString = "0",
                    NoOfPolePositionsString = "1",
                    NoOfPodiumsString = "0",
                    TotalNoOfPointsString = "511"
                },
                new DriverDataModel()
                {
                    Name = "Lance Stroll",
                    Team = "Racing Point",
                    Country = "Canada",
                    Position = 15,
                    Points = 21,
                    Helmet = "Helmet_F1_Lance_Stroll.png",
                    ToolbarNumberImg = "Number_15.png",

                    DateOfBirthString = "29 October 1998",
                    NoOfTitlesString = "0",
                    NoOfRacesString = "62",
                    NoOfVictoriesString = "0",
                    NoOfPolePositionsString = "0",
                    NoOfPodiumsString = "1",
                    TotalNoOfPointsString = "67"
                },
                new DriverDataModel()
                {
                    Name = "Kevin Magnussen",
                    Team = "Haas",
                    Country = "Denmark",
                    Position = 16,
                    Points = 20,
                    Helmet = "Helmet_F1_Kevin_Magnussen.png",
                    ToolbarNumberImg = "Number_16.png",

                    DateOfBirthString = "5 October 1992",
                    NoOfTitlesString = "0",
                    NoOfRacesString = "103",
                    NoOfVictoriesString = "0",
                    NoOfPolePositionsString = "0",
                    NoOfPodiumsString = "1",
                    TotalNoOfPointsString = "157"
                },
                new DriverDataModel()
                {
                    Name = "Antonio Giovinazzi",
                    Team = "Alfa Romeo",
                    Country = "Italy",
                    Position = 17,
                    Points = 14,
                    Helmet = "Helmet_F1_Antonio_Giovinazzi.png",
                    ToolbarNumberImg = "Number_17.png",

                    DateOfBirthString = "14 December 1993",
                    NoOfTitlesString = "0",
                    NoOfRacesString = "23",
                    NoOfVictoriesString = "0",
                    NoOfPolePositionsString = "0",
                    NoOfPodiumsString = "0",
                    TotalNoOfPointsString = "14"
                },
                new DriverDataModel()
                {
                    Name = "Romain Grosjean",
                    Team = "Haas",
                    Country = "France",
                    Position = 18,
                    Points = 8,
                    Helmet = "Helmet_F1_Romain_Grosjean.png",
                    ToolbarNumberImg = "Number_18.png",

                    DateOfBirthString = "17 April 1986",
                    NoOfTitlesString = "0",
                    NoOfRacesString = "166",
                    NoOfVictoriesString = "0",
                    NoOfPolePositionsString = "0",
                    NoOfPodiumsString = "10",
                    TotalNoOfPointsString = "389"
                },
                new DriverDataModel()
                {
                    Name = "Robert Kubica",
                    Team = "Williams",
                    Country = "Poland",
                    Position = 19,
                    Points = 1,
                    Helmet = "Helmet_F1_Robert_Kubica.png",
                    ToolbarNumberImg = "Number_19.png",

                    DateOfBirthString = "7 December 1984",
                    NoOfTitlesString = "0",
                    NoOfRacesString = "97",
                    NoOfVictoriesString = "1",
                    NoOfPolePositionsString = "1",
                    NoOfPodiumsString = "12",
                    TotalNoOfPointsString = "274"
                },
                new DriverDataModel()
                {
                    Name = "George Russell",
                    Team = "Williams",
                    Country = "England",
                    Position = 20,
                    Points = 0,
                    Helmet = "Helmet_F1_George_Russell.png",
                    ToolbarNumberImg = "Number_20.png",

                    DateOfBirthString = "15 February 1998",
                    NoOfTitlesString = "0",
                    NoOfRacesString = "21",
                    NoOfVictoriesString = "0",
                    NoOfPolePositionsString = "0",
                    NoOfPodiumsString = "0",
                    TotalNoOfPointsString = "0"
                }
            };

            // Concatenate Driver properties
            foreach (DriverDataModel Driver in DriversListModel)
            {
                // Runs after the initializer, so every field it reads is already set; an object
                // initializer cannot read the properties of the object it is building.
                // Points.ToString() turns the int into its decimal text, so the first entry gives
                // 'Points: 413, Team: ', then its team, then ', Country: England'. Details is
                // overwritten, not appended to, so the text does not grow if this runs again.
                Driver.Details = "Points: " + Driver.Points.ToString() + ", Team: " + Driver.Team + ", Country: " + Driver.Country;
            }
        }

        #endregion

        #region -- Get team items --

        /// <summary>
        /// Rebuilds TeamsListModel with 10 teams, then rewrites two fields on each. NoOfPoints,
        /// NoOfChampionships and NoOfPodiums are strings, so sorting on them compares text, not
        /// numbers: '85' sorts after '739' because '8' comes after '7'. Position is an int, and the
        /// list is written in Position order from 1 to 10, with ToolbarNumberImg following it as in
        /// the other two lists.
        /// </summary>
        public void GetTeamListItems()
        {
            // Each team names its two drivers as plain strings in Driver1 and Driver2, with no
            // reference to the DriverDataModel objects. Editing one list does not update the
            // other.
            TeamsListModel = new ObservableCollection<TeamDataModel>
            {
                new TeamDataModel()
                {
                    // Name starts as the bare team name, identical to the Team text used in the
                    // driver list. It only keeps that value until the loop after the initializer
                    // appends the points.
                    Name = "Mercedes",
                    Driver1 = "Lewis Hamilton",
                    Driver2 = "Valtteri Bottas",
                    Country = "Germany",
                    Base = "Brackley, United Kingdom",
                    TeamChief = "Toto Wolff",
                    Chassis = "W10",
                    Position = 1,
                    NoOfPoints = "739",
                    NoOfChampionships = "6",
                    NoOfPodiums = "194",
                    CarImage = "Car_F1_Mercedes.png",
                    ToolbarNumberImg = "Number_1.png"

                },
                new TeamDataModel()
                {
                    Name = "Ferrari",
                    Driver1 = "Sebastian Vettel",
                    Driver2 = "Charles Leclerc",
                    Country = "Italy",
                    Base = "Maranello, Italy",
                    TeamChief = "Mattia Binotto",
                    Chassis = "SF90",
                    Position = 2,
                    NoOfPoints = "504",
                    NoOfChampionships = "16",
                    NoOfPodiums = "782",
                    CarImage = "Car_F1_Ferrari.png",
                    ToolbarNumberImg = "Number_2.png"
                },
                new TeamDataModel()
                {
                    Name = "Red Bull",
                    Driver1 = "Max Verstappen",
                    Driver2 = "Alexander Albon",
                    Country = "Austria",
                    Base = "Milton Keynes, United Kingdom",
                    TeamChief = "Christian Horner",
                    Chassis = "RB15",
                    Position = 3,
                    NoOfPoints = "417",
                    NoOfChampionships = "4",
                    NoOfPodiums = "170",
                    CarImage = "Car_F1_RedBull.png",
                    ToolbarNumberImg = "Number_3.png"

                },
                new TeamDataModel()
                {
                    Name = "McLaren",
                    Driver1 = "Carlos Sainz",
                    Driver2 = "Lando Norris",
                    Country = "Great Britain",
                    Base = "Woking, United Kingdom",
                    TeamChief = "Andreas Seidl",
                    Chassis = "MCL34",
                    Position = 4,
                    NoOfPoints = "145",
                    NoOfChampionships = "0",
                    NoOfPodiums = "486",
                    CarImage = "Car_F1_McLaren.png",
                    ToolbarNumberImg = "Number_4.png"
                },
                new TeamDataModel()
                {
                    Name = "Renault",
                    Driver1 = "Nico Hulkenberg",
                    Driver2 = "Daniel Ricciardo",
                    Country = "France",
                    Base = "Enstone, United Kingdom",
                    TeamChief = "Cyril Abiteboul",
                    Chassis = "R.S.19",
                    Position = 5,
                    NoOfPoints = "91",
                    NoOfChampionships = "2",
                    NoOfPodiums = "59",
                    CarImage = "Car_F1_Renault.png",
                    ToolbarNumberImg = "Number_5.png"

                },
                new TeamDataModel()
                {
                    Name = "Toro Rosso",
                    Driver1 = "Daniil Kvyat",
                    Driver2 = "Pierre Gasly",
                    Country = "Italy",
                    Base = "Faenza, Italy",
                    TeamChief = "Franz Tost",
                    Chassis = "STR14",
                    Position = 6,
                    NoOfPoints = "85",
                    NoOfChampionships = "0",
                    NoOfPodiums = "3",
                    CarImage = "Car_F1_Toro_Rosso.png",
                    ToolbarNumberImg = "Number_6.png"

                },
                new TeamDataModel()
                {
                    Name = "Racing Point",
                    Driver1 = "Sergio Perez",
                    Driver2 = "Lance Stroll",
                    Country = "Great Britain",
                    Base = "Silverstone, United Kingdom",
                    TeamChief = "Otmar Szafnauer",
                    Chassis = "RP19",
                    Position = 7,
                    NoOfPoints = "73",
                    NoOfChampionships = "0",
                    NoOfPodiums = "0",
                    CarImage = "Car_F1_Racing_Point.png",
                    ToolbarNumberImg = "Number_7.png"

                },
                new TeamDataModel()
                {
                    Name = "Alfa Romeo",
                    Driver1 = "Kimi Räikkönen",
                    Driver2 = "Antonio Giovinazzi",
                    Country = "Switzerland",
                    Base = "Hinwil, Switzerland",
                    TeamChief = "Frédéric Vasseur",
                    Chassis = "C38",
                    Position = 8,
                    NoOfPoints = "57",
                    NoOfChampionships = "0",
                    NoOfPodiums = "27",
                    CarImage = "Car_F1_Alfa_Romeo.png",
                    ToolbarNumberImg = "Number_8.png"

                },
                new TeamDataModel()
                {
                    Name = "Haas",
                    Driver1 = "Romain Grosjean",
                    Driver2 = "Kevin Magnussen",
                    Country = "United States",
                    Base = "Kannapolis, United States",
                    TeamChief = "Guenther Steiner",
                    Chassis = "VF-19",
                    Position = 9,
                    NoOfPoints = "28",
                    NoOfChampionships = "0",
                    NoOfPodiums = "0",
                    CarImage = "Car_F1_Haas.png",
                    ToolbarNumberImg = "Number_9.png"

                },
                new TeamDataModel()
                {
                    Name = "Williams",
                    Driver1 = "Robert Kubica",
                    Driver2 = "George Russell",
                    Country = "United States",
                    Base = "Grove, United Kingdom",
                    TeamChief = "Frank Williams",
                    Chassis = "FW42",
                    Position = 10,
                    NoOfPoints = "1",
                    NoOfChampionships = "9",
                    NoOfPodiums = "311",
                    CarImage = "Car_F1_Williams.png",
                    ToolbarNumberImg = "Number_10.png"

                }
            };

            // Concatenate Team properties
            foreach (TeamDataModel Team in TeamsListModel)
            {
                // Appends the points to the name in place, so after this line Name is no longer
                // the bare team name. For the first team, NoOfPoints '739' makes its Name the team
                // name followed by ' (Points: 739)'. NoOfPoints is already a string, so no
                // conversion happens and its stored text appears verbatim. Looping over the same
                // objects a second time would add a second suffix. Calling GetTeamListItems again
                // does not, because it creates new objects first.
                Team.Name = Team.Name + " (Points: " + Team.NoOfPoints + ")";
                // Details joins Driver1 and Driver2 in that order with a comma and space, giving
                // 'Drivers: ', the first name, ', ' and then the second. It reads only the two
                // driver fields and not Name, so the rename on the line before does not affect it,
                // and the two lines can run in either order.
                Team.Details = "Drivers: " + Team.Driver1 + ", " + Team.Driver2;
            }
        }



        #endregion
    }
}
