/*
 * Builds two data sets, each with Young's modulus, yield strength and tangent modulus. For
 * isotropic and then kinematic hardening, it looks up the Bilinear provider, creates its chart,
 * and prints the title, the axis labels and every series with its points.
 */
using System;
using System.Collections.Generic;

using Melmedex.MngdEngrData.ChartDataProvider.Impl;

namespace Melmedex.MngdEngrData.ChartDataProvider.Example
{
    /// <summary>
    /// Prints both bilinear hardening charts for two data sets.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            var data = new Dictionary<string, IReadOnlyDictionary<string, double>>
            {
                ["Steel"] = new Dictionary<string, double> { ["Young's Modulus"] = 200000, ["Yield Strength"] = 250, ["Tangent Modulus"] = 2000 },
                ["Aluminium"] = new Dictionary<string, double> { ["Young's Modulus"] = 70000, ["Yield Strength"] = 95, ["Tangent Modulus"] = 700 },
            };
            foreach (string category in new[] { "Isotropic Hardening", "Kinematic Hardening" })
            {
                // Create returns IChart, which has no Series, so the result is cast to ChartXY;
                // the cast throws if the provider returns another chart type.
                var chart = (ChartXY)ChartableFactory.GetChartable(category, "Bilinear").Create(data);
                Console.WriteLine($"{chart.Title} ({chart.Info.Axis.XLabel} / {chart.Info.Axis.YLabel})");
                foreach (KeyValuePair<string, ChartSeries> series in chart.Series)
                {
                    Console.WriteLine($"  {series.Key} ({series.Value.Name}): {string.Join(" ", series.Value.Points)}");
                }
            }
        }
    }
}
