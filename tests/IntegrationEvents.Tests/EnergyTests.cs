/*
 * Pins how Energy derives mean power: 360 MWh over 720 hours gives 0.5 MWm, and zero hours throws
 * DivideByZeroException instead of yielding a value.
 */
using System;
using Brirelia.Calculator.Application.IntegrationEvents.Models;
using Xunit;

namespace Brirelia.Calculator.Application.IntegrationEvents.Tests
{
    public class EnergyTests
    {
        [Fact]
        public void MeanPowerIsEnergyOverHoursAndZeroHoursThrows()
        {
            var energy = new Energy(720, 360m);

            Assert.Equal((720, 360m, 0.5m), (energy.Hours, energy.MWh, energy.MWm));
            Assert.Throws<DivideByZeroException>(() => new Energy(0, 10m));
        }
    }
}
