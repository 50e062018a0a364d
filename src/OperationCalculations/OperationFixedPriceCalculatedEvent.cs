/*
 * Fixed-price result event for an operation. It adds nothing to the base, which copies its version
 * into both Version and OperationVersion.
 */
using System;

namespace Brirelia.Calculator.Application.IntegrationEvents.OperationCalculations
{
    public class OperationFixedPriceCalculatedEvent : AbstractOperationCalculatedEvent<EventFixedPriceResult>
    {
        public OperationFixedPriceCalculatedEvent(string operationId, DateTime version, CalculationReason reason) : base(operationId, version, reason)
        {
        }
    }
}
