/*
 * Bundles a HarmonyTask together with a Message into one message object.
 */
namespace DalleRio.Harmony.Domain.Models.Messages;

public class MessageTaskMessage
{
    public HarmonyTask Task { get; set; }

    public Message Message { get; set; }
}
