/*
 * Scenario-specific counterpart of the operation risk event, using the same EventRiskSupply and
 * period types.
 */
using System;
using System.Collections.Generic;

namespace Brirelia.Calculator.Application.IntegrationEvents.OperationCalculations
{
    public class OperationScenarioRiskCalculatedEvent
    {
        public string OperationId { get; }
        public string ScenarioId { get; }
        public DateTime OperationVersion { get; }

        public List<EventRiskSupply> Supplies { get; set; } = new List<EventRiskSupply>();

        /// <summary>
        /// Takes scenarioId last, while the scenario price event takes it first. Both ids are
        /// strings, so swapped arguments still compile.
        /// </summary>
        public OperationScenarioRiskCalculatedEvent(string operationId, DateTime operationVersion, string scenarioId)
        {
            OperationId = operationId;
            OperationVersion = operationVersion;
            ScenarioId = scenarioId;
        }
    }
}
