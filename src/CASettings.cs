/*
 * Holds the settings for one CA run as plain read-write properties with no defaults or validation,
 * so unset numbers stay zero. Dictionary turns six of them into strings keyed by the Setting enum.
 * GenerateCA hands the whole object to the CA constructor. GenerateState builds a random starting
 * state whose length follows Size and whose values are bounded by StatesPerCell.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Development;

namespace GaCa
{
    class CASettings
    {
        /// <summary>
        /// Keys for Dictionary; Periods, Threshold and Steps have no member here, so they never
        /// appear in its output.
        /// </summary>
        public enum Setting
        {
            Size, StatesPerCell, Neighborhood, Boundary, Interpretation, DevelopmentType
        }

        private int size;
        public int Size
        {
            get { return this.size; }
            set { this.size = value; }
        }

        private Boundary boundary;
        public Boundary Boundary
        {
            get { return this.boundary; }
            set { this.boundary = value; }
        }

        private int statesPerCell;
        public int StatesPerCell
        {
            get { return this.statesPerCell; }
            set { this.statesPerCell = value; }
        }

        private int neighborhood;
        public int Neighborhood
        {
            get { return this.neighborhood; }
            set { this.neighborhood = value; }
        }

        private Interpretation interpretation;
        public Interpretation Interpretation
        {
            get { return this.interpretation; }
            set { this.interpretation = value; }
        }

        private int periods;
        public int Periods
        {
            get { return this.periods; }
            set { this.periods = value; }
        }

        private int threshold;
        public int Threshold
        {
            get { return this.threshold; }
            set { this.threshold = value; }
        }

        private Development.Type developmentType;
        public Development.Type DevelopmentType
        {
            get { return this.developmentType; }
            set { this.developmentType = value; }
        }

        private int steps;
        public int Steps
        {
            get { return this.steps; }
            set { this.steps = value; }
        }

        /// <summary>
        /// Builds a new dictionary on each call with one entry per Setting member, each value being
        /// that property's ToString text; since each key is added once, Add never meets a
        /// duplicate.
        /// </summary>
        public Dictionary<Setting, String> Dictionary()
        {
            Dictionary<Setting, String> dict = new Dictionary<Setting, String>();

            dict.Add(Setting.Size, this.Size.ToString());
            dict.Add(Setting.StatesPerCell, this.StatesPerCell.ToString());
            dict.Add(Setting.Neighborhood, this.Neighborhood.ToString());
            dict.Add(Setting.Boundary, this.Boundary.ToString());
            dict.Add(Setting.Interpretation, this.Interpretation.ToString());
            dict.Add(Setting.DevelopmentType, this.DevelopmentType.ToString());

            return dict;
        }

        /// <summary>
        /// Each call constructs a new CA and passes it this settings object.
        /// </summary>
        public CA GenerateCA()
        {
            return new CA(this);
        }

        public String GenerateState()
        {
            StringBuilder sb = new StringBuilder();

            // Appends one value per cell, drawn with StatesPerCell as the bound, so a Size of 0
            // gives an empty string.
            for (int i = 0; i < this.Size; i++)
            {
                sb.Append(Tools.Random.Next(this.statesPerCell));
            }

            return sb.ToString();
        }
    }
}
