/*
 * Message requesting a full recalculation for the tenant in TenantId.
 */
namespace Brirelia.Calculator.Application.IntegrationEvents.Events
{
    public class RecalculateAllIntegrationEvent
    {
        public string TenantId { get; set; }
    }
}
