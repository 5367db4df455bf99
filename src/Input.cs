/*
 * Tracks keyboard and mouse state across frames to detect fresh presses. Load copies the current
 * XNA key and left-button states into next, Pressed compares next with prev, and Save copies next
 * into prev. Each frame should call Load, then query Pressed, then Save; otherwise a press is
 * missed or reported on several frames.
 */
using Microsoft.Xna.Framework.Input;
using System;
using System.Collections.Generic;

namespace GaCa
{
    class Input
    {
        /// <summary>
        /// The constructor fills both maps with every Inputs member, so indexing them by any key
        /// never fails.
        /// </summary>
        Dictionary<Inputs, Boolean> prev;
        Dictionary<Inputs, Boolean> next;

        public Input()
        {
            this.prev = new Dictionary<Inputs, Boolean>();
            this.next = new Dictionary<Inputs, Boolean>();

            foreach (Inputs i in Enum.GetValues(typeof(Inputs)))
            {
                this.prev.Add(i, false);
                this.next.Add(i, false);
            }
        }

        /// <summary>
        /// True only on the frame a key goes from up to down (prev false, next true); holding the
        /// key keeps both true and returns false.
        /// </summary>
        public Boolean Pressed(Inputs key)
        {
            return (!this.prev[key] && this.next[key]);
        }

        public void Load()
        {
            // Each line reads a fresh snapshot, and every Inputs member has a line here, so none
            // keeps a stale value.
            this.next[Inputs.Space] = Keyboard.GetState().IsKeyDown(Keys.Space);
            this.next[Inputs.R] = Keyboard.GetState().IsKeyDown(Keys.R);
            this.next[Inputs.Caps] = Keyboard.GetState().IsKeyDown(Keys.CapsLock);
            this.next[Inputs.One] = Keyboard.GetState().IsKeyDown(Keys.D1);
            this.next[Inputs.Two] = Keyboard.GetState().IsKeyDown(Keys.D2);
            this.next[Inputs.Three] = Keyboard.GetState().IsKeyDown(Keys.D3);
            this.next[Inputs.Four] = Keyboard.GetState().IsKeyDown(Keys.D4);
            this.next[Inputs.Five] = Keyboard.GetState().IsKeyDown(Keys.D5);
            this.next[Inputs.Six] = Keyboard.GetState().IsKeyDown(Keys.D6);
            this.next[Inputs.Escape] = Keyboard.GetState().IsKeyDown(Keys.Escape);
            this.next[Inputs.MouseLeft] = Mouse.GetState().LeftButton == ButtonState.Pressed;
            this.next[Inputs.F] = Keyboard.GetState().IsKeyDown(Keys.F);
            this.next[Inputs.Right] = Keyboard.GetState().IsKeyDown(Keys.Right);
            this.next[Inputs.Left] = Keyboard.GetState().IsKeyDown(Keys.Left);
            this.next[Inputs.Up] = Keyboard.GetState().IsKeyDown(Keys.Up);
            this.next[Inputs.Down] = Keyboard.GetState().IsKeyDown(Keys.Down);
            this.next[Inputs.D] = Keyboard.GetState().IsKeyDown(Keys.D);
        }

        public void Save()
        {
            foreach (Inputs i in Enum.GetValues(typeof(Inputs)))
            {
                this.prev[i] = this.next[i];
            }
        }

        public enum Inputs
        {
            Space, MouseLeft, R,
            One, Two, Three, Four, Five, Six,
            Caps, Escape, F, Right, Left, Up, Down, D
        }
    }
}
