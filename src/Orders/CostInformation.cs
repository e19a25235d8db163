namespace DalleRio.Harmony.Domain.Models.Orders;

/// <summary>
/// Cost section of an incoming order; required on every order.
/// </summary>
public class CostInformation
{
}
