/*
 * Checks that five matching lists score 1, while one longer list gives 0.8, as four scores of 1
 * and one of 0 averaged.
 */
using System.Collections.Generic;
using Xunit;

namespace GaCa
{
    public class MultiVariableFitnessTests
    {
        [Fact]
        public void AveragesFiveStrictScores()
        {
            List<double> t = new List<double> { 1, 2 };
            MultiVariableFitness fitness = new MultiVariableFitness(t, t, t, t, t);

            Assert.Equal(1, fitness.Calculate(t, t, t, t, t));
            Assert.Equal(0.8, fitness.Calculate(t, t, new List<double> { 1, 2, 3 }, t, t), 10);
        }
    }
}
