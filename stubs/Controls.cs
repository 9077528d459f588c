// Replacement of Small Basic's runtime library: buttons on the graphics window. Written for this game from the calls it makes.
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
  public static class Controls
  {
    private static int count;

    public static event SmallBasicCallback ButtonClicked;

    public static Primitive LastClickedButton { get; private set; }

    public static Primitive AddButton(Primitive caption, Primitive left, Primitive top)
    {
      string name = "Button" + Interlocked.Increment(ref count);
      Window.Run(() =>
      {
        // The caption always gets a fixed 7-point sans-serif font in this stub, unlike Small
        // Basic, which takes the GraphicsWindow's current font settings.
        var button = new Button { Name = name, Text = caption.ToString(), Location = new Point((int)left.Number, (int)top.Number), AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Font = new Font(FontFamily.GenericSansSerif, 7) };
        button.Click += delegate
        {
          LastClickedButton = name;
          ButtonClicked?.Invoke();
        };
        Window.Current.Controls.Add(button);
      });
      return name;
    }

    public static void HideControl(Primitive controlName)
    {
      Window.Run(() => Window.Current.Controls[controlName.ToString()].Visible = false);
    }

    public static void ShowControl(Primitive controlName)
    {
      Window.Run(() => Window.Current.Controls[controlName.ToString()].Visible = true);
    }
  }
}
