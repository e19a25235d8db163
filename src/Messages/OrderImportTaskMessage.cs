/*
 * Bundles a HarmonyTask with a HarmonyOrder into one order import message.
 */
using DalleRio.Harmony.Domain.Models.Orders;

namespace DalleRio.Harmony.Domain.Models.Messages;

public class OrderImportTaskMessage
{
    public HarmonyTask Task { get; set; }

    public HarmonyOrder Order { get; set; }
}
