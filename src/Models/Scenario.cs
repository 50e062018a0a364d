/*
 * Scenario identified by id and name. The empty constructor serves serializers and object
 * initializers.
 */
namespace Brirelia.Calculator.Application.IntegrationEvents.Models
{
    public class Scenario
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public Scenario()
        { }

        public Scenario(string id, string name)
        {
            Id = id;
            Name = name;
        }
    }
}
