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

        [STAThread]
        static void Main()
        {
            Application.Run(new Game());
        }
    }
}
