/*
 * Scores an integer candidate list against a target as 1 / (1 + root-mean-square difference):
 * identical lists score 1, and the score falls toward 0 as they diverge.
 */
using System.Collections.Generic;
using System;

namespace GaCa
{
    class GraphFitness
    {
        List<int> target;
        int count;

        public GraphFitness(List<int> target)
        {
            this.target = target;
            this.count = target.Count;
        }

        public double Calculate(List<int> candidate)
        {
            double distance = 0;
            for (int i = 0; i < this.count; i++)
            {
                double d = this.target[i] - candidate[i];
                distance += d * d;
            }

            return 1 / (1 + Math.Sqrt(distance / this.count));
        }
    }
}
