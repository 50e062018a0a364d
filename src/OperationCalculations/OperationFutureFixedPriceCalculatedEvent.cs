/*
 * Has the same shape as the fixed-price event under its own type, so consumers can tell future
 * fixed-price results apart by type.
 */
using System;

namespace Brirelia.Calculator.Application.IntegrationEvents.OperationCalculations
{
    public class OperationFutureFixedPriceCalculatedEvent : AbstractOperationCalculatedEvent<EventFixedPriceResult>
    {
        public OperationFutureFixedPriceCalculatedEvent(string operationId, DateTime version, CalculationReason reason) : base(operationId, version, reason)
        {
        }
    }
}
