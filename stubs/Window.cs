// Replacement of Small Basic's runtime library: the graphics window, drawn with Windows Forms on a thread of its own.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
  // Drawings on a bitmap, the shapes over them in the order they were added, and the buttons over all.
  internal sealed class Window : Form
  {
    internal static Window Current;
    internal readonly List<Shape> Shapes = new List<Shape>();
    internal Bitmap Drawing;
    private bool moving;

    private Window()
    {
      DoubleBuffered = true;
      Clear();
      GraphicsWindow.Listen(this);
      // The program's code never returns: closing its window ends it.
      FormClosed += delegate { Environment.Exit(0); };
      var timer = new System.Windows.Forms.Timer { Interval = 15 };
      timer.Tick += delegate
      {
        bool stillMoving = Shapes.Exists(shape => shape.Moving);
        if (stillMoving || moving)
        {
          Invalidate();
        }
        moving = stillMoving;
      };
      timer.Start();
    }

    internal static void Start()
    {
      var ready = new ManualResetEvent(false);
      var thread = new Thread(() =>
      {
        Current = new Window();
        Current.CreateHandle();
        ready.Set();
        Application.Run();
      });
      thread.IsBackground = true;
      thread.SetApartmentState(ApartmentState.STA);
      thread.Start();
      ready.WaitOne();
    }

    // Carries out a call on the window's thread, and repaints.
    internal static void Run(Action action)
    {
      Current.Invoke((MethodInvoker)delegate
      {
        action();
        Current.Invalidate();
      });
    }

    internal static void Draw(Action<Graphics> draw)
    {
      Run(() =>
      {
        using (var graphics = Graphics.FromImage(Current.Drawing))
        {
          draw(graphics);
        }
      });
    }

    internal void Clear()
    {
      Shapes.Clear();
      while (Controls.Count > 0)
      {
        Controls[0].Dispose();
      }
      Drawing = new Bitmap(ClientSize.Width, ClientSize.Height);
      using (var graphics = Graphics.FromImage(Drawing))
      {
        graphics.Clear(Color.White);
      }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      e.Graphics.DrawImage(Drawing, 0, 0, Drawing.Width, Drawing.Height);
      foreach (var shape in Shapes)
      {
        if (!shape.Hidden)
        {
          shape.Paint(e.Graphics, (float)shape.X, (float)shape.Y);
        }
      }
    }
  }
}
