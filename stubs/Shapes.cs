// Replacement of Small Basic's runtime library: shapes, painted over the drawings. Written for this game from the calls it makes.
using System;
using System.Drawing;
using System.Threading;

namespace Microsoft.SmallBasic.Library
{
  public static class Shapes
  {
    private static int count;

    public static Primitive AddEllipse(Primitive width, Primitive height)
    {
      var pen = GraphicsWindow.Pen;
      var brush = GraphicsWindow.Brush;
      return Add("Ellipse", (graphics, x, y) =>
      {
        graphics.FillEllipse(brush, x, y, (float)width.Number, (float)height.Number);
        graphics.DrawEllipse(pen, x, y, (float)width.Number, (float)height.Number);
      });
    }

    public static Primitive AddLine(Primitive x1, Primitive y1, Primitive x2, Primitive y2)
    {
      var pen = GraphicsWindow.Pen;
      return Add("Line", (graphics, x, y) => graphics.DrawLine(pen, x + (float)x1.Number, y + (float)y1.Number, x + (float)x2.Number, y + (float)y2.Number));
    }

    private static Primitive Add(string kind, Action<Graphics, float, float> paint)
    {
      var shape = new Shape { Name = kind + Interlocked.Increment(ref count), Paint = paint };
      Window.Run(() => Window.Current.Shapes.Add(shape));
      return shape.Name;
    }

    private static Shape Find(Primitive shapeName)
    {
      return Window.Current.Shapes.Find(shape => shape.Name == shapeName.ToString());
    }

    public static void Move(Primitive shapeName, Primitive x, Primitive y)
    {
      Animate(shapeName, x, y, 0);
    }

    // Sets the shape moving from where it is to (x, y), over the given milliseconds, and returns at once.
    public static void Animate(Primitive shapeName, Primitive x, Primitive y, Primitive duration)
    {
      Window.Run(() => Find(shapeName).MoveTo(x.Number, y.Number, duration.Number));
    }

    public static void HideShape(Primitive shapeName)
    {
      Window.Run(() => Find(shapeName).Hidden = true);
    }
  }

  // A shape: how it paints itself at its top left, and where that is.
  internal sealed class Shape
  {
    internal string Name;
    internal Action<Graphics, float, float> Paint;
    internal bool Hidden;
    private double fromX, fromY, toX, toY, duration;
    private DateTime start;

    private double Progress => duration > 0 ? System.Math.Min(1, (DateTime.UtcNow - start).TotalMilliseconds / duration) : 1;

    internal bool Moving => Progress < 1;

    internal double X => fromX + (toX - fromX) * Progress;

    internal double Y => fromY + (toY - fromY) * Progress;

    internal void MoveTo(double x, double y, double milliseconds)
    {
      fromX = X;
      fromY = Y;
      toX = x;
      toY = y;
      duration = milliseconds;
      start = DateTime.UtcNow;
    }
  }
}
