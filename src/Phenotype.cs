/*
 * Bundles a CA genotype with lists of states, interpretations, magnitudes and variables plus two
 * lengths, and offers two computed slices of those lists and a text form of the states.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace GaCa
{
    class Phenotype
    {
        private CA genotype;
        public CA Genotype
        {
            get { return this.genotype; }
            set { this.genotype = value; }
        }

        private List<string> states;
        public List<string> States
        {
            get { return this.states; }
            set { this.states = value; }
        }

        private List<int> interpretations;
        public List<int> Interpretations
        {
            get { return this.interpretations; }
            set { this.interpretations = value; }
        }

        private List<int> magnitudes;
        public List<int> Magnitudes
        {
            get { return this.magnitudes; }
            set { this.magnitudes = value; }
        }

        private List<double> variables;
        public List<double> Variables
        {
            get { return this.variables; }
            set { this.variables = value; }
        }

        /// <summary>
        /// PrePeriodicLength and PeriodicLength together choose the slice PeriodicPath returns, so
        /// their sum must not exceed the Interpretations count.
        /// </summary>
        private int prePeriodicLength;
        public int PrePeriodicLength
        {
            get { return this.prePeriodicLength; }
            set { this.prePeriodicLength = value; }
        }

        private int periodicLength;
        public int PeriodicLength
        {
            get { return this.periodicLength; }
            set { this.periodicLength = value; }
        }

        public List<int> HalfMagnitudes
        {
            // Returns a new list of the first Count / 2 magnitudes, rounding down: 7 magnitudes
            // give the first 3, and 1 gives none.
            get { return this.Magnitudes.GetRange(0, this.Magnitudes.Count / 2); }
        }

        public List<int> PeriodicPath
        {
            // Starts at index prePeriodicLength and takes periodicLength entries: with 2 and 3
            // that is indexes 2, 3 and 4. A range past the end makes GetRange throw.
            get { return this.Interpretations.GetRange(this.prePeriodicLength, this.periodicLength); }
        }

        /// <summary>
        /// The development, one state a line.
        /// </summary>
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (string state in this.States)
            {
                sb.AppendLine(state);
            }

            return sb.ToString();
        }
    }
}
