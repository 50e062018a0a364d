/*
 * Operation identified by id and code that holds its supplies.
 */
using System.Collections.Generic;

namespace Brirelia.Calculator.Application.IntegrationEvents.Models
{
    public class Operation
    {
        public string Id { get; set; }

        public string Code { get; set; }

        public List<OperationSupply> Supplies { get; set; }

        public Operation()
        { }

        public Operation(string id, string code, IEnumerable<OperationSupply> supplies)
        {
            Id = id;
            Code = code;
            // Copies the sequence into a new list, so later changes to the caller's collection
            // don't show up here. A null supplies argument throws.
            Supplies = new List<OperationSupply>(supplies);
        }
    }
}
