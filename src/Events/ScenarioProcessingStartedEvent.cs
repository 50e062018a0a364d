/*
 * Marks the start of processing for a scenario, listing the operation ids involved and stamping a
 * correlation version.
 */
using System;
using System.Collections.Generic;

namespace Brirelia.Calculator.Application.IntegrationEvents.Events
{
    public class ScenarioProcessingStartedEvent 
    {
        public string ScenarioId { get; set; }

        public List<string> OperationIds { get; set; }

        public DateTime CorrelationVersion { get; set; }
    }
}
