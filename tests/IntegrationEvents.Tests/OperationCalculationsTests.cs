/*
 * Checks that the calculated-price and risk events keep their supplies, periods, volumes and
 * prices across JSON. WithSupply adds one supply with one period to any price event whose result
 * type derives from EventPriceResult. AssertCarried then checks the fields all those events share,
 * so it expects the prices 100, 95, 120 and 118. The risk test checks the same supply carried by
 * the plain and the scenario risk events.
 */
using System;
using Brirelia.Calculator.Application.IntegrationEvents.OperationCalculations;
using Newtonsoft.Json;
using Xunit;

namespace Brirelia.Calculator.Application.IntegrationEvents.Tests
{
    public class OperationCalculationsTests
    {
        private static readonly DateTime Version = new DateTime(2026, 12, 1, 9, 30, 0);

        /// <summary>
        /// Returns the same event it was given, so a call can feed straight into Bus.Carry or
        /// JsonConvert.
        /// </summary>
        private static TEvent WithSupply<TEvent, TResult>(TEvent calculated, TResult price) where TEvent : AbstractOperationCalculatedEvent<TResult> where TResult : EventPriceResult, new()
        {
            var supply = new EventSupply<TResult>("2");
            supply.PeriodResults.Add(new EventPeriod<TResult>
            {
                Start = new DateTime(2026, 1, 1),
                End = new DateTime(2026, 1, 31),
                NominalValue = 86400m,
                Version = 3,
                Volume = new EventVolumeResult { Contracted = new EventVolume(1488m, 2m), Adjusted = new EventVolume(744m, 1m), Seasonalized = new EventVolume(372m, 0.5m), Final = new EventVolume(2232m, 3m) },
                Price = price
            });
            // Supplies is added to without being assigned, so each event must create this list
            // itself.
            calculated.Supplies.Add(supply);
            return calculated;
        }

        private static void AssertCarried<TResult>(AbstractOperationCalculatedEvent<TResult> read, string operationId, CalculationReason reason) where TResult : EventPriceResult, new()
        {
            // OperationVersion comes from the constructor's version argument.
            Assert.Equal((operationId, Version, reason), (read.OperationId, read.OperationVersion, read.Reason));
#pragma warning disable CS0618 // the obsolete Version is still read by older subscribers
            // The obsolete Version must read back equal to OperationVersion.
            Assert.Equal(read.OperationVersion, read.Version);
#pragma warning restore CS0618
            var supply = Assert.Single(read.Supplies);
            Assert.Equal("2", supply.Sequence);
            var period = Assert.Single(supply.PeriodResults);
            // Start is not compared here; End, NominalValue and the period's Version are.
            Assert.Equal((new DateTime(2026, 1, 31), 86400m, 3), (period.End, period.NominalValue, period.Version));
            var volume = period.Volume;
            Assert.Equal(new[] { 1488m, 2m, 744m, 1m, 372m, 0.5m, 2232m, 3m }, new[] { volume.Contracted.Mwh, volume.Contracted.Mwm, volume.Adjusted.Mwh, volume.Adjusted.Mwm, volume.Seasonalized.Mwh, volume.Seasonalized.Mwm, volume.Final.Mwh, volume.Final.Mwm });
            // Only the four price fields common to fixed and variable results are checked; Floor,
            // Ceiling and Spread are checked by the caller.
            Assert.Equal(new[] { 100m, 95m, 120m, 118m }, new[] { period.Price.Base, period.Price.BaseWithoutReadjustment, period.Price.Final, period.Price.Current });
        }

