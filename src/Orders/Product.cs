/*
 * Describes one ordered product line with its quantity, prices, category, comment, and nested
 * choices, bound products and discounts.
 */
namespace DalleRio.Harmony.Domain.Models.Orders;

public class Product
{
    public string BindingID { get; set; }

    public int Quantity { get; set; }

    public decimal SingleProductPrice { get; set; }

    /// <summary>
    /// RowPrice is stored as given, and nothing here computes it from Quantity times
    /// SingleProductPrice.
    /// </summary>
    public decimal RowPrice { get; set; }

    public string CategoryName { get; set; }

    public string Name { get; set; }

    public string ProductComment { get; set; }

    public List<Choice> Choices { get; set; }

    public List<BoundProduct> BoundProducts { get; set; }

    public List<ProductDiscount> Discounts { get; set; }
}
