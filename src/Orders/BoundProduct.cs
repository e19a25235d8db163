/*
 * Holds one bound product entry: binding id, quantity, single-product price, name and category
 * name, with no totals computed here.
 */
namespace DalleRio.Harmony.Domain.Models.Orders
{
    public class BoundProduct
    {
        public string BindingID { get; set; }
        public int Quantity { get; set; }
        public decimal SingleProductPrice { get; set; }

        public string Name { get; set; }
        public string CategoryName { get; set; }
    }
}
