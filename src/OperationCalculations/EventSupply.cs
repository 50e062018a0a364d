/*
 * Groups one supply's period results under its sequence. Sequence is fixed at construction, and
 * the list starts empty and is filled afterwards.
 */
using System.Collections.Generic;

namespace Brirelia.Calculator.Application.IntegrationEvents.OperationCalculations
{
    public class EventSupply<TPeriodResult> where TPeriodResult : EventPriceResult, new()
    {
        public string Sequence { get; }
        public List<EventPeriod<TPeriodResult>> PeriodResults { get; set; } = new List<EventPeriod<TPeriodResult>>();

        public EventSupply(string sequence)
        {
            Sequence = sequence;
        }
    }
}
