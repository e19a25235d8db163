/*
 * Holds a dated statistics snapshot that wraps a DailyStatisticsData payload. Its validator only
 * requires that the payload be present and leaves Id and both dates unchecked.
 */
using System;
using FluentValidation;

namespace DalleRio.Harmony.Domain.Models
{
    public class DailyStatistic
    {
        public Guid Id { get; set; }
        public DateTime Date { get; set; }
        public DateTime CreationDateTime { get; set; }
        public DailyStatisticsData Data { get; set; }

        public class Validator : AbstractValidator<DailyStatistic>
        {
            public Validator()
            {
                RuleFor(i => i.Data).NotNull();
            }
        }
    }
}
