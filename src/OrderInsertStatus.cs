/*
 * Pairs an optional Guid token with a SimpleMessage status; Token is nullable so a status can be
 * returned with no token.
 */
using System;

namespace DalleRio.Harmony.Domain.Models
{
    public class OrderInsertStatus
    {
        public Guid? Token { get; set; }
        public SimpleMessage Status { get; set; }
    }
}
