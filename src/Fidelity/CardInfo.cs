using System.Collections.Generic;

namespace PromoEngine.Fidelity
{
    /// <summary>
    /// Points and status of a loyalty card, or the points a job added or took back.
    /// </summary>
    public class CardInfo
    {
        public int AvailablePointsAmount { get; set; }
        public int BlockedPointsAmount { get; set; }
        public int TotalPointsAmount { get; set; }
        public int PointsAdjustment { get; set; }
        public CardStatus CardStatus { get; set; }
        public string FidelityStatus { get; set; }
        public List<string> Warnings { get; set; }
    }
}
