/*
 * Request message asking for scenario synchronization for the tenant in TenantId.
 */
namespace Brirelia.Calculator.Application.IntegrationEvents.Events
{
    public class SynchronizeScenariosRequestEvent
    {
        public string TenantId { get; set; }
    }
}
