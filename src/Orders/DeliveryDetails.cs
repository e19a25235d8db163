namespace DalleRio.Harmony.Domain.Models.Orders;

/// <summary>
/// Delivery section of an incoming order; required for Delivery and ExternalDelivery orders.
/// </summary>
public class DeliveryDetails
{
}
