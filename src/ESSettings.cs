/*
 * Collects the settings of an evolutionary search in plain read-write properties with no
 * validation or defaults: unset lists and strings stay null and numbers stay zero. Several
 * properties match the fitness classes by type. TargetVariables and FitnessType match the two
 * arguments of VariableFitness, TargetGraph matches the target of GraphFitness, and T1 to T5 match
 * the five target lists of MultiVariableFitness.
 */
using System;
using System.Collections.Generic;
using Development;

namespace GaCa
{
    class ESSettings
    {
        /// <summary>
        /// Each of those fitness constructors reads Count on the list it gets, so a null list
        /// reaching one of them throws there.
        /// </summary>
        private List<double> targetVariables;
        public List<double> TargetVariables
        {
            get { return this.targetVariables; }
            set { this.targetVariables = value; }
        }

        /// <summary>
        /// GraphFitness indexes a candidate up to this list's length, so a candidate scored against
        /// it needs at least as many entries.
        /// </summary>
        private List<int> targetGraph;
        public List<int> TargetGraph
        {
            get { return this.targetGraph; }
            set { this.targetGraph = value; }
        }

        private int clonesPerCandidate;
        public int ClonesPerCandidate
        {
            get { return this.clonesPerCandidate; }
            set { this.clonesPerCandidate = value; }
        }

        private double mutationRate;
        public double MutationRate
        {
            get { return this.mutationRate; }
            set { this.mutationRate = value; }
        }

        /// <summary>
        /// StrictCount scores a candidate 0 unless its variable count equals the target's;
        /// FirstVariables also accepts longer candidates and compares only the first target-length
        /// entries.
        /// </summary>
        private VariableFitness.Comparison fitnessType;
        public VariableFitness.Comparison FitnessType
        {
            get { return this.fitnessType; }
            set { this.fitnessType = value; }
        }

        private int fitnessDecimals;
        public int FitnessDecimals
        {
            get { return this.fitnessDecimals; }
            set { this.fitnessDecimals = value; }
        }

        private string initialState;
        public string InitialState
        {
            get { return this.initialState; }
            set { this.initialState = value; }
        }

        private string finalState;
        public string FinalState
        {
            get { return this.finalState; }
            set { this.finalState = value; }
        }

        private int developmentSteps;
        public int DevelopmentSteps
        {
            get { return this.developmentSteps; }
            set { this.developmentSteps = value; }
        }

        private int maxGenerations;
        public int MaxGenerations
        {
            get { return this.maxGenerations; }
            set { this.maxGenerations = value; }
        }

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
        /// MultiVariableFitness scores each of its five lists with StrictCount, so a candidate list
        /// of another length scores 0 in that slot, which caps the average at 0.8.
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
