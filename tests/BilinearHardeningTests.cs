/*
 * Tests the bilinear hardening providers through ChartableFactory, as a caller would. It checks
 * both charts' titles, Strain/Stress axes and points, and the rejection of null, wrongly typed,
 * empty or incomplete input, out-of-range values and unknown registrations.
 */
using System;
using System.Collections.Generic;

using Melmedex.MngdEngrData.ChartDataProvider.Impl;
using Melmedex.MngdEngrData.ChartDataProvider.Interfaces;
using Xunit;

namespace Melmedex.MngdEngrData.ChartDataProvider.Tests
{
    /// <summary>
    /// The bilinear hardening charts, reached through the lookup as a caller would.
    /// </summary>
    public class BilinearHardeningTests
    {
        /// <summary>
        /// Gives each named set the same valid values; with no names it returns an empty outer
        /// dictionary.
        /// </summary>
        private static Dictionary<string, IReadOnlyDictionary<string, double>> Input(params string[] setNames)
        {
            var data = new Dictionary<string, IReadOnlyDictionary<string, double>>();
            foreach (string setName in setNames)
            {
                data[setName] = new Dictionary<string, double> { ["Young's Modulus"] = 200000, ["Yield Strength"] = 250, ["Tangent Modulus"] = 2000 };
            }
            return data;
        }

        /// <summary>
        /// Each access looks the provider up and creates a new instance, so no test shares one.
        /// </summary>
        private static IChartable Isotropic => ChartableFactory.GetChartable("Isotropic Hardening", "Bilinear");

        [Theory]
        [InlineData("Isotropic Hardening", "Bilinear Isotropic Hardening")]
        [InlineData("Kinematic Hardening", "Bilinear Kinematic Hardening")]
        public void Create_GivesOneBilinearCurvePerDataSet(string category, string title)
        {
            var chart = (ChartXY)ChartableFactory.GetChartable(category, "Bilinear").Create(Input("Steel", "Alloy"));

            Assert.Equal(title, chart.Title);
            Assert.Equal("Strain", chart.Info.Axis.XLabel);
            Assert.Equal("Stress", chart.Info.Axis.YLabel);
            // Series keys must come back in the order the sets were given.
            Assert.Equal(new[] { "Steel", "Alloy" }, chart.Series.Keys);
            foreach (ChartSeries series in chart.Series.Values)
            {
                // The expected points fit a yield strain of 250 / 200000 = 0.00125, then 0.005
                // more strain at slope 2000: 250 + 2000 × 0.005 = 260.
                Assert.Equal(new[] { (0.0, 0.0), (0.00125, 250.0), (0.00625, 260.0) }, series.Points);
            }
        }

        [Fact]
        public void Create_RejectsMissingOrWrongData()
        {
            Assert.Throws<ArgumentNullException>(() => Isotropic.Create(null));
            // A flat dictionary of doubles is not the nested shape, so a cast failure is expected,
            // not a null check.
            Assert.Throws<InvalidCastException>(() => Isotropic.Create(new Dictionary<string, double>()));
            Assert.Throws<ArgumentNullException>(() => Isotropic.Create(Input()));
            var emptySet = Input("Steel");
            emptySet["Steel"] = new Dictionary<string, double>();
            Assert.Throws<ArgumentNullException>(() => Isotropic.Create(emptySet));
            var missingKey = Input("Steel");
            missingKey["Steel"] = new Dictionary<string, double> { ["Young's Modulus"] = 200000, ["Yield Strength"] = 250 };
            Assert.Contains("Tangent Modulus", Assert.Throws<ArgumentNullException>(() => Isotropic.Create(missingKey)).Message);
        }

        [Theory]
        [InlineData("Young's Modulus", 0)]
        [InlineData("Yield Strength", 0)]
        [InlineData("Tangent Modulus", 0)]
        [InlineData("Tangent Modulus", 200000)]
        public void Create_RejectsOutOfRangeValues(string key, double value)
        {
            var data = Input("Steel");
            // Copies the valid set and overrides one key, so only that value is out of range.
            data["Steel"] = new Dictionary<string, double>(data["Steel"]) { [key] = value };
            Assert.Throws<ArgumentOutOfRangeException>(() => Isotropic.Create(data));
        }

        [Fact]
        public void GetChartable_RejectsUnknownRegistration()
        {
            // Category and model must both match one registration; an unknown value in either is
            // rejected.
            Assert.Throws<ArgumentException>(() => ChartableFactory.GetChartable("Creep", "Bilinear"));
            Assert.Throws<ArgumentException>(() => ChartableFactory.GetChartable("Isotropic Hardening", "Multilinear"));
        }
    }
}
