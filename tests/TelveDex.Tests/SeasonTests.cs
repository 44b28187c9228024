/*
 * Drives the app through a Phone object using text commands ("tab n", "page n", "tap n", "back"),
 * then checks the tabbed sections, the three lists on each series page and the detail pages opened
 * from them. Rows and Lines turn the current list and screen into plain strings, so assertions
 * compare text rather than controls. Each test builds its own Phone, and the assembly attribute
 * makes the tests run one at a time.
 */
using System;
using System.Globalization;
using System.Linq;
using DeviceStandIn;
using TelveDex.Models;
using TelveDex.Views;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelveDex.Tests
{
    /// <summary>
    /// The app as it starts on the phone stand-in, and the Formula 1, 2 and 3 sections.
    /// </summary>
    public class SeasonTests
    {
        /// <summary>
        /// Each row becomes "Text | Detail"; the cast throws InvalidCastException if any templated
        /// cell is not an ImageCell, so a changed cell type fails every list test.
        /// </summary>
        internal static string[] Rows(ListView list) =>
            list.TemplatedItems.Cast<ImageCell>().Select(cell => $"{cell.Text} | {cell.Detail}").ToArray();

        /// <summary>
        /// Splitting on Environment.NewLine lets Contains match whole screen lines, so "Points:
        /// 504" does not match a longer line that merely includes it.
        /// </summary>
        internal static string[] Lines(Phone phone) => phone.Screen().Split(Environment.NewLine);

        [Fact]
        public void StartShowsFiveSectionsEachInANavigationPage()
        {
            var phone = new Phone();

            var tabs = (TabbedPage)phone.App.MainPage;
            // Titles are compared in order, so the tab positions used by "tab 2" and "tab 3" in
            // later tests rely on this sequence.
            Assert.Equal(new[] { "Formula 1", "Formula 2", "Formula 3", "Formula E", "Videos" }, tabs.Children.Select(tab => tab.Title));
            Assert.Equal(new[] { typeof(Formula1Page), typeof(Formula2Page), typeof(Formula3Page), typeof(FormulaEPage), typeof(YouTubePage) },
                tabs.Children.Cast<NavigationPage>().Select(section => section.RootPage.GetType()));
        }

        [Fact]
        public void Formula1PageFillsItsThreeListsOnAppearing()
        {
            var phone = new Phone();

            Assert.Equal("Australian Grand Prix in Melbourne | Race day: Sunday 15 March 2020", Rows(phone.List)[0]);
            // The first Formula 1 list holds 22 races.
            Assert.Equal(22, phone.List.TemplatedItems.Count);
            // "page 2" and "page 3" switch the series page to its driver list and team list; row 0
            // is then the leader.
            phone.Do("page 2");
            Assert.Equal("Lewis Hamilton | Points: 413, Team: Mercedes, Country: England", Rows(phone.List)[0]);
            phone.Do("page 3");
            Assert.Equal("Mercedes (Points: 739) | Drivers: Lewis Hamilton, Valtteri Bottas", Rows(phone.List)[0]);
        }

        [Fact]
        public void CircuitTappedShowsTheScheduleInLocalTime()
        {
            var phone = new Phone();

            // Tap numbers count from 1, so "tap 1" opens the race shown at Rows index 0.
            phone.Do("tap 1");

            Assert.IsType<CircuitPage>(phone.OnScreen);
            string[] labels = Lines(phone);
            Assert.Contains("Schedule", labels);
            Assert.DoesNotContain("Result", labels);
            Assert.Null(phone.List);
            // The expected time is the 05:10 UTC start converted to the machine's own zone, so the
            // test passes in any zone; on a UTC machine with an English culture it expects "Race:
            // 5:10 AM".
            string local = TimeZoneInfo.ConvertTimeFromUtc(new DateTime(2020, 3, 15, 5, 10, 0), TimeZoneInfo.Local).ToString("h:mm tt").ToUpper();
            Assert.Contains("Race: " + local, labels);
            Assert.Contains("Sunday 15 March", labels);
        }

        [Fact]
        public void EveryFormula1RaceIsTimedOnItsRaceDay()
        {
            var phone = new Phone();

            var circuits = phone.List.ItemsSource.Cast<CircuitDataModel>().ToArray();

            // The invariant culture keeps day and month names in English on any machine; for
            // example, 15 March 2020 falls on a Sunday, so the race must read "Sunday 15 March".
            Assert.Equal(circuits.Select(circuit => circuit.DateRaceDay),
                circuits.Select(circuit => circuit.TimeRaceUtc.ToString("dddd d MMMM", CultureInfo.InvariantCulture)));
        }

        [Fact]
        public void DriverTappedShowsCaptionedStatistics()
        {
            var phone = new Phone();
            phone.Do("page 2");

            phone.Do("tap 1");

            var page = Assert.IsType<DriverPage>(phone.OnScreen);
            var driver = (DriverDataModel)page.BindingContext;
            Assert.Equal("Lewis Hamilton", driver.Name);
            // The model exposes statistics as ready-made captions, so the label text comes from
            // these string properties.
            Assert.Equal("Date of birth: 7 January 1985", driver.DateOfBirthString);
            Assert.Equal("Number of titles: 6", driver.NoOfTitlesString);
            Assert.Equal("Total number of points: 3431", driver.TotalNoOfPointsString);
            Assert.Contains("Country: England", Lines(phone));
        }

        [Fact]
        public void TeamTappedShowsCaptionedInformation()
        {
            var phone = new Phone();
            phone.Do("page 3");

            phone.Do("tap 2");

            var page = Assert.IsType<TeamPage>(phone.OnScreen);
            string[] labels = Lines(phone);
            Assert.Contains("Driver1: Sebastian Vettel", labels);
            Assert.Contains("Team Chief: Mattia Binotto", labels);
            Assert.Contains("Championships: 16", labels);
            Assert.Contains("Points: 504", labels);
            // The team model's Name already carries the points suffix that the list row shows.
            Assert.Equal("Ferrari (Points: 504)", ((TeamDataModel)page.BindingContext).Name);
        }

        [Fact]
        public void ComingBackToFormula1RebuildsTeamNamesWithoutASecondSuffix()
        {
            var phone = new Phone();
            phone.Do("page 3");
            phone.Do("tap 1");

            phone.Do("back");

            Assert.IsType<Formula1Page>(phone.Top);
            // After "back" the list is rebuilt; the row must still carry one "(Points: 739)", not
            // the suffix appended a second time.
            Assert.Equal("Mercedes (Points: 739) | Drivers: Lewis Hamilton, Valtteri Bottas", Rows(phone.List)[0]);
        }

        [Fact]
        public void Formula2TridentShowsItsOwnSecondDriver()
        {
            var phone = new Phone();
            phone.Do("tab 2");
            phone.Do("page 3");

            // Index 9 is the tenth row, which "tap 10" opens.
            Assert.Equal("Trident (Points: 23) | Drivers: Giuliano Alesi, Ralph Boschung", Rows(phone.List)[9]);
            phone.Do("tap 10");
            Assert.Contains("Driver2: Ralph Boschung", Lines(phone));
        }

        [Theory]
        [InlineData("tab 2", "Pre-Season Test1 in Bahrain | 1 March to 3 March 2020", "Nyck de Vries | Points: 266, Team: ART Grand Prix, Country: Netherlands", "Dams (Points: 418) | Drivers: Sérgio Sette Câmara, Nicholas Latifi")]
        [InlineData("tab 3", "Pre-Season Test1 in Bahrain | 1 March to 3 March 2020", "Robert Shwartzman | Points: 212, Team: Prema Racing, Country: Russia", "Prema Racing (Points: 527) | Drivers: Marcus Armstrong, Jehan Daruvala")]
        public void JuniorSeriesListsAreFilledAndOpenTheirDetailPages(string tab, string firstCircuit, string firstDriver, string firstTeam)
        {
            var phone = new Phone();
            phone.Do(tab);

            Assert.Equal(firstCircuit, Rows(phone.List)[0]);
            phone.Do("tap 1");
            Assert.IsType<CircuitPage>(phone.OnScreen);
            // Each detail page is closed with "back" before the next "page" command switches
            // lists.
            phone.Do("back");

            phone.Do("page 2");
            Assert.Equal(firstDriver, Rows(phone.List)[0]);
            phone.Do("tap 1");
            Assert.IsType<DriverPage>(phone.OnScreen);
            phone.Do("back");

            phone.Do("page 3");
            Assert.Equal(firstTeam, Rows(phone.List)[0]);
            phone.Do("tap 1");
            Assert.IsType<TeamPage>(phone.OnScreen);
        }
    }
}
