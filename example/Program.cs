// Stands in for the message bus: publishes two integration events as JSON and reads each back
// into its class, as a subscriber would.
using System;
using Brirelia.Calculator.Application.IntegrationEvents.Events;
using Brirelia.Calculator.Application.IntegrationEvents.Models;
using Brirelia.Calculator.Application.IntegrationEvents.OperationCalculations;
using Newtonsoft.Json;

// Two monthly periods with constant energy. Energy derives MWm as MWh over hours, so January gives
// 744 / 744 = 1 and February gives 1344 / 672 = 2. The nominal values match energy times final
// price: 744 × 190 = 141360 and 1344 × 185 = 248640.
var periods = new[]
{
    new OperationSupplyPeriod("p-jan", new DateTime(2027, 1, 1), new DateTime(2027, 1, 31), 744,
        new Energy(744, 744m), new Energy(744, 744m), new Energy(744, 744m), new Energy(744, 744m),
        180m, 175m, 10m, 150m, 220m, 190m, 141360m, 0m, 0m, null, null, null, null, null, false),
    new OperationSupplyPeriod("p-feb", new DateTime(2027, 2, 1), new DateTime(2027, 2, 28), 672,
        new Energy(672, 1344m), new Energy(672, 1344m), new Energy(672, 1344m), new Energy(672, 1344m),
        180m, 175m, 10m, 150m, 220m, 185m, 248640m, 0m, 0m, null, null, null, null, null, false)
};
// One operation with a single supply whose sequence "1" is copied into the subscriber's result.
var operation = new Operation("op-1", "OP-0001", new[] { new OperationSupply("s-1", "1", periods) });

// Version is set through the initializer rather than the constructor, and the null argument
// publishes the request without a scenario.
string published = JsonConvert.SerializeObject(new OperationRecalculatedEvent(operation, null) { Version = DateTime.UtcNow }, Formatting.Indented);
Console.WriteLine("OperationRecalculatedEvent:\n" + published);
var request = JsonConvert.DeserializeObject<OperationRecalculatedEvent>(published);

// The answer names the operation and echoes the request's Version as the operation version it was
// computed from.
var calculated = new OperationVariablePriceCalculatedEvent(request.Operation.Id, request.Version, CalculationReason.OperationChanged);
foreach (var supply in request.Operation.Supplies)
{
    var result = new EventSupply<EventVariablePriceResult>(supply.Sequence);
    foreach (var period in supply.Periods)
    {
        // Volume = { ... } and Price = { ... } fill in objects the period already holds rather
        // than assigning new ones, so this relies on EventPeriod creating them. Price fields that
        // are not listed keep their defaults.
        result.PeriodResults.Add(new EventPeriod<EventVariablePriceResult>
        {
            Start = period.StartDate,
            End = period.EndDate,
            NominalValue = period.NominalValue,
            Volume = { Contracted = new EventVolume(period.ContractedVolume.MWh, period.ContractedVolume.MWm) },
            Price = { Base = period.BasePrice, Final = period.FInalPrice, Floor = period.Floor, Ceiling = period.Ceiling, Spread = period.Spread }
        });
    }
    calculated.Supplies.Add(result);
}

string answer = JsonConvert.SerializeObject(calculated, Formatting.Indented);
Console.WriteLine("OperationVariablePriceCalculatedEvent:\n" + answer);
var read = JsonConvert.DeserializeObject<OperationVariablePriceCalculatedEvent>(answer);

Console.WriteLine($"Read back for operation {read.OperationId} ({read.Reason}):");
foreach (var supply in read.Supplies)
{
    Console.WriteLine($"  supply sequence {supply.Sequence}");
    foreach (var period in supply.PeriodResults)
    {
        // Prints "2027-01: contracted 1 MWm, final price 190" and "2027-02: contracted 2 MWm,
        // final price 185" once the event has been read back.
        Console.WriteLine($"    {period.Start:yyyy-MM}: contracted {period.Volume.Contracted.Mwm} MWm, final price {period.Price.Final}");
    }
}
