/*
 * Formats the texts of exceptions for invalid input; each method only interpolates its argument
 * into a fixed sentence and throws nothing itself.
 */
namespace Melmedex.MngdEngrData.ChartDataProvider.Impl
{
    /// <summary>
    /// The texts of the exceptions thrown for invalid input.
    /// </summary>
    internal static class Message
    {
        internal static string CanNotBeNullOrEmpty(string name) => $"The {name} can not be null or empty.";

        internal static string CanNotCastToType(string typeName) => $"Can not cast to type {typeName}";

        internal static string NoInputDefinedForDataSet(string chartTitle) => $"No input is defined for a data set of {chartTitle}.";

        /// <summary>
        /// Expects the names already joined, such as the comma-separated list Utils.HasNeededInputs
        /// gives out.
        /// </summary>
        internal static string MissingVariables(string names) => $"Missing required variables: {names}.";

        internal static string MustHavePositiveValue(string name) => $"{name} must have a positive value.";
    }
}
