/*
 * Pairs a health type with the last time the subject was seen alive.
 */
using System;

namespace DalleRio.Harmony.Domain.Models
{
    public class Health
    {
        public HealthTypes HealthType { get; set; }
        public DateTime LastAliveDateTime { get; set; }
    }
}
