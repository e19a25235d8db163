/*
 * A message aimed at one machine and linked to a task by TaskToken. It has a display window from
 * ShowAfter to ExpiresAt, flags for required reading and emergency, a title and an HTML body.
 */
using System;
using FluentValidation;

namespace DalleRio.Harmony.Domain.Models
{
    public class Message
    {
        public Guid Token { get; set; }
        public Guid TaskToken { get; set; }
        public string MachineName { get; set; }
        public bool IsRequiredToRead { get; set; }
        public bool IsEmergency { get; set; }
        public DateTime ShowAfter { get; set; }
        public DateTime ExpiresAt { get; set; }
        public string Title { get; set; }
        public string HTML { get; set; }

        public class Validator : AbstractValidator<Message>
        {
            public Validator()
            {
                RuleFor(i => i.MachineName).NotNull().NotEmpty().MaximumLength(20);
                RuleFor(i => i.Title).NotNull().NotEmpty().MaximumLength(50);
                // The HTML body has no length cap, unlike MachineName (20) and Title (50).
                RuleFor(i => i.HTML).NotNull().NotEmpty();
            }
        }
    }
}
