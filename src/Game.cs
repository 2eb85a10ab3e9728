using System;
using System.Drawing;
using System.Windows.Forms;

namespace DangerZone
{
    /// <summary>
    /// The game's main window: it repaints every 20 ms and draws the UI onto the paint's Graphics.
    /// </summary>
    public class Game : Form
    {
        public static Graphics graphics;
        UI ui = new UI();
        Timer timer = new Timer { Interval = 20 };

        public Game()
        {
            Text = "DangerZone";
            ClientSize = new Size(820, 480);
            DoubleBuffered = true;
            timer.Tick += (sender, e) => Invalidate();
            timer.Start();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            graphics = e.Graphics;
            ui.renderUserInterface(0);
        }

        // A click starts play, or continues it while paused.
        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (!Gameplay.started)
                Gameplay.start();
            else if (Gameplay.paused)
                Gameplay.resume();
        }

        // Esc pauses play, and quits while paused.
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Escape || !Gameplay.started)
                return;
            if (Gameplay.paused)
                Close();
            else
                Gameplay.pause();
        }

        [STAThread]
        static void Main()
        {
            Application.Run(new Game());
        }
    }
}
