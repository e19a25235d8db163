/*
 * Carries an order's expedition type and its optional delivery, customer pickup and rider pickup
 * times, where null means unset.
 */
namespace DalleRio.Harmony.Domain.Models.Orders;

public class OrderDetails
{
    public ExpeditionTypes ExpeditionType { get; set; }

    public DateTime? DeliveryDateTime { get; set; }

    public DateTime? CustomerPickupDateTime { get; set; }

    public DateTime? RiderPickupDateTime { get; set; }
}
