/*
 * Carries recalculated guarantee values for one operation and version, with one row per supply
 * period identified by id, sequence and start and end dates.
 */
using System;
using System.Collections.Generic;

namespace Brirelia.Calculator.Application.IntegrationEvents.Events
{
    public class GuaranteeValueRecalculatedIntegrationEvent
    {
        public string OperationId { get; set; }
        public DateTime Version { get; set; }
        
        /// <summary>
        /// Has no initializer, so Periods is null until assigned.
        /// </summary>
        public List<GuaranteePeriodValue> Periods { get; set; }

        public class GuaranteePeriodValue
        {
            public string Id { get; set; }
            public string Sequence { get; set; }
            public DateTime Start { get; set; }
            public DateTime End { get; set; }
            /// <summary>
            /// Nullable, so a period can be sent without a value.
            /// </summary>
            public decimal? Value { get; set; }
        }
    }
}
