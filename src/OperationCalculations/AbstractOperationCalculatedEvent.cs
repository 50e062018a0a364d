/*
 * Base class for operation calculation events. It is generic over the per-period price result
 * type, so the fixed and variable variants share the operation id, version, reason and supply
 * list.
 */
using System;
using System.Collections.Generic;

namespace Brirelia.Calculator.Application.IntegrationEvents.OperationCalculations
{
    public abstract class AbstractOperationCalculatedEvent<TPeriodResult> where TPeriodResult : EventPriceResult, new()
    {
        public string OperationId { get; }

        [Obsolete("A versão da Operação mudou para a propriedade OperationVersion")]
        public DateTime Version { get; }

        public DateTime OperationVersion { get; set; }
        public CalculationReason Reason { get; }

        /// <summary>
        /// Starts empty, and supplies are added after construction.
        /// </summary>
        public List<EventSupply<TPeriodResult>> Supplies { get; set; } = new List<EventSupply<TPeriodResult>>();

        protected AbstractOperationCalculatedEvent(string operationId, DateTime operationVersion, CalculationReason reason)
        {
            OperationId = operationId;
            Version = operationVersion;
            OperationVersion = operationVersion;
            Reason = reason;
        }
    }
}
