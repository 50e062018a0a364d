using System.Collections.Generic;

namespace Brirelia.Calculator.Application.IntegrationEvents.Models
{
    /// <summary>
    /// Classe que representa suprimento de uma operação, contendo o detalhamento dos períodos
    /// do mesmo.
    /// </summary>
    public class OperationSupply
    {
        /// <summary>
        /// Id and Sequence are separate fields; only Sequence appears in the calculated events.
        /// </summary>
        public string Id { get; set; }
        public string Sequence { get; set; }
        /// <summary>
        /// Null after the parameterless constructor.
        /// </summary>
        public List<OperationSupplyPeriod> Periods { get; set; }

        public OperationSupply()
        { }

        public OperationSupply(string id, string sequence, IEnumerable<OperationSupplyPeriod> periods)
        {
            Id = id;
            Sequence = sequence;
            // Copies the periods into a new list, so later changes to the source do not show here;
            // null throws.
            Periods = new List<OperationSupplyPeriod>(periods);
        }
    }
}
