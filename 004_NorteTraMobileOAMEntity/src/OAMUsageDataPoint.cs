/*
 * Usage over one period from StartDate to EndDate: amount, cost, prior-year amount, an average
 * high temperature, a description, and whether the period is monthly or daily.
 */
using System;
using System.Runtime.Serialization;

namespace NorteTra.MobileOAM.Entity
{
    /// <summary>
    ///   Encapsulates account usage information.
    /// </summary>
    public sealed class OAMUsageDataPoint
    {
        public OAMUsageDataPoint()
        {
        }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public Decimal Amount { get; set; }
        public Decimal Cost { get; set;  }
        public Decimal PriorYearAmount { get; set; }
        public Decimal AverageTemperatureHigh { get; set; }
        public String Description { get; set; }
        public OAMUsageDataIntervalType Interval { get; set; }
    }

    /// <summary>
    /// Monthly is first, so it is the value 0 and what an unset Interval reads as.
    /// </summary>
    public enum OAMUsageDataIntervalType
    {
        [EnumMember]
        Monthly,

        [EnumMember]
        Daily
    }
}
