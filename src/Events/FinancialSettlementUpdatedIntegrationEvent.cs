/*
 * Carries, for one company and version, per-period settlement values and per-period exposures.
 * Each exposure is tagged with the scenario it belongs to.
 */
using System;
using System.Collections.Generic;

namespace Brirelia.Calculator.Application.IntegrationEvents.Events
{
    public class FinancialSettlementUpdatedIntegrationEvent
    {
        public string CompanyId { get; set; }

        public DateTime Version { get; set; }

        /// <summary>
        /// Both lists start empty, so a new instance is never null here.
        /// </summary>
        public List<FinancialSettlement> Settlements { get; set; } = new List<FinancialSettlement>();

        public List<Exposure> Exposures { get; set; } = new List<Exposure>();

        public class FinancialSettlement
        {
            public DateTime Period { get; set; }

            public decimal Value { get; set; }
        }

        public class Exposure
        {
            public DateTime Period { get; set; }

            public decimal Value { get; set; }

            public string ScenarioId { get; set; }
        }
    }
}
