namespace DalleRio.Harmony.Domain.Models.Orders;

/// <summary>
/// A choice made on an order line, such as an option or extra.
/// </summary>
public class Choice
{
}
