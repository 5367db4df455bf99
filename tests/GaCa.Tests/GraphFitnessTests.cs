/*
 * Checks GraphFitness against the target 0, 2, 4: a matching start scores 1 despite the extra 7,
 * values each off by one score 0.5, and a shorter input throws.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace GaCa
{
    public class GraphFitnessTests
    {
        [Fact]
        public void ScoresAgainstTargetGraphIgnoringExtraValues()
        {
            GraphFitness fitness = new GraphFitness(new List<int> { 0, 2, 4 });

            Assert.Equal(1, fitness.Calculate(new List<int> { 0, 2, 4, 7 }));
            Assert.Equal(0.5, fitness.Calculate(new List<int> { 1, 3, 3 }), 10);
            Assert.Throws<ArgumentOutOfRangeException>(() => fitness.Calculate(new List<int> { 0, 2 }));
        }
    }
}
