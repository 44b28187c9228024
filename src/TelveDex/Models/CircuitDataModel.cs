/*
 * Holds one calendar round as settable properties that a view model fills and a page reads;
 * nothing here computes or checks a value. The UTC session times and the local-time strings sit
 * side by side with no link between them, so setting one never updates the other. The Formula E
 * view model gives a finisher list only to rounds with RaceFinished set.
 */
using System;
using System.Collections.ObjectModel;
using Xamarin.Forms.Maps;

namespace TelveDex.Models
{
    /// <summary>
    /// One race weekend of a calendar. Plain properties: they raise no change notice.
    /// </summary>
    public class CircuitDataModel
    {
        public string Name { get; set; }
        public string TitleName { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string Date { get; set; }
        public string Flag { get; set; }
        public string CircuitImage { get; set; }
        public string ToolbarNumberImg { get; set; }

        public string DatePracticeDay { get; set; }
        public string DateQualifyingDay { get; set; }
        public string DateRaceDay { get; set; }

        /// <summary>
        /// When these are left unset, as in every Formula E round, each holds DateTime.MinValue
        /// with Kind Unspecified; only the names say UTC.
        /// </summary>
        public DateTime TimePracticeSession1Utc { get; set; }
        public DateTime TimePracticeSession2Utc { get; set; }
        public DateTime TimePracticeSession3Utc { get; set; }
        public DateTime TimeQualifyingUtc { get; set; }
        public DateTime TimeRaceUtc { get; set; }

        public string TimePracticeSession1LocalString { get; set; }
        public string TimePracticeSession2LocalString { get; set; }
        public string TimePracticeSession3LocalString { get; set; }
        public string TimeQualifyingLocalString { get; set; }
        public string TimeRaceLocalString { get; set; }

        public Position MapPosition { get; set; }

        public bool RaceFinished { get; set; }
        public ObservableCollection<DriverDataModel> DriverDataModels { get; set; }
    }
}
