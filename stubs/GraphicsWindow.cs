// Replacement of Small Basic's runtime library: the graphics window's calls. Written for this game from the calls it makes.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
  public static class GraphicsWindow
  {
    private static Color penColor = Color.Black;
    private static Color brushColor = Color.Black;
    private static float penWidth = 1;

    public static event SmallBasicCallback MouseDown;
    public static event SmallBasicCallback MouseUp;
    public static event SmallBasicCallback MouseMove;

    /// <summary>
    /// Set only when a mouse event is raised, whereas Small Basic's MouseX gives the pointer's
    /// current position whenever read.
    /// </summary>
    public static Primitive MouseX { get; private set; }

    public static Primitive MouseY { get; private set; }

    /// <summary>
    /// Title and the window and pen properties below can only be set here; Small Basic's own can
    /// also be read.
    /// </summary>
    public static Primitive Title
    {
      set => Window.Run(() => Window.Current.Text = value.ToString());
    }

    public static Primitive Top
    {
      set => Window.Run(() => Window.Current.Top = (int)value.Number);
    }

    public static Primitive Left
    {
      set => Window.Run(() => Window.Current.Left = (int)value.Number);
    }

    public static Primitive Width
    {
      set => Window.Run(() => Window.Current.ClientSize = new Size((int)value.Number, Window.Current.ClientSize.Height));
    }

    public static Primitive Height
    {
      set => Window.Run(() => Window.Current.ClientSize = new Size(Window.Current.ClientSize.Width, (int)value.Number));
    }

    public static Primitive CanResize
    {
      set => Window.Run(() =>
      {
        var size = Window.Current.ClientSize;
        Window.Current.MaximizeBox = Primitive.ConvertToBoolean(value);
        Window.Current.FormBorderStyle = Window.Current.MaximizeBox ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle;
        Window.Current.ClientSize = size;
      });
    }

    public static Primitive PenColor
    {
      // Color.FromName takes only color names, so a hex value like "#FF0000", which Small Basic
      // accepts, does not give red here.
      set => penColor = Color.FromName(value.ToString());
    }

    public static Primitive BrushColor
    {
      set => brushColor = Color.FromName(value.ToString());
    }

    public static Primitive PenWidth
    {
      set => penWidth = (float)value.Number;
    }

    internal static Pen Pen => new Pen(penColor, penWidth);

    internal static Brush Brush => new SolidBrush(brushColor);

    internal static void Listen(Control area)
    {
      area.MouseDown += (sender, e) => Raise(MouseDown, e);
      area.MouseUp += (sender, e) => Raise(MouseUp, e);
      area.MouseMove += (sender, e) => Raise(MouseMove, e);
    }

    private static void Raise(SmallBasicCallback callback, MouseEventArgs e)
    {
      MouseX = e.X;
      MouseY = e.Y;
      callback?.Invoke();
    }

    public static void Show()
    {
      Window.Run(() => Window.Current.Show());
    }

    public static void Clear()
    {
      Window.Run(() => Window.Current.Clear());
    }

    public static void DrawImage(Primitive imageName, Primitive x, Primitive y)
    {
      Window.Draw(graphics =>
      {
        using (var image = Image.FromFile(imageName.ToString()))
        {
          graphics.DrawImage(image, (float)x.Number, (float)y.Number, image.Width, image.Height);
        }
      });
    }

    public static void DrawLine(Primitive x1, Primitive y1, Primitive x2, Primitive y2)
    {
      var pen = Pen;
      Window.Draw(graphics => graphics.DrawLine(pen, (float)x1.Number, (float)y1.Number, (float)x2.Number, (float)y2.Number));
    }

    // A message box; the caller waits until it is closed.
    public static void ShowMessage(Primitive text, Primitive title)
    {
      Window.Run(() =>
      {
        using (var box = new Form())
        {
          var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(96, 52) };
          box.Controls.Add(new Label { Text = text.ToString(), AutoSize = true, Location = new Point(16, 16) });
          box.Controls.Add(ok);
          box.AcceptButton = ok;
          box.Text = title.ToString();
          box.ClientSize = new Size(266, 86);
          box.FormBorderStyle = FormBorderStyle.FixedDialog;
          box.StartPosition = FormStartPosition.CenterParent;
          box.ShowDialog(Window.Current);
        }
      });
    }
  }
}
