/*
 * Holds a named discount amount applied to a single product line.
 */
namespace DalleRio.Harmony.Domain.Models.Orders;

public class ProductDiscount
{
    public string Name { get; set; }

    public decimal Price { get; set; }
}
