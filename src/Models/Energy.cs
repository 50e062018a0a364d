/*
 * Energy volume over a number of hours, given in MWh and in average MW.
 */
namespace Brirelia.Calculator.Application.IntegrationEvents.Models
{
    public class Energy
    {
        public int Hours { get; set; }

        public decimal MWh { get; set; }

        public decimal MWm { get; set; }

        public Energy()
        { }

        public Energy(int hours, decimal mwh)
        {
            Hours = hours;
            MWh = mwh;
            // For example, 360 MWh over 720 hours gives 0.5 MWm. Zero hours throws
            // DivideByZeroException.
            MWm = mwh / hours;
        }
    }
}
