/*
 * Describes an account's plan as plain settable values; Rate is a Decimal with its unit kept as
 * separate text, and StartDate and EndDate stay DateTime.MinValue until set.
 */
using System;

namespace NorteTra.MobileOAM.Entity
{
    /// <summary>
    ///   The plan an account is on.
    /// </summary>
    public sealed class OAMPlanInfo
    {
        public OAMPlanInfo()
        {
        }

        public String Name { get; set; }

        public String Description { get; set; }

        public Decimal Rate { get; set; }

        public String UnitOfMeasure { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public Boolean IsRenewalEligible { get; set; }

        public Boolean IsVariablePlan { get; set; }
    }
}
