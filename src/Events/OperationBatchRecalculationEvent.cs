/*
 * Groups several operations to be recalculated together under one shared scenario.
 */
using Brirelia.Calculator.Application.IntegrationEvents.Models;

namespace Brirelia.Calculator.Application.IntegrationEvents.Events
{
    public class OperationBatchRecalculationEvent
    {
        public Operation[] Operations { get; set; }
        public Scenario Scenario { get; set; }
    }
}
