/*
 * Sends integration events through Bus.Carry, which writes them as JSON and reads them back into
 * the same class, then asserts that their fields survived. NewOperation builds a one-supply,
 * one-period operation whose four energies give distinct mean powers, so a swapped volume shows up
 * as a wrong number. The fixed Version keeps equality checks exact. Several tests also pin what an
 * absent value reads back as: a null scenario, a default version, a null scenario id, a null
 * guarantee value.
 */
using System;
using System.Collections.Generic;
using Brirelia.Calculator.Application.IntegrationEvents.Events;
using Brirelia.Calculator.Application.IntegrationEvents.Models;
using Xunit;

namespace Brirelia.Calculator.Application.IntegrationEvents.Tests
{
    public class EventsTests
    {
        /// <summary>
        /// Inside object initializers such as { Version = Version }, the left side is the event's
        /// property and the right side is this static field.
        /// </summary>
        private static readonly DateTime Version = new DateTime(2026, 12, 1, 9, 30, 0);

        private static Operation NewOperation(string id)
        {
            // Judging by the assertions below, the arguments after the four energies are: base,
            // base without readjustment, spread, floor, ceiling, final, nominal, MTM, exposure,
            // then the nullable retusd, actual PLD, scenario PLD, scenario spread and adjusted
            // price, then IsFinal. Over 744 hours the energies give MWm values of 2, 1, 0.5 and 3.
            var period = new OperationSupplyPeriod("p-1", new DateTime(2026, 1, 1), new DateTime(2026, 1, 31), 744,
                new Energy(744, 1488m), new Energy(744, 744m), new Energy(744, 372m), new Energy(744, 2232m),
                100m, 95m, 1m, 80m, 150m, 120m, 86400m, 10m, 20m, 2m, 60m, 70m, 3m, 110m, true);
            // The code is "OP-" plus the id, so "op-1" becomes "OP-op-1", as checked at the Code
            // assertion.
            return new Operation(id, "OP-" + id, new[] { new OperationSupply("s-1", "1", new[] { period }) });
        }

        [Fact]
        public void RecalculationRequestsCarryTheOperationAndScenario()
        {
            var request = Bus.Carry(new OperationRecalculatedEvent(NewOperation("op-1"), new Scenario("sc-1", "High")) { Version = Version });

            Assert.Equal(Version, request.Version);
            Assert.Equal("High", request.Scenario.Name);
            Assert.Equal("OP-op-1", request.Operation.Code);
            var supply = Assert.Single(request.Operation.Supplies);
            Assert.Equal("1", supply.Sequence);
            var period = Assert.Single(supply.Periods);
            Assert.Equal(744, period.HoursInPeriod);
            // Contracted 1488 MWh over 744 hours gives 2; the next three assertions check 744, 372
            // and 2232 MWh the same way.
            Assert.Equal(2m, period.ContractedVolume.MWm);
            Assert.Equal(1m, period.SeasonalizedVolume.MWm);
            Assert.Equal(0.5m, period.AdjustedVolume.MWm);
            Assert.Equal(3m, period.FinalVolume.MWm);
            Assert.Equal(new[] { 100m, 95m, 120m, 86400m, 10m, 20m }, new[] { period.BasePrice, period.BasePriceWithoutReadjustment, period.FInalPrice, period.NominalValue, period.MTM, period.Exposure });
            // Typed as decimal?[] so the nullable properties compare by value, including whether
            // they are null.
            Assert.Equal(new decimal?[] { 1m, 80m, 150m, 2m, 60m, 70m, 3m, 110m }, new[] { period.Spread, period.Floor, period.Ceiling, period.Retusd, period.ActualPld, period.ScenarioPld, period.ScenarioSpread, period.AdjustedPrice });
            Assert.True(period.IsFinal);

            // No Version is set here, so the assertion below pins that an unset version reads back
            // as default(DateTime).
            var draft = Bus.Carry(new DraftOperationRecalculatedEvent(NewOperation("draft-1"), null));
            Assert.Equal("draft-1", draft.Operation.Id);
            Assert.Null(draft.Scenario);
            Assert.Equal(default(DateTime), draft.Version);

            // The batch is filled through its properties rather than a constructor.
            // Array.ConvertAll requires Operations to be an array.
            var batch = Bus.Carry(new OperationBatchRecalculationEvent { Operations = new[] { NewOperation("op-1"), NewOperation("op-2") }, Scenario = new Scenario("sc-2", "Low") });
            Assert.Equal(new[] { "op-1", "op-2" }, Array.ConvertAll(batch.Operations, operation => operation.Id));
            Assert.Equal("sc-2", batch.Scenario.Id);
        }

        [Fact]
        public void ScenarioRunLinksItsRecalculationsAndCompletes()
        {
            var started = Bus.Carry(new ScenarioProcessingStartedEvent { ScenarioId = "sc-1", OperationIds = new List<string> { "op-1", "op-2" }, CorrelationVersion = Version });
            // The request is built from the second id of the started run and carries
            // CorrelationVersion, not Version, which links it back to that run.
            var request = Bus.Carry(new OperationRecalculatedEvent(NewOperation(started.OperationIds[1]), new Scenario(started.ScenarioId, "High")) { CorrelationVersion = started.CorrelationVersion });
            var complete = Bus.Carry(new ScenarioProcessingCompleteEvent { ScenarioId = started.ScenarioId });
            var synchronize = Bus.Carry(new SynchronizeScenariosRequestEvent { TenantId = "tenant-1" });

            Assert.Equal(Version, request.CorrelationVersion);
            Assert.Contains(request.Operation.Id, started.OperationIds);
            Assert.Equal("sc-1", request.Scenario.Id);
            Assert.Equal("sc-1", complete.ScenarioId);
            Assert.Equal("tenant-1", synchronize.TenantId);
        }

