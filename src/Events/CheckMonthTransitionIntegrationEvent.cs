/*
 * Message carrying a year and month. The parameterless constructor lets serializers and object
 * initializers fill both properties, and neither constructor checks the range of Month.
 */
namespace Brirelia.Calculator.Application.IntegrationEvents.Events
{
    public class CheckMonthTransitionIntegrationEvent
    {
        public int Year { get; set; }
        public int Month { get; set; }

        public CheckMonthTransitionIntegrationEvent(int year, int month)
        {
            Year = year;
            Month = month;
        }

        public CheckMonthTransitionIntegrationEvent()
        { }
    }
}
