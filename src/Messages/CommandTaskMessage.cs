/*
 * Bundles a HarmonyTask together with a Command into one message object.
 */
namespace DalleRio.Harmony.Domain.Models.Messages;

public class CommandTaskMessage
{
    public HarmonyTask Task { get; set; }

    public Command Command { get; set; }
}
