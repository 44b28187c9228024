namespace TelveDex.Models
{
    /// <summary>
    /// One driver of a standings list, or one finisher of a race. Plain properties: they raise no
    /// change notice.
    /// </summary>
    public class DriverDataModel
    {
        public string Name { get; set; }
        public string Team { get; set; }
        public string Country { get; set; }
        public int Position { get; set; }
        public int Points { get; set; }
        public string Details { get; set; }
        public string Helmet { get; set; }
        public string ToolbarNumberImg { get; set; }

        public string DateOfBirthString { get; set; }
        public string NoOfTitlesString { get; set; }
        public string NoOfRacesString { get; set; }
        public string NoOfVictoriesString { get; set; }
        public string NoOfPolePositionsString { get; set; }
        public string NoOfPodiumsString { get; set; }
        public string TotalNoOfPointsString { get; set; }
    }
}
