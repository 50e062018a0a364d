/*
 * Carries a versioned series of additional entries for one Id, with each period giving a reference
 * date, quantity, unit value and final value.
 */
using System;
using System.Collections.Generic;

namespace Brirelia.Calculator.Application.IntegrationEvents.Events
{
    public class AdditionalEntriesRecalculatedEvent
    {
        public string Id { get; set; }

        public DateTime Version { get; set; }

        /// <summary>
        /// Starts as an empty list, so a newly built event can be iterated without a null check.
        /// </summary>
        public List<Period> Periods { get; set; } = new List<Period>();

        public class Period
        {
            public DateTime Reference { get; set; }

            public decimal Quantity { get; set; }

            public decimal UnitValue { get; set; }

            public decimal FinalValue { get; set; }
        }
    }
}
