/*
 * Groups an order's details, current status and track-and-trace position into one status record.
 */
namespace DalleRio.Harmony.Domain.Models.Orders;

public class OrderStatus
{
    public OrderDetails OrderDetails { get; set; }

    public StatusInfo StatusInfo { get; set; }

    public TrackTraceInfo TrackTraceInfo { get; set; }
}
