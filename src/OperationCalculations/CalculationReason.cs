/*
 * Reasons a calculation ran. The members take the values 0 to 4 in declaration order, so
 * reordering them changes the stored numbers.
 */
namespace Brirelia.Calculator.Application.IntegrationEvents.OperationCalculations
{
    public enum CalculationReason
    {
        OperationChanged,
        ClosedPld,
        ClosedAdjustmentPeriod,
        ChangedFinancialIndex,
        ChangedScenario
    }
}
