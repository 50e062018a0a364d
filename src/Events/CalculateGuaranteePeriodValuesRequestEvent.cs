/*
 * Request message that names, through TenantId, the tenant whose guarantee period values should be
 * calculated.
 */
namespace Brirelia.Calculator.Application.IntegrationEvents.Events
{
    public class CalculateGuaranteePeriodValuesRequestEvent
    {
        public string TenantId { get; set; }
    }
}
