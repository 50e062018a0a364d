/*
 * Carries a recalculated draft operation together with its scenario and a version stamp.
 */
using System;
using Brirelia.Calculator.Application.IntegrationEvents.Models;

namespace Brirelia.Calculator.Application.IntegrationEvents.Events
{
    public class DraftOperationRecalculatedEvent
    {
        public Operation Operation { get; set; }

        public Scenario Scenario { get; set; }

        public DateTime Version { get; set; }

        public DraftOperationRecalculatedEvent()
        {
        }

        /// <summary>
        /// Sets only Operation and Scenario, so Version stays default(DateTime) until the caller
        /// assigns it.
        /// </summary>
        public DraftOperationRecalculatedEvent(Operation operation, Scenario scenario)
        {
            Operation = operation;
            Scenario = scenario;
        }
    }
}
