/*
 * Scores a candidate list of doubles against target values as 1 / (1 + root-mean-square
 * difference) over the target's entries, returning 0 when the candidate's length is not accepted.
 */
using System;
using System.Collections.Generic;

namespace GaCa
{
    class VariableFitness
    {
        List<double> targetVariables;
        int varCount;
        Comparison type;

        public VariableFitness(List<double> targetVariables, Comparison type)
        {
            this.targetVariables = targetVariables;
            this.varCount = targetVariables.Count;
            this.type = type;
        }

        public double Calculate(List<double> candidateVariables)
        {
            // Example with target [1, 2, 3] and candidate [1, 2, 3, 9]: StrictCount returns 0,
            // while FirstVariables ignores the 9 and returns 1.
            if (this.type == Comparison.StrictCount)
                if (candidateVariables.Count != this.varCount)
                    return 0;

            if (candidateVariables.Count < this.varCount)
                return 0;

            double distance = 0;
            for (int i = 0; i < this.varCount; i++)
            {
                double d = this.targetVariables[i] - candidateVariables[i];
                distance += d * d;
            }

            return 1 / (1 + Math.Sqrt(distance / this.varCount));
        }

        public enum Comparison
        {
            StrictCount, FirstVariables // amount, upto this many comparisons
        }
    }
}
