// Replacement of Small Basic's runtime library: arrays, arithmetic, the program and the desktop. Written for this game from the calls it makes.
using System;
using System.Threading;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
  public static class Array
  {
    public static Primitive GetItemCount(Primitive array)
    {
      return array.Items.Count;
    }
  }

  public static class Math
  {
    public static Primitive Abs(Primitive number)
    {
      return System.Math.Abs(number.Number);
    }

    public static Primitive ArcTan(Primitive tan)
    {
      return System.Math.Atan(tan.Number);
    }

    public static Primitive Tan(Primitive angle)
    {
      return System.Math.Tan(angle.Number);
    }

    public static Primitive SquareRoot(Primitive number)
    {
      return System.Math.Sqrt(number.Number);
    }

    public static Primitive Power(Primitive baseNumber, Primitive exponent)
    {
      return System.Math.Pow(baseNumber.Number, exponent.Number);
    }
  }

  public static class Program
  {
    // The folder that the program runs from.
    public static Primitive Directory => AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');

    public static void Delay(Primitive milliseconds)
    {
      Thread.Sleep((int)milliseconds.Number);
    }
  }

  public static class Desktop
  {
    public static Primitive Width => Screen.PrimaryScreen.Bounds.Width;

    public static Primitive Height => Screen.PrimaryScreen.Bounds.Height;
  }
}

namespace Microsoft.SmallBasic.Library.Internal
{
  public static class SmallBasicApplication
  {
    // Opens the window, still hidden, on a thread of its own, so that its events run while the program's code runs on.
    public static void BeginProgram()
    {
      Window.Start();
    }
  }
}
