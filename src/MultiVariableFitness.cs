/*
 * Scores five candidate variable lists against five target lists and returns the plain average of
 * the five VariableFitness scores, each computed with StrictCount.
 */
using System.Collections.Generic;

namespace GaCa
{
    class MultiVariableFitness
    {
        List<double> target1;
        List<double> target2;
        List<double> target3;
        List<double> target4;
        List<double> target5;

        public MultiVariableFitness(List<double> t1, List<double> t2, List<double> t3, List<double> t4, List<double> t5)
        {
            this.target1 = t1;
            this.target2 = t2;
            this.target3 = t3;
            this.target4 = t4;
            this.target5 = t5;
        }

        /// <summary>
        /// The scorers are rebuilt on every call, and a null target throws in the VariableFitness
        /// constructor. Example: three lists that match exactly score 1 each and two with the wrong
        /// length score 0, giving 3 / 5 = 0.6.
        /// </summary>
        public double Calculate(List<double> vars1, List<double> vars2, List<double> vars3, List<double> vars4, List<double> vars5)
        {
            var v1 = new VariableFitness(target1, VariableFitness.Comparison.StrictCount);
            var v2 = new VariableFitness(target2, VariableFitness.Comparison.StrictCount);
            var v3 = new VariableFitness(target3, VariableFitness.Comparison.StrictCount);
            var v4 = new VariableFitness(target4, VariableFitness.Comparison.StrictCount);
            var v5 = new VariableFitness(target5, VariableFitness.Comparison.StrictCount);
            double f1 = v1.Calculate(vars1);
            double f2 = v2.Calculate(vars2);
            double f3 = v3.Calculate(vars3);
            double f4 = v4.Calculate(vars4);
            double f5 = v5.Calculate(vars5);
            return (f1 + f2 + f3 + f4+ f5) / 5.0;
        }
    }


}
