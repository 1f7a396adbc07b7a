using System;

namespace Melmedex.MngdEngrData.ChartDataProvider.Interfaces
{
    /// <summary>
    /// Registers a chart provider under a category and a model name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ChartableDataAttribute : Attribute
    {
        public ChartableDataAttribute(string category, string model)
        {
            Category = category;
            Model = model;
        }

        public string Category { get; }

        public string Model { get; }
    }
}
