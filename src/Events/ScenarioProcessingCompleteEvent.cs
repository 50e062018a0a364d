/*
 * Message reporting that processing has finished for the scenario in ScenarioId.
 */
namespace Brirelia.Calculator.Application.IntegrationEvents.Events
{

    public class ScenarioProcessingCompleteEvent
    {
        public string ScenarioId { get; set; }
    }
}
