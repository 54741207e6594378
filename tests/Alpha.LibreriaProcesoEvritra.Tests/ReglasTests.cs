/*
 * Checks the range of CodigoEsIngBrutos at its edges (429 true, 449 false, 450 and 472 true, 473
 * false). Also checks that SumNull gives null when all values are null and otherwise sums the
 * non-null ones, so 1.25 + 2.25 = 3.5.
 */
using Xunit;

namespace Alpha.LibreriaProcesoEvritra.Tests
{
    public class ReglasTests
    {
        [Theory]
        [InlineData("429", true)]
        [InlineData("449", false)]
        [InlineData("450", true)]
        [InlineData("472", true)]
        [InlineData("473", false)]
        public void CodigoEsIngBrutos_SoloA429YDe450A472(string codigo, bool esperado)
        {
            Assert.Equal(esperado, codigo.CodigoEsIngBrutos());
        }

        [Fact]
        public void SumNull_TodosNulosDaNuloYSinoSumaLosValores()
        {
            Assert.Null(new decimal?[] { null, null }.SumNull(v => v));
            Assert.Equal(3.5m, new decimal?[] { null, 1.25m, null, 2.25m }.SumNull(v => v));
        }
    }
}
