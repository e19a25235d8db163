/*
 * Holds the customer's cash amount, a payment code and whether the order was paid electronically.
 */
namespace DalleRio.Harmony.Domain.Models.Orders;

public class PaymentDetails
{
    public decimal CustomerCashAmount { get; set; }

    public string Code { get; set; }

    public bool ElectronicalPaid { get; set; }
}
