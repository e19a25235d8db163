/*
 * Maps an origin store code to a target store code, with an active flag and an integer Id. Both
 * codes must be non-blank and at most 50 characters, and nothing requires them to differ.
 */
using FluentValidation;

namespace DalleRio.Harmony.Domain.Models
{
    public class OrderDuplicate
    {
        public int Id { get; set; }
        public string OriginStoreCode { get; set; }
        public string TargetStoreCode { get; set; }
        public bool IsActive { get; set; }

        public class Validator : AbstractValidator<OrderDuplicate>
        {
            public Validator()
            {
                RuleFor(i => i.OriginStoreCode).NotNull().NotEmpty().MaximumLength(50);
                RuleFor(i => i.TargetStoreCode).NotNull().NotEmpty().MaximumLength(50);
            }
        }
    }
}
