/*
 * Groups a store's Health with its Thresholds, which are the two minimal wait times also stored on
 * Store and StoreMetadata.
 */
namespace DalleRio.Harmony.Domain.Models
{
    public class StoreDetails
    {
        public Health Health { get; set; }
        public Thresholds Thresholds { get; set; }
    }

    public class Thresholds
    {
        public int MinimalTakeoutWaitTime { get; set; }
        public int MinimalDeliveryWaitTime { get; set; }
    }
}
