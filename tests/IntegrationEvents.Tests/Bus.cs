using Newtonsoft.Json;

namespace Brirelia.Calculator.Application.IntegrationEvents.Tests
{
    /// <summary>
    /// Carries an event as the message bus does: JSON out of the publisher, read back into the same
    /// class by the subscriber.
    /// </summary>
    internal static class Bus
    {
        public static T Carry<T>(T integrationEvent) =>
            JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(integrationEvent));
    }
}
