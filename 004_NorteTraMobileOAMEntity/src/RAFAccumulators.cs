/*
 * Counters and totals as plain settable properties: two referral counts, two Decimal referral
 * amounts and a page visit total.
 */
using System;

namespace NorteTra.MobileOAM.Entity
{
    public sealed class RAFAccumulators
    {
        public RAFAccumulators()
        {
        }
        public int ActiveReferralCount { get; set; }
        public int NewReferralCount { get; set; }
        public Decimal MonthlyReferralAmount { get; set; }
        public Decimal YtdReferralAmount { get; set; }
        public int TotalPageVisits { get; set; }
    }
}
