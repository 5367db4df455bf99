using System;
using System.Collections.Generic;
using Development;

namespace GaCa
{
    /// <summary>
    /// Settings for one evolutionary run: the target data a candidate is scored against, how
    /// candidates are cloned and mutated, and how far each automaton is developed.
    /// </summary>
    class ESSettings
    {
        /// <summary>
        /// Values compared in order against a candidate's variables; how many are compared depends
        /// on FitnessType.
        /// </summary>
        private List<double> tv;
        public List<double> TargetVariables
        {
            get { return this.tv; }
            set { this.tv = value; }
        }

        /// <summary>
        /// Target shape read by GraphFitness, which reads the candidate at every index of this
        /// list, so a candidate must be at least this long.
        /// </summary>
        private List<int> tg;
        public List<int> TargetGraph
        {
            get { return this.tg; }
            set { this.tg = value; }
        }

        private int cpc;
        public int ClonesPerCandidate
        {
            get { return this.cpc; }
            set { this.cpc = value; }
        }

        private double mr;
        public double MutationRate
        {
            get { return this.mr; }
            set { this.mr = value; }
        }

        /// <summary>
        /// StrictCount scores zero unless the candidate has exactly as many variables as the
        /// target; FirstVariables compares only the first target-count of them.
        /// </summary>
        private VariableFitness.Comparison ft;
        public VariableFitness.Comparison FitnessType
        {
            get { return this.ft; }
            set { this.ft = value; }
        }

        /// <summary>
        /// Decimal places for fitness values; nothing in this class rounds them.
        /// </summary>
        private int fd;
        public int FitnessDecimals
        {
            get { return this.fd; }
            set { this.fd = value; }
        }

        private string ist;
        public string InitialState
        {
            get { return this.ist; }
            set { this.ist = value; }
        }

        private string fst;
        public string FinalState
        {
            get { return this.fst; }
            set { this.fst = value; }
        }

        private int ds;
        public int DevelopmentSteps
        {
            get { return this.ds; }
            set { this.ds = value; }
        }

        private int mg;
        public int MaxGenerations
        {
            get { return this.mg; }
            set { this.mg = value; }
        }

        /// <summary>
        /// I1 to I5 pair by number with T1 to T5, the five target lists MultiVariableFitness
        /// averages over.
        /// </summary>
        private string i1;
        public string I1
        {
            get { return this.i1; }
            set { this.i1 = value; }
        }

        private string i2;
        public string I2
        {
            get { return this.i2; }
            set { this.i2 = value; }
        }

        private string i3;
        public string I3
        {
            get { return this.i3; }
            set { this.i3 = value; }
        }

        private string i4;
        public string I4
        {
            get { return this.i4; }
            set { this.i4 = value; }
        }

        private string i5;
        public string I5
        {
            get { return this.i5; }
            set { this.i5 = value; }
        }

        /// <summary>
        /// Each of T1 to T5 is compared with StrictCount, so a mismatched length scores zero for
        /// that target and lowers the average by a fifth.
        /// </summary>
        private List<double> t1;
        public List<double> T1
        {
            get { return this.t1; }
            set { this.t1 = value; }
        }

        private List<double> t2;
        public List<double> T2
        {
            get { return this.t2; }
            set { this.t2 = value; }
        }

        private List<double> t3;
        public List<double> T3
        {
            get { return this.t3; }
            set { this.t3 = value; }
        }

        private List<double> t4;
        public List<double> T4
        {
            get { return this.t4; }
            set { this.t4 = value; }
        }

        private List<double> t5;
        public List<double> T5
        {
            get { return this.t5; }
            set { this.t5 = value; }
        }
    }
}
