/*
 * Registers the bilinear curve under the kinematic hardening category, reusing the base
 * calculation with its own title.
 */
using Melmedex.MngdEngrData.ChartDataProvider.Interfaces;

namespace Melmedex.MngdEngrData.ChartDataProvider.Plasticity
{
    [ChartableData("Kinematic Hardening", "Bilinear")]
    internal sealed class BilinearKinematicHardening : BilinearHardening
    {
        protected override string ChartTitle => "Bilinear Kinematic Hardening";
    }
}
