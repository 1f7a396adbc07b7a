namespace Melmedex.MngdEngrData.ChartDataProvider.Impl
{
    /// <summary>
    /// The labels of a chart's X and Y axes.
    /// </summary>
    public class Axis
    {
        public Axis(string xLabel, string yLabel)
        {
            XLabel = xLabel;
            YLabel = yLabel;
        }

        public string XLabel { get; }

        public string YLabel { get; }
    }
}
