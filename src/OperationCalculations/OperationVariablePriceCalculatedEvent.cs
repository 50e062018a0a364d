/*
 * Variable-price result event for an operation with no scenario field. Its periods carry floor,
 * ceiling and spread.
 */
using System;

namespace Brirelia.Calculator.Application.IntegrationEvents.OperationCalculations
{
    public class OperationVariablePriceCalculatedEvent : AbstractOperationCalculatedEvent<EventVariablePriceResult>
    {
        public OperationVariablePriceCalculatedEvent(string operationId, DateTime version, CalculationReason reason) : base(operationId, version, reason)
        {
        }
    }
}
