/*
 * A task record that extends HarmonyTaskBase with completion, reception and scheduling state for
 * one store. Its validator checks only StoreCode, which must be non-blank and at most 50
 * characters.
 */
using System;
using FluentValidation;

namespace DalleRio.Harmony.Domain.Models
{
    public class HarmonyTask : HarmonyTaskBase
    {
        public bool IsCompleted { get; set; }
        public DateTime MarkedAsCompleteAt { get; set; }
        public DateTime ExecuteAfter { get; set; }
        public string StoreCode { get; set; }

        public bool IsReceived { get; set; }

        public class Validator : AbstractValidator<HarmonyTask>
        {
            public Validator()
            {
                RuleFor(i => i.StoreCode).NotNull().NotEmpty().MaximumLength(50);
            }
        }
    }
}
