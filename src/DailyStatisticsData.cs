/*
 * Plain data shapes for one day's order statistics. OrdersStatisticsData holds the totals and
 * hourly counts, and two lists break orders down per provider and per store. References to other
 * DailyStatisticsData instances for the previous day, week, month and year let one object carry
 * its comparison periods.
 */
using System;
using System.Collections.Generic;

namespace DalleRio.Harmony.Domain.Models
{
    public class DailyStatisticsData
    {
        public Guid DailyStatisticsID { get; set; }
        public DateTime Date { get; set; }
        public DateTime CreationDate { get; set; }
        public int DataGenerationTimeInMilliseconds { get; set; }

        public DayOfWeek DayOfWeek { get; set; }
        /// <summary>
        /// Derived from DayOfWeek and not from Date, so the two are not kept in step by this class;
        /// DayOfWeek.Monday yields "Monday".
        /// </summary>
        public string Day { get { return DayOfWeek.ToString(); } }

        public List<OrdersPerProviderStatisticsData> OrdersPerProvider { get; set; }
        public List<OrdersPerStoreStatisticsData> OrdersPerStore { get; set; }

        public OrdersStatisticsData OrdersStatistics { get; set; }

        /// <summary>
        /// Each comparison snapshot is the same type and may nest its own comparison snapshots;
        /// nothing here bounds that depth or requires them to be set.
        /// </summary>
        public DailyStatisticsData YesterdaysDailyStatistics { get; set; }
        public DailyStatisticsData LastWeeksDailyStatistics { get; set; }

        public DailyStatisticsData LastMonthsDailyStatistics { get; set; }
        public DailyStatisticsData LastYearsDailyStatistics { get; set; }
    }

    public class DailyStatisticsHourlyOrderCount
    {
        public int Hour { get; set; }
        public int Count { get; set; }
    }

    public class OrdersPerProviderStatisticsData
    {
        public Guid ProviderID { get; set; }
        public string ProviderName { get; set; }
        public int Count { get; set; }
    }

    public class OrdersPerStoreStatisticsData
    {
        public string StoreCode { get; set; }
        public string StoreName { get; set; }
        public int Count { get; set; }
    }

    public class OrdersStatisticsData
    {
        public int Count { get; set; }

        public decimal MinOrderValue { get; set; }
        public decimal MaxOrderValue { get; set; }
        public decimal TotalOrderValue { get; set; }
        /// <summary>
        /// AverageOrderValue is a stored value, not computed here from TotalOrderValue and Count,
        /// so whoever fills the object must set it.
        /// </summary>
        public decimal AverageOrderValue { get; set; }

        public int DeliveryOrderCount { get; set; }
        public int PickupOrderCount { get; set; }
        public int ExternalPickupOrderCount { get; set; }

        public List<DailyStatisticsHourlyOrderCount> HourlyOrderCount { get; set; }
    }
}
