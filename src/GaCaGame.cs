using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;
using System.Collections.Generic;

namespace GaCa
{
    /// <summary>
    /// The game loop: shows the current state as a row of cells; R makes a new CA and state from
    /// the same settings, Escape quits.
    /// </summary>
    class GaCaGame : Game
    {
        GraphicsDeviceManager graphics;
        SpriteBatch spriteBatch;
        Texture2D pixel;
        Input input;
        CASettings settings;
        CA ca;
        String state;

        public GaCaGame()
        {
            this.graphics = new GraphicsDeviceManager(this);
            this.input = new Input();
            this.settings = new CASettings();
            this.settings.Size = 64;
            this.settings.StatesPerCell = 2;
            this.settings.Neighborhood = 3;
        }

        /// <summary>
        /// Prints the settings, then makes and prints the first CA's state.
        /// </summary>
        protected override void Initialize()
        {
            foreach (KeyValuePair<CASettings.Setting, String> entry in this.settings.Dictionary())
            {
                Console.WriteLine(entry.Key + ": " + entry.Value);
            }

            this.Generate();
            base.Initialize();
        }

        protected override void LoadContent()
        {
            this.spriteBatch = new SpriteBatch(this.GraphicsDevice);
            this.pixel = new Texture2D(this.GraphicsDevice, 1, 1);
            this.pixel.SetData(new Color[] { Color.White });
        }

        private void Generate()
        {
            this.ca = this.settings.GenerateCA();
            this.state = this.settings.GenerateState();
            Console.WriteLine(this.state);
        }

        protected override void Update(GameTime gameTime)
        {
            this.input.Load();

            if (this.input.Pressed(Input.Inputs.Escape))
                this.Exit();

            if (this.input.Pressed(Input.Inputs.R))
                this.Generate();

            this.input.Save();
            base.Update(gameTime);
        }

        /// <summary>
        /// One square a cell, white for 0 and black for StatesPerCell minus 1.
        /// </summary>
        protected override void Draw(GameTime gameTime)
        {
            this.GraphicsDevice.Clear(Color.CornflowerBlue);
            int cell = this.GraphicsDevice.Viewport.Width / this.settings.Size;

            this.spriteBatch.Begin();
            for (int i = 0; i < this.state.Length; i++)
            {
                float shade = 1 - (float)(this.state[i] - '0') / (this.settings.StatesPerCell - 1);
                this.spriteBatch.Draw(this.pixel, new Rectangle(i * cell, 0, cell, cell), new Color(shade, shade, shade));
            }
            this.spriteBatch.End();

            base.Draw(gameTime);
        }
    }
}
