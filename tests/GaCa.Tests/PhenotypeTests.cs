/*
 * Checks the lists Phenotype derives from its fields, and its text form.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace GaCa
{
    public class PhenotypeTests
    {
        [Fact]
        public void HalfMagnitudesAndPeriodicPath()
        {
            Phenotype phenotype = new Phenotype();
            phenotype.Magnitudes = new List<int> { 0, 1, 2, 3, 4, 5, 6 };
            phenotype.Interpretations = new List<int> { 10, 11, 12, 13, 14, 15 };
            phenotype.PrePeriodicLength = 2;
            phenotype.PeriodicLength = 3;

            Assert.Equal(new List<int> { 0, 1, 2 }, phenotype.HalfMagnitudes);
            // The path skips the 2 pre-periodic interpretations and takes the next 3, giving 12 to
            // 14.
            Assert.Equal(new List<int> { 12, 13, 14 }, phenotype.PeriodicPath);

            phenotype.PeriodicLength = 5;
            // Two plus five reaches past the six interpretations, so reading the path must throw.
            Assert.Throws<ArgumentException>(() => phenotype.PeriodicPath);
        }

        [Fact]
        public void ToStringPrintsStatesOneALine()
        {
            Phenotype phenotype = new Phenotype();
            phenotype.States = new List<string> { "0101", "1100" };

            // The trailing empty piece shows that each state, the last one included, ends with a
            // newline.
            Assert.Equal(new[] { "0101", "1100", "" }, phenotype.ToString().Split(Environment.NewLine));
        }
    }
}
