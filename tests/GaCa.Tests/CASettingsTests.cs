/*
 * Checks CASettings directly: a generated state must have one digit per cell, each below
 * StatesPerCell, and Dictionary must report all six settings as text.
 */
using System.Collections.Generic;
using Xunit;

namespace GaCa
{
    public class CASettingsTests
    {
        /// <summary>
        /// The cases cover the game's own 64 two-state cells, seven states, and zero cells, where
        /// the state must be an empty string.
        /// </summary>
        [Theory]
        [InlineData(64, 2)]
        [InlineData(10, 7)]
        [InlineData(0, 2)]
        public void GenerateStateGivesSizeDigitsBelowStatesPerCell(int size, int states)
        {
            CASettings settings = new CASettings();
            settings.Size = size;
            settings.StatesPerCell = states;

            string state = settings.GenerateState();

            Assert.Equal(size, state.Length);
            // Each character minus '0' is its digit, so with 7 states every digit must lie in 0 to
            // 6.
            Assert.All(state, c => Assert.InRange(c - '0', 0, states - 1));
        }

        [Fact]
        public void DictionaryGivesSixSettingsWithEnumsByName()
        {
            CASettings settings = new CASettings();
            settings.Size = 64;
            settings.StatesPerCell = 3;
            settings.Neighborhood = 5;
            // Each enum gets a member other than its first, so a value left at its default would
            // fail below.
            settings.Boundary = Boundary.Fixed;
            settings.Interpretation = Interpretation.Count;
            settings.DevelopmentType = Development.Type.Threshold;

            Dictionary<CASettings.Setting, string> dict = settings.Dictionary();

            Assert.Equal(6, dict.Count);
            Assert.Equal("64", dict[CASettings.Setting.Size]);
            Assert.Equal("3", dict[CASettings.Setting.StatesPerCell]);
            Assert.Equal("5", dict[CASettings.Setting.Neighborhood]);
            Assert.Equal("Fixed", dict[CASettings.Setting.Boundary]);
            Assert.Equal("Count", dict[CASettings.Setting.Interpretation]);
            Assert.Equal("Threshold", dict[CASettings.Setting.DevelopmentType]);
        }
    }
}
