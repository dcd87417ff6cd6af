using Autodesk.Revit.DB;

namespace TorleNix.Revit.Extentions.Calculate.Heating
{
    /// <summary>
    /// Типоразмер радиатора и его тепловая мощность.
    /// </summary>
    public class RadiatorSymbolInfo
    {
        /// <summary>
        /// Типоразмер радиатора
        /// </summary>
        public FamilySymbol symbol;
        /// <summary>
        /// Тепловая мощность радиатора
        /// </summary>
        public double Power;
        /// <summary>
        /// Длинна радиатора
        /// </summary>
        public double Length;
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="symbol">Типоразмер радиатора</param>
        /// <param name="Power">Тепловая мощность радиатора</param>
        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            // The fields are public and can be changed after construction.
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        public override string ToString()
        {
            // The text is built from the symbol's element id, not its name, so two infos for the
            // same type size give equal strings. Power and Length use the current culture's number
            // format.
            return "symbolId=" + symbol.Id.ToString() + ";Power=" + Power.ToString() + ";Length=" + Length.ToString();
        }
    }
}
