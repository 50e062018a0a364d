/*
 * Holds the figures for one supply period: dates, hours, four volume stages, base and final
 * prices, optional spread, floor and ceiling, PLD values, mark-to-market figures and exposure. The
 * empty constructor serves serializers and object initializers, and the full constructor assigns
 * most properties in one call.
 */
using System;

namespace Brirelia.Calculator.Application.IntegrationEvents.Models
{
    /// <summary>
    /// Classe que representa um determinado periodo de suprimento.
    /// </summary>
    public class OperationSupplyPeriod
    {
        #region Fields

        public string Id { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// Stored apart from the Hours inside each Energy, and nothing here keeps the two in step.
        /// </summary>
        public int HoursInPeriod { get; set; }
        /// <summary>
        /// The four volume stages are separate objects that may be null. None of them is derived
        /// from another here.
        /// </summary>
        public Energy ContractedVolume { get; set; }
        public Energy SeasonalizedVolume { get; set; }
        public Energy AdjustedVolume { get; set; }
        public Energy FinalVolume { get; set; }
        public decimal BasePrice { get; set; }
        public decimal BasePriceWithoutReadjustment { get; set; }
        /// <summary>
        /// The nullable decimals from here on use null to mean no value, which is different from
        /// zero.
        /// </summary>
        public decimal? ScenarioPld { get; set; }
        public decimal? ScenarioSpread { get; set; }
        public decimal? Spread { get; set; }
        public decimal? Floor { get; set; }
        public decimal? Ceiling { get; set; }
        public decimal FInalPrice { get; set; }
        public decimal NominalValue { get; set; }
        public decimal MTM { get; set; }
        public decimal? MTMCurrent { get; set; }
        public decimal? CurrentPrice { get; set; }
        public decimal? CurrentPriceWithoutReadjustment { get; set; }
        public decimal? MTMReadjusted { get; set; }
        public decimal? MTMWithoutReadjustment { get; set; }
        public decimal? Retusd { get; set; }
        public decimal? ActualPld { get; set; }
        public decimal? AdjustedPrice { get; set; }
        public decimal Exposure { get; set; }
        public bool IsFinal { get; set; }

        #endregion Fields

        #region Constructors

        public OperationSupplyPeriod()
        { }

        /// <summary>
        /// Parameter order differs from property order: spread, floor and ceiling come before
        /// finalPrice, mtm and exposure come before retusd, and scenarioPld comes after actualPld.
        /// Many parameters share the type decimal or decimal?, so a wrong position compiles
        /// silently, and named arguments avoid that. MTMCurrent, CurrentPrice,
        /// CurrentPriceWithoutReadjustment, MTMReadjusted and MTMWithoutReadjustment are not
        /// assigned and stay null.
        /// </summary>
        public OperationSupplyPeriod(string id, DateTime startDate, DateTime endDate, int hoursInPeriod, Energy contractedVolume, Energy seasonalizedVolume, Energy adjustedVolume, Energy finalVolume, decimal basePrice, decimal basePriceWithoutReadjustment, decimal? spread, decimal? floor, decimal? ceiling, decimal finalPrice, decimal nominalValue, decimal mtm, decimal exposure, decimal? retusd, decimal? actualPld, decimal? scenarioPld, decimal? scenarioSpread, decimal? adjustedPrice, bool isFinal)
        {
            Id = id;
            StartDate = startDate;
            EndDate = endDate;
            HoursInPeriod = hoursInPeriod;
            ContractedVolume = contractedVolume;
            SeasonalizedVolume = seasonalizedVolume;
            AdjustedVolume = adjustedVolume;
            FinalVolume = finalVolume;
            BasePrice = basePrice;
            BasePriceWithoutReadjustment = basePriceWithoutReadjustment;
            Spread = spread;
            Floor = floor;
            Ceiling = ceiling;
            FInalPrice = finalPrice;
            NominalValue = nominalValue;
            MTM = mtm;
            Exposure = exposure;
            Retusd = retusd;
            ActualPld = actualPld;
            ScenarioPld = scenarioPld;
            ScenarioSpread = scenarioSpread;
            AdjustedPrice = adjustedPrice;
            IsFinal = isFinal;
        }

        #endregion Constructors
    }
}
