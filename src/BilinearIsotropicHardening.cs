/*
 * Registers the bilinear curve under the isotropic hardening category, reusing the base
 * calculation with its own title.
 */
using Melmedex.MngdEngrData.ChartDataProvider.Interfaces;

namespace Melmedex.MngdEngrData.ChartDataProvider.Plasticity
{
    [ChartableData("Isotropic Hardening", "Bilinear")]
    internal sealed class BilinearIsotropicHardening : BilinearHardening
    {
        protected override string ChartTitle => "Bilinear Isotropic Hardening";
    }
}
