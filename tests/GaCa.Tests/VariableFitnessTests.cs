/*
 * Checks VariableFitness scores against the target 1, 2, 3, and how each comparison treats a list
 * of another length.
 */
using System.Collections.Generic;
using Xunit;

namespace GaCa
{
    public class VariableFitnessTests
    {
        static List<double> target = new List<double> { 1, 2, 3 };

        [Fact]
        public void ScoresByRmsDistance()
        {
            VariableFitness fitness = new VariableFitness(target, VariableFitness.Comparison.StrictCount);

            Assert.Equal(1, fitness.Calculate(new List<double> { 1, 2, 3 }));
            // Each value here differs from the target by exactly 1, and the expected score is 0.5.
            Assert.Equal(0.5, fitness.Calculate(new List<double> { 2, 1, 4 }), 10);
        }

        [Fact]
        public void LengthRulesOfEachComparison()
        {
            VariableFitness strict = new VariableFitness(target, VariableFitness.Comparison.StrictCount);
            VariableFitness first = new VariableFitness(target, VariableFitness.Comparison.FirstVariables);
            List<double> longer = new List<double> { 1, 2, 3, 9 };
            List<double> shorter = new List<double> { 1, 2 };

            // StrictCount scores 0 on any length mismatch, while FirstVariables ignores the extra
            // 9 and scores 1 but still scores 0 when values are missing.
            Assert.Equal(0, strict.Calculate(longer));
            Assert.Equal(1, first.Calculate(longer));
            Assert.Equal(0, strict.Calculate(shorter));
            Assert.Equal(0, first.Calculate(shorter));
        }
    }
}