        [Fact]
        public void PriceEventsCarrySuppliesPeriodsAndPrices()
        {
            var variable = new EventVariablePriceResult { Base = 100m, BaseWithoutReadjustment = 95m, Final = 120m, Current = 118m, Floor = 80m, Ceiling = 150m };
            // Serialized by hand rather than through Bus so the raw JSON can be inspected.
            var json = JsonConvert.SerializeObject(WithSupply(new OperationScenarioPriceCalculatedEvent("sc-1", "op-1", Version, CalculationReason.ChangedScenario), variable));
            // The enum is written as its number, not its name, so renumbering CalculationReason
            // would change what subscribers read.
            Assert.Contains("\"Reason\":4", json);
            var read = JsonConvert.DeserializeObject<OperationScenarioPriceCalculatedEvent>(json);
            Assert.Equal("sc-1", read.ScenarioId);
            AssertCarried(read, "op-1", CalculationReason.ChangedScenario);
            var price = read.Supplies[0].PeriodResults[0].Price;
            // Spread was never set, so it reads back as null.
            Assert.Equal(new decimal?[] { 80m, 150m, null }, new[] { price.Floor, price.Ceiling, price.Spread });

            // A fixed result has no floor or ceiling; it is reused for two events because each one
            // is serialized separately.
            var fixedPrice = new EventFixedPriceResult { Base = 100m, BaseWithoutReadjustment = 95m, Final = 120m, Current = 118m };
            AssertCarried(Bus.Carry(WithSupply(new OperationFixedPriceCalculatedEvent("op-2", Version, CalculationReason.OperationChanged), fixedPrice)), "op-2", CalculationReason.OperationChanged);
            AssertCarried(Bus.Carry(WithSupply(new OperationFutureFixedPriceCalculatedEvent("op-3", Version, CalculationReason.ClosedPld), fixedPrice)), "op-3", CalculationReason.ClosedPld);
            AssertCarried(Bus.Carry(WithSupply(new OperationVariablePriceCalculatedEvent("op-4", Version, CalculationReason.ClosedAdjustmentPeriod), variable)), "op-4", CalculationReason.ClosedAdjustmentPeriod);
            AssertCarried(Bus.Carry(WithSupply(new OperationFutureVariablePriceCalculatedEvent("op-5", Version, CalculationReason.ChangedFinancialIndex), variable)), "op-5", CalculationReason.ChangedFinancialIndex);
        }

        [Fact]
        public void RiskEventsCarrySuppliesAndPeriods()
        {
            var supply = new EventRiskSupply("1");
            // Arguments are Mtm, PriceExposure, Reference and Version, in that order, as the
            // assertion below shows; CurrentMtm is set only through the initializer.
            supply.Periods.Add(new EventRiskPeriod(10m, -2.5m, new DateTime(2026, 1, 1), 4) { CurrentMtm = 12m });
            // No CurrentMtm is set here, so it reads back as 0.
            supply.Periods.Add(new EventRiskPeriod(11m, 3m, new DateTime(2026, 2, 1), 5));
            var risk = new OperationRiskCalculatedEvent("op-1", Version);
            risk.Supplies.Add(supply);
            var scenarioRisk = new OperationScenarioRiskCalculatedEvent("op-1", Version, "sc-1");
            // The same supply instance goes into both events; each event is serialized on its own,
            // so sharing it does not couple them.
            scenarioRisk.Supplies.Add(supply);

            var read = Bus.Carry(risk);
            var readScenario = Bus.Carry(scenarioRisk);

            Assert.Equal(("op-1", Version), (read.OperationId, read.OperationVersion));
            Assert.Equal(("op-1", Version, "sc-1"), (readScenario.OperationId, readScenario.OperationVersion, readScenario.ScenarioId));
            // Both read-back supplies go through identical checks.
            foreach (var readSupply in new[] { Assert.Single(read.Supplies), Assert.Single(readScenario.Supplies) })
            {
                Assert.Equal("1", readSupply.Sequence);
                Assert.Equal(2, readSupply.Periods.Count);
                var first = readSupply.Periods[0];
                Assert.Equal((10m, 12m, -2.5m, new DateTime(2026, 1, 1), 4), (first.Mtm, first.CurrentMtm, first.PriceExposure, first.Reference, first.Version));
                Assert.Equal((0m, 5), (readSupply.Periods[1].CurrentMtm, readSupply.Periods[1].Version));
            }
        }
    }
}
