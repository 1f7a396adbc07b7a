/*
 * Builds an XY chart of bilinear stress-strain curves, one series per named data set, titled by
 * the subclass. Create checks that the input has the expected nested dictionary shape. It then
 * turns each set into a three-point series through PopulateChartSeriesForDataSet and adds it under
 * the set's key. Axis info is attached only after all series are added. Any invalid set aborts the
 * whole chart.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Melmedex.MngdEngrData.ChartDataProvider.Impl;
using Melmedex.MngdEngrData.ChartDataProvider.Interfaces;

namespace Melmedex.MngdEngrData.ChartDataProvider.Plasticity
{
    internal class BilinearHardening : IChartable
    {
        #region "Public functions"

        /// <inheritdoc />
        public IChart Create(object data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(Message.CanNotBeNullOrEmpty("input data for Bilinear Hardening"));
            }

            // Only this exact nested dictionary type is accepted; any other object raises
            // InvalidCastException instead of being converted.
            if (!(data is IDictionary<string, IReadOnlyDictionary<string, double>> inputData))
            {
                throw new InvalidCastException(Message.CanNotCastToType("IDictionary<string, IReadOnlyDictionary<string, double>>") + ": input data for Bilinear Hardening");
            }

            if (inputData == null || inputData.Count == 0)
                throw new ArgumentNullException("No data is provided to produce chart data for input data for Bilinear Hardening");

            //final chart result
            ChartXY result = new ChartXY(ChartTitle);

            //each draw curve for each unique set
            foreach (KeyValuePair<string, IReadOnlyDictionary<string, double>> dataSet in inputData)
            {
                //create series first, then can check if points exist.
                ChartSeries series = null;
                // A failing set rethrows its original exception, so the caller never receives a
                // chart with only some of the sets.
                try
                {
                    series = PopulateChartSeriesForDataSet(dataSet.Value);
                }
                catch (Exception)
                {
                    result = null;
                    throw;
                }
                result.AddSeriesForUniqueSet(dataSet.Key, series);
            }

            //add axis at the end so that all points are registered
            result.Info = new ChartInfo(new Axis(xAxisLabel, yAxisLabel));

            return result;
        }

        #endregion

        #region "Private functions"

        /// <summary>
        /// Used as both the chart and the series title; in this base class it is null unless a
        /// subclass overrides it.
        /// </summary>
        protected virtual string ChartTitle { get; }
        private const string xAxisLabel = "Strain";
        private const string yAxisLabel = "Stress";

        private ChartSeries PopulateChartSeriesForDataSet(IReadOnlyDictionary<string, double> input)
        {
            if (input == null || input.Count == 0)
            {
                throw new ArgumentNullException(Message.NoInputDefinedForDataSet(ChartTitle));
            }

            //make sure all required inputs exist
            string missingvariable;
            // Keys must match these strings exactly, including the apostrophe.
            List<string> requireInputs = new List<string> { "Young's Modulus", "Yield Strength", "Tangent Modulus" };
            if (!Utils.HasNeededInputs(input.Keys.ToList(), requireInputs, out missingvariable))
            {
                throw new ArgumentNullException(Message.MissingVariables(missingvariable));
            }

            double YoungsModulusValue = input["Young's Modulus"];
            if (YoungsModulusValue <= 0)
                throw new ArgumentOutOfRangeException(Message.MustHavePositiveValue("Young's Modulus"));

            double YieldStrengthValue = input["Yield Strength"];
            if (YieldStrengthValue <= 0)
                throw new ArgumentOutOfRangeException(Message.MustHavePositiveValue("Yield Strength"));

            double TangentModulusValue = input["Tangent Modulus"];
            if (TangentModulusValue <= 0)
                throw new ArgumentOutOfRangeException(Message.MustHavePositiveValue("Tangent Modulus"));
            // A strictly smaller tangent modulus keeps the post-yield line flatter than the
            // elastic line; equal values are rejected too.
            if (TangentModulusValue >= YoungsModulusValue)
                throw new ArgumentOutOfRangeException("Tangent modulus can not be larger than Youngs Modulus");

            // The curve ends at five times the yield strain. For example, E=200000, Sy=250 and
            // Et=2000 give a yield strain of 0.00125, an end strain of 0.00625 and an end stress
            // of 0.005*2000+250=260.
            double strain = (YieldStrengthValue / YoungsModulusValue) * 5;
            double stress = (strain - YieldStrengthValue / YoungsModulusValue) * TangentModulusValue + YieldStrengthValue;

            ChartSeries result = new ChartSeries(ChartTitle);
            // Three points in order: the origin, the yield point with slope E before it, and the
            // hardening end with slope Et after it.
            result.AddPoint(0, 0);
            result.AddPoint(YieldStrengthValue / YoungsModulusValue, YieldStrengthValue);
            result.AddPoint(strain, stress);

            return result;
        }

        #endregion
    }
}
