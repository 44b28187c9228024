using Xamarin.Forms;

namespace TelveDex.Views
{
    /// <summary>
    /// The ad banner. Only its place and ad unit live in the shared code: showing the ad is the
    /// work of a platform renderer and the ad service, which this project does not hold.
    /// </summary>
    public class AdMobView : View
    {
        public static readonly BindableProperty AdUnitIdProperty =
            BindableProperty.Create(nameof(AdUnitId), typeof(string), typeof(AdMobView));

        public string AdUnitId
        {
            get => (string)GetValue(AdUnitIdProperty);
            set => SetValue(AdUnitIdProperty, value);
        }
    }
}