        [Fact]
        public void FinancialSettlementsCarryValuesAndScenarioExposures()
        {
            // A single tuple comparison checks all four carried values at once.
            var settlement = Bus.Carry(new FinancialSettlementIntegrationEvent { CompanyId = "co-1", PeriodReference = new DateTime(2026, 11, 1), Version = Version, Value = 1234.56m });
            Assert.Equal(("co-1", new DateTime(2026, 11, 1), Version, 1234.56m), (settlement.CompanyId, settlement.PeriodReference, settlement.Version, settlement.Value));

            var updated = new FinancialSettlementUpdatedIntegrationEvent { CompanyId = "co-1", Version = Version };
            // Settlements and Exposures are added to directly, so the event has to create these
            // lists itself; Add on a null list would throw.
            updated.Settlements.Add(new FinancialSettlementUpdatedIntegrationEvent.FinancialSettlement { Period = new DateTime(2026, 11, 1), Value = 10m });
            updated.Exposures.Add(new FinancialSettlementUpdatedIntegrationEvent.Exposure { Period = new DateTime(2026, 12, 1), Value = -5m, ScenarioId = "sc-1" });
            // This exposure sets no ScenarioId, so the last assertion expects null for it after
            // the round trip.
            updated.Exposures.Add(new FinancialSettlementUpdatedIntegrationEvent.Exposure { Period = new DateTime(2027, 1, 1), Value = 7m });
            var read = Bus.Carry(updated);

            Assert.Equal("co-1", read.CompanyId);
            Assert.Equal(10m, Assert.Single(read.Settlements).Value);
            Assert.Equal(new[] { -5m, 7m }, read.Exposures.ConvertAll(exposure => exposure.Value));
            Assert.Equal(new[] { "sc-1", null }, read.Exposures.ConvertAll(exposure => exposure.ScenarioId));
        }

        [Fact]
        public void GuaranteeValuesMayHaveNoValue()
        {
            var request = Bus.Carry(new CalculateGuaranteePeriodValuesRequestEvent { TenantId = "tenant-1" });
            // The second guarantee period sets no Value; since Value is a decimal?, it reads back
            // as null.
            var recalculated = Bus.Carry(new GuaranteeValueRecalculatedIntegrationEvent
            {
                OperationId = "op-1",
                Version = Version,
                Periods = new List<GuaranteeValueRecalculatedIntegrationEvent.GuaranteePeriodValue>
                {
                    new GuaranteeValueRecalculatedIntegrationEvent.GuaranteePeriodValue { Id = "g-1", Sequence = "1", Start = new DateTime(2026, 1, 1), End = new DateTime(2026, 1, 31), Value = 42.5m },
                    new GuaranteeValueRecalculatedIntegrationEvent.GuaranteePeriodValue { Id = "g-2", Sequence = "1", Start = new DateTime(2026, 2, 1), End = new DateTime(2026, 2, 28) }
                }
            });

            Assert.Equal("tenant-1", request.TenantId);
            Assert.Equal(("op-1", Version), (recalculated.OperationId, recalculated.Version));
            Assert.Equal(new decimal?[] { 42.5m, null }, recalculated.Periods.ConvertAll(period => period.Value));
        }

        [Fact]
        public void AdditionalEntriesCarryTheirPeriods()
        {
            var recalculated = new AdditionalEntriesRecalculatedEvent { Id = "entry-1", Version = Version };
            // Each of the four period values is set explicitly and is checked one by one after the
            // round trip.
            recalculated.Periods.Add(new AdditionalEntriesRecalculatedEvent.Period { Reference = new DateTime(2026, 3, 1), Quantity = 2m, UnitValue = 3.5m, FinalValue = 7m });
            var read = Bus.Carry(recalculated);

            Assert.Equal(("entry-1", Version), (read.Id, read.Version));
            var period = Assert.Single(read.Periods);
            Assert.Equal((new DateTime(2026, 3, 1), 2m, 3.5m, 7m), (period.Reference, period.Quantity, period.UnitValue, period.FinalValue));
        }

        [Fact]
        public void TenantCommandsCarryTheTenantAndSwitch()
        {
            Assert.Equal("tenant-1", Bus.Carry(new RecalculateAllIntegrationEvent { TenantId = "tenant-1" }).TenantId);

            // Two opposite flags with different tenants, so a swap between the two events would
            // fail the assertions.
            var on = Bus.Carry(new ConfigureMultiplexerIntegrationEvent { IsEnabled = true, TenantId = "tenant-1" });
            var off = Bus.Carry(new ConfigureMultiplexerIntegrationEvent { IsEnabled = false, TenantId = "tenant-2" });
            Assert.Equal((true, "tenant-1"), (on.IsEnabled, on.TenantId));
            Assert.Equal((false, "tenant-2"), (off.IsEnabled, off.TenantId));
        }

        [Fact]
        public void MonthTransitionCarriesYearAndMonth()
        {
            // The constructor takes year first, then month.
            var check = Bus.Carry(new CheckMonthTransitionIntegrationEvent(2026, 12));

            Assert.Equal((2026, 12), (check.Year, check.Month));
        }

        [Fact]
        public void SeederCompletedCarriesBothFlags()
        {
            // The two flags differ, so swapping them in the event would fail the assertion.
            var completed = Bus.Carry(new SeederCompletedIntegrationEvent { UpdatePrices = true, UpdateSettlements = false });

            Assert.Equal((true, false), (completed.UpdatePrices, completed.UpdateSettlements));
        }
    }
}
