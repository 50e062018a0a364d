/*
 * Carries one settlement value for a company and a reference period, stamped with a version.
 */
using System;

namespace Brirelia.Calculator.Application.IntegrationEvents.Events
{
    public class FinancialSettlementIntegrationEvent
    {
        public FinancialSettlementIntegrationEvent()
        {
            // Zero is also decimal's default, so Value reads zero until it is set.
            Value = decimal.Zero;
        }

        public string CompanyId { get; set; }

        public DateTime PeriodReference { get; set; }

        public DateTime Version { get; set; }

        public decimal Value { get; set; }
    }
}
