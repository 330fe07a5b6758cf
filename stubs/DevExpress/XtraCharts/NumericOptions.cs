// Stand-in for DevExpress.XtraCharts.NumericOptions (the format and decimals a number is written with).
namespace DevExpress.XtraCharts
{
    public class NumericOptions
    {
        public NumericOptions()
        {
            Precision = 2;
        }

        public NumericFormat Format { get; set; }
        public int Precision { get; set; }

        /// <summary>
        /// El valor escrito en este formato; el porcentaje es su parte del total de la serie.
        /// </summary>
        internal string Escribir(double valor, double total)
        {
            switch (Format)
            {
                case NumericFormat.Number:
                    return valor.ToString("N" + Precision);
                case NumericFormat.Currency:
                    return valor.ToString("C" + Precision);
                case NumericFormat.Percent:
                    return (total == 0 ? 0 : valor / total).ToString("P" + Precision);
                default:
                    return valor.ToString();
            }
        }
    }
}
