/*
 * Carries a recalculated operation and its scenario, plus an operation version and a separate
 * correlation version.
 */
using System;
using Brirelia.Calculator.Application.IntegrationEvents.Models;

namespace Brirelia.Calculator.Application.IntegrationEvents.Events
{
    public class OperationRecalculatedEvent
    {
        public Operation Operation { get; set; }

        public Scenario Scenario { get; set; }

        public DateTime Version { get; set; }

        public DateTime CorrelationVersion { get; set; }

        public OperationRecalculatedEvent()
        {
        }

        /// <summary>
        /// Assigns neither version, so both stay default(DateTime) until they are set.
        /// </summary>
        public OperationRecalculatedEvent(Operation operation, Scenario scenario)
        {
            Operation = operation;
            Scenario = scenario;
        }
    }
}
