namespace Melmedex.MngdEngrData.ChartDataProvider.Interfaces
{
    /// <summary>
    /// Produces chart data from the input data of one or more named data sets.
    /// </summary>
    public interface IChartable
    {
        /// <summary>
        /// Creates the chart for the given input data.
        /// </summary>
        IChart Create(object data);
    }
}
