/*
 * Carries one team of a standings list as settable properties. The Formula E view model sets only
 * the name, drivers, position, points text and images, then builds Details and a suffixed Name
 * from them.
 */
namespace TelveDex.Models
{
    /// <summary>
    /// One team of a standings list. Plain properties: they raise no change notice.
    /// </summary>
    public class TeamDataModel
    {
        public string Name { get; set; }
        public string Driver1 { get; set; }
        public string Driver2 { get; set; }
        public string Driver3 { get; set; }
        public string Driver4 { get; set; }
        public string Country { get; set; }
        public int Position { get; set; }
        public string Details { get; set; }
        public string CarImage { get; set; }
        public string ToolbarNumberImg { get; set; }

        public string Base { get; set; }
        public string TeamChief { get; set; }
        public string Chassis { get; set; }
        /// <summary>
        /// These counts are strings, so "98" is text, and text compares character by character, not
        /// by numeric value.
        /// </summary>
        public string NoOfChampionships { get; set; }
        public string NoOfPodiums { get; set; }
        public string NoOfPoints { get; set; }
    }
}
