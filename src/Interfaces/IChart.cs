using Melmedex.MngdEngrData.ChartDataProvider.Impl;

namespace Melmedex.MngdEngrData.ChartDataProvider.Interfaces
{
    /// <summary>
    /// A chart produced by an <see cref="IChartable"/>.
    /// </summary>
    public interface IChart
    {
        string Title { get; }

        ChartInfo Info { get; }
    }
}
