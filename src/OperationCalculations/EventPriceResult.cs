/*
 * Price figures shared by every period result. The fixed variant adds nothing, and the variable
 * variant adds an optional floor, ceiling and spread.
 */
namespace Brirelia.Calculator.Application.IntegrationEvents.OperationCalculations
{
    /// <summary>
    /// Because this class is abstract, only a concrete subclass can satisfy the new() constraint
    /// used by the generic event types.
    /// </summary>
    public abstract class EventPriceResult
    {
        public decimal Base { get; set; }
        public decimal BaseWithoutReadjustment { get; set; }
        public decimal Final { get; set; }
        public decimal Current { get; set; }
    }

    public class EventFixedPriceResult : EventPriceResult
    {
    }

    public class EventVariablePriceResult : EventPriceResult
    {
        public decimal? Floor { get; set; }
        public decimal? Ceiling { get; set; }
        public decimal? Spread { get; set; }
    }
}
