/*
 * Holds a named discount amount on an order, tagged as a product or payment discount.
 */
namespace DalleRio.Harmony.Domain.Models.Orders;

public class Discount
{
	public string Name { get; set; }
	public decimal Price { get; set; }
    public DiscountTypes DiscountType { get; set; }
}
