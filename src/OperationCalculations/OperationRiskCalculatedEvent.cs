/*
 * Carries risk results for one operation version. For each supply sequence it holds periods with
 * MTM, price exposure, a reference date and a version.
 */
using System;
using System.Collections.Generic;

namespace Brirelia.Calculator.Application.IntegrationEvents.OperationCalculations
{
    public class OperationRiskCalculatedEvent
    {
        public string OperationId { get; }
        public DateTime OperationVersion { get; }

        /// <summary>
        /// A settable list that starts empty, so supplies are added after construction.
        /// </summary>
        public List<EventRiskSupply> Supplies { get; set; } = new List<EventRiskSupply>();

        public OperationRiskCalculatedEvent(string operationId, DateTime operationVersion)
        {
            OperationId = operationId;
            OperationVersion = operationVersion;
        }
    }

    public class EventRiskSupply
    {
        public string Sequence { get; }

        /// <summary>
        /// The property is get-only but the list can change: callers add periods to it instead of
        /// replacing it.
        /// </summary>
        public List<EventRiskPeriod> Periods { get; } = new List<EventRiskPeriod>();

        public EventRiskSupply(string sequence)
        {
            Sequence = sequence;
        }
    }

    public class EventRiskPeriod
    {
        public EventRiskPeriod(decimal mtm, decimal priceExposure, DateTime reference, int version)
        {
            Mtm = mtm;
            PriceExposure = priceExposure;
            Reference = reference;
            Version = version;
        }

        public decimal Mtm { get; }

        /// <summary>
        /// The only figure of a period that can change after construction. It reads zero until set.
        /// </summary>
        public decimal CurrentMtm { get; set; }

        public decimal PriceExposure { get; }

        public DateTime Reference { get; }

        public int Version { get; }
    }
}
