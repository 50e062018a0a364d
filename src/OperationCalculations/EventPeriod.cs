/*
 * One calculated period of a supply: a date range, nominal value, volumes at four stages, and a
 * price result whose concrete type comes from the type parameter.
 */
using System;

namespace Brirelia.Calculator.Application.IntegrationEvents.OperationCalculations
{
    public class EventPeriod<TPriceResult> where TPriceResult : EventPriceResult, new()
    {
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public decimal NominalValue { get; set; }
        /// <summary>
        /// Volume and Price are created with the period, so neither is null. The four EventVolume
        /// entries inside Volume start null.
        /// </summary>
        public EventVolumeResult Volume { get; set; } = new EventVolumeResult();
        public TPriceResult Price { get; set; } = new TPriceResult();
        public int Version { get; set; }
    }

    public class EventVolumeResult
    {
        public EventVolume Contracted { get; set; }
        public EventVolume Adjusted { get; set; }
        public EventVolume Seasonalized { get; set; }
        public EventVolume Final { get; set; }
    }

    public class EventVolume
    {
        public decimal Mwh { get; set; }
        public decimal Mwm { get; set; }

        /// <summary>
        /// Stores both figures as given. Unlike Energy, it does not derive Mwm from Mwh.
        /// </summary>
        public EventVolume(decimal mwh, decimal mwm)
        {
            Mwh = mwh;
            Mwm = mwm;
        }
    }
}
