namespace Melmedex.MngdEngrData.ChartDataProvider.Impl
{
    /// <summary>
    /// Describes a chart's axes.
    /// </summary>
    public class ChartInfo
    {
        public ChartInfo(Axis axis)
        {
            Axis = axis;
        }

        public Axis Axis { get; }
    }
}
