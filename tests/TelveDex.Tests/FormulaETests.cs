using System.Linq;
using DeviceStandIn;
using TelveDex.Views;
using Xamarin.Forms;
using Xunit;

namespace TelveDex.Tests
{
    /// <summary>
    /// The Formula E section: its season as it stood after round 5.
    /// </summary>
    public class FormulaETests
    {
        /// <summary>
        /// A new Phone for each test, so no test starts from another's navigation.
        /// </summary>
        static Phone FormulaE()
        {
            var phone = new Phone();
            phone.Do("tab 4");
            return phone;
        }

        static string[] Rows(ListView list) => SeasonTests.Rows(list);

        static bool Shows(Phone phone, string line) => SeasonTests.Lines(phone).Contains(line);

        [Fact]
        public void FormulaEPageFillsItsThreeListsOnAppearing()
        {
            var phone = FormulaE();

            // The three pages are rounds, drivers and teams, with 14, 24 and 12 rows. Each is
            // already filled when it is first shown, with no other command than the page switch.
            Assert.Equal(14, phone.List.TemplatedItems.Count);
            Assert.Equal("Riyadh Street Circuit | 22 November 2019", Rows(phone.List)[0]);
            phone.Do("page 2");
            Assert.Equal(24, phone.List.TemplatedItems.Count);
            Assert.Equal("António Félix da Costa | Points: 67, Team: DS Techeetah, Country: Portugal", Rows(phone.List)[0]);
            phone.Do("page 3");
            Assert.Equal(12, phone.List.TemplatedItems.Count);
            Assert.Equal("DS Techeetah (Points: 98) | Drivers: António Félix da Costa, Jean-Éric Vergne", Rows(phone.List)[0]);
        }

        [Fact]
        public void FinishedRoundShowsItsResultAndOpensAFinisher()
        {
            var phone = FormulaE();

            // Row 5 is a round already run, so its page shows a Result list of three finishers and
            // no Schedule.
            phone.Do("tap 5");

            Assert.True(Shows(phone, "Result"));
            Assert.False(Shows(phone, "Schedule"));
            Assert.Equal(new[]
            {
                "António Félix da Costa | Points: 28, Team: DS Techeetah",
                "Maximilian Günther | Points: 19, Team: BMW i Andretti Motorsport",
                "Jean-Éric Vergne | Points: 15, Team: DS Techeetah",
            }, Rows(phone.List));

            // The second finisher row opens that driver's page, titled Maximilian Günther.
            phone.Do("tap 2");
            Assert.IsType<DriverPage>(phone.OnScreen);
            Assert.Contains("Title: Maximilian Günther", phone.Screen());
        }

        [Fact]
        public void RoundStillToComeShowsTheScheduleAndNoResult()
        {
            var phone = FormulaE();

            // Row 7 has not been raced, so its CircuitPage shows a Schedule and no result list,
            // leaving List null.
            phone.Do("tap 7");

            Assert.IsType<CircuitPage>(phone.OnScreen);
            Assert.True(Shows(phone, "Schedule"));
            Assert.False(Shows(phone, "Result"));
            Assert.Null(phone.List);
        }
    }
}
