/*
 * Holds whether the order is currently en route and its latitude and longitude.
 */
namespace DalleRio.Harmony.Domain.Models.Orders;

public class TrackTraceInfo
{
    public bool IsCurrentlyEnRoute { get; set; }

    public decimal Latitude { get; set; }

    public decimal Longitude { get; set; }
}
