/*
 * Message with two flags that say whether prices and settlements should be updated.
 */
namespace Brirelia.Calculator.Application.IntegrationEvents.Events
{
    public class SeederCompletedIntegrationEvent
    {
        public bool UpdatePrices { get; set; }
        public bool UpdateSettlements { get; set; }
    }
}
