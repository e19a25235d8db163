namespace DalleRio.Harmony.Domain.Models.Orders;

/// <summary>
/// Customer section of an incoming order; required on every order.
/// </summary>
public class Customer
{
}
