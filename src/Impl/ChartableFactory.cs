using System;
using System.Linq;
using System.Reflection;

using Melmedex.MngdEngrData.ChartDataProvider.Interfaces;

namespace Melmedex.MngdEngrData.ChartDataProvider.Impl
{
    /// <summary>
    /// Finds chart providers by their <see cref="ChartableDataAttribute"/> registration.
    /// </summary>
    public static class ChartableFactory
    {
        /// <summary>
        /// Creates the chart provider registered under the given category and model.
        /// </summary>
        public static IChartable GetChartable(string category, string model)
        {
            Type type = typeof(ChartableFactory).Assembly.GetTypes().FirstOrDefault(t =>
                t.GetCustomAttribute<ChartableDataAttribute>() is ChartableDataAttribute data && data.Category == category && data.Model == model);
            if (type == null)
            {
                throw new ArgumentException($"No chart is registered for category '{category}' and model '{model}'.");
            }

            return (IChartable)Activator.CreateInstance(type);
        }
    }
}
