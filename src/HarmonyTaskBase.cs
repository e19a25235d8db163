/*
 * Shared identity fields for tasks: two Guid tokens, a creation time and the task type.
 */
using System;

namespace DalleRio.Harmony.Domain.Models
{
    public class HarmonyTaskBase
    {
        public Guid Token { get; set; }
        public Guid LookupToken { get; set; }
        public DateTime CreatedAt { get; set; }
        public TaskTypes TaskType { get; set; }
    }
}
