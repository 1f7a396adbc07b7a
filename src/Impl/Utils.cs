using System.Collections.Generic;
using System.Linq;

namespace Melmedex.MngdEngrData.ChartDataProvider.Impl
{
    /// <summary>
    /// Helpers for checking input data.
    /// </summary>
    internal static class Utils
    {
        /// <summary>
        /// True when every required name is among the inputs; otherwise the missing names, joined by ", ".
        /// </summary>
        internal static bool HasNeededInputs(List<string> inputs, List<string> required, out string missing)
        {
            missing = string.Join(", ", required.Where(name => !inputs.Contains(name)));
            return missing.Length == 0;
        }
    }
}
