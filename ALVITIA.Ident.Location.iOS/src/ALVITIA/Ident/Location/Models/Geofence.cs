using System.Collections.Generic;

namespace ALVITIA.Ident.Location.Models
{
    /// <summary>
    /// The area a check is made for, and the reason given to the server.
    /// </summary>
    public class Geofence
    {
        public string Reason { get; set; }

        /// <summary>
        /// The corners of the area's polygon, in order.
        /// </summary>
        public List<(double Longitude, double Latitude)> Boundary { get; set; } = new List<(double Longitude, double Latitude)>();

        /// <summary>
        /// Whether the point lies inside the boundary: a ray from it crosses the polygon's edges an
        /// odd number of times.
        /// </summary>
        public bool IsWithinGeofence(double longitude, double latitude)
        {
            var inside = false;
            for (int i = 0, j = Boundary.Count - 1; i < Boundary.Count; j = i++)
            {
                var (longitudeI, latitudeI) = Boundary[i];
                var (longitudeJ, latitudeJ) = Boundary[j];
                if ((latitudeI > latitude) != (latitudeJ > latitude) &&
                    longitude < (longitudeJ - longitudeI) * (latitude - latitudeI) / (latitudeJ - latitudeI) + longitudeI)
                {
                    inside = !inside;
                }
            }
            return inside;
        }
    }
}
