/*
 * Variable-price result event for one operation under a given scenario. Its constructor takes
 * scenarioId before operationId.
 */
using System;

namespace Brirelia.Calculator.Application.IntegrationEvents.OperationCalculations
{
    public class OperationScenarioPriceCalculatedEvent : AbstractOperationCalculatedEvent<EventVariablePriceResult>
    {
        /// <summary>
        /// Private setter, so the scenario is fixed once the constructor runs.
        /// </summary>
        public string ScenarioId { get; private set; }

        public OperationScenarioPriceCalculatedEvent(string scenarioId, string operationId, DateTime version, CalculationReason reason)
            : base(operationId, version, reason)
        {
            ScenarioId = scenarioId;
        }
    }
}
