// Stand-in for Xamarin.Forms.Maps.Position (the package is not served here): a point on the map by
// latitude and longitude, and nothing more.
namespace Xamarin.Forms.Maps
{
    public struct Position
    {
        public Position(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }

        public double Longitude { get; }
    }
}
