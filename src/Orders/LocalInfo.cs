/*
 * Identifies the local platform by its name and a numeric client identifier.
 */
namespace DalleRio.Harmony.Domain.Models.Orders;

public class LocalInfo
{
	public string PlatformName { get; set; }

	public int ClientIdentifier { get; set; }
}
