/*
 * Holds an eat-in order's table number as text rather than a number.
 */
namespace DalleRio.Harmony.Domain.Models.Orders;

public class WaiterDetail
{
    public string TableNumber { get; set; }
}
