using System.Collections.Generic;

using Melmedex.MngdEngrData.ChartDataProvider.Interfaces;

namespace Melmedex.MngdEngrData.ChartDataProvider.Impl
{
    /// <summary>
    /// An XY chart holding one series for each unique data set.
    /// </summary>
    public class ChartXY : IChart
    {
        private readonly Dictionary<string, ChartSeries> series = new Dictionary<string, ChartSeries>();

        public ChartXY(string title)
        {
            Title = title;
        }

        public string Title { get; }

        public ChartInfo Info { get; set; }

        public IReadOnlyDictionary<string, ChartSeries> Series => series;

        /// <summary>
        /// Sets the series of the named data set.
        /// </summary>
        public void AddSeriesForUniqueSet(string setName, ChartSeries chartSeries)
        {
            series[setName] = chartSeries;
        }
    }
}
