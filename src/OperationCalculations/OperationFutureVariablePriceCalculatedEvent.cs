/*
 * Future variable-price result event. Its periods carry EventVariablePriceResult, so each period
 * has floor, ceiling and spread available.
 */
using System;

namespace Brirelia.Calculator.Application.IntegrationEvents.OperationCalculations
{
    public class OperationFutureVariablePriceCalculatedEvent : AbstractOperationCalculatedEvent<EventVariablePriceResult>
    {
        public OperationFutureVariablePriceCalculatedEvent(string operationId, DateTime version, CalculationReason reason) : base(operationId, version, reason)
        {
        }
    }
}
