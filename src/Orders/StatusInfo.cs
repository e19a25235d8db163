/*
 * Pairs an order status value with an accompanying text message.
 */
namespace DalleRio.Harmony.Domain.Models.Orders;

public class StatusInfo
{
    public OrderStatusTypes OrderStatus { get; set; }

    public string Message { get; set; }
}
