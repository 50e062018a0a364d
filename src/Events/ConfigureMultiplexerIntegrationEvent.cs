/*
 * Message that turns a multiplexer on or off, through IsEnabled, for one tenant.
 */
namespace Brirelia.Calculator.Application.IntegrationEvents.Events
{
    public class ConfigureMultiplexerIntegrationEvent
    {
        public bool IsEnabled { get; set; }
        public string TenantId { get; set; }
    }
}
