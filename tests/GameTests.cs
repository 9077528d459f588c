using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.SmallBasic.Library;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

// One game for all the tests, started as Main starts it and played through its window.
// The tests go through the levels in the order they stand here.
[TestCaseOrderer("DeclaredOrder", "BrakeTheBlocks.Tests")]
public class GameTests : IClassFixture<GameTests.LeftWaiting>
{
  private static readonly string[] ThemeButtons = { "Изчистена", "Косомос", "Небула", "Изгрев", "Мост" };
  private static Form Window;
  private static Bitmap FirstView;

  /// <summary>
  /// xUnit builds a new instance for every test, so the static Window makes sure the game is
  /// started only once. The first view is kept because the later tests change the level.
  /// </summary>
  public GameTests()
  {
    if (Window == null)
    {
      new Thread(_SmallBasicProgram._Main) { IsBackground = true }.Start();
      Until(() => Application.OpenForms.Count > 0);
      Window = Application.OpenForms[0];
      // The sight starts out as the empty string, so this waits for the first level to be drawn.
      Drawn("");
      FirstView = View();
    }
  }

  [Fact]
  public void StartOpensTheWindowOnLevelOne()
  {
    var screen = Screen.PrimaryScreen.Bounds;
    Assert.Equal(1, Ui(() => Application.OpenForms.Count));
    Assert.Equal("BRAKE ALL BLOCKS", Ui(() => Window.Text));
    Assert.Equal(new Size(740, 500), Ui(() => Window.ClientSize));
    // The window is centred on the screen: 370 and 250 are half of its 740 by 500 client size.
    Assert.Equal(new Point(screen.Width / 2 - 370, screen.Height / 2 - 250), Ui(() => Window.Location));
    Assert.Equal(FormBorderStyle.FixedSingle, Ui(() => Window.FormBorderStyle));
    AssertColor(Background(0), FirstView, 100, 100);
    AssertColor(Color.RoyalBlue, FirstView, 366, 191);
    AssertColor(Color.RoyalBlue, FirstView, 373, 308);
    AssertColor(Background(0), FirstView, 363, 250);
    AssertColor(Background(0), FirstView, 376, 250);
    AssertColor(Background(0), FirstView, 370, 187);
    AssertColor(Background(0), FirstView, 370, 312);
    Assert.Equal(new Point(706, 5), Ui(() => Button("Теми").Location));
    Assert.Equal(new[] { "Теми" }, VisibleButtons());
  }

  [Fact]
  public void AimPutsTheSightWhereTheBallWillFirstHit()
  {
    Redraw(1);
    // A click with no drag, after the mouse came in from afar, places the ball and shoots nothing.
    Mouse("OnMouseMove", 100, 100);
    Mouse("OnMouseDown", 100, 100);
    Mouse("OnMouseUp", 100, 100);
    Assert.Equal("0", Value("lastfound").ToString());
    Mouse("OnMouseDown", 60, 40);
    AssertColor(Color.RoyalBlue, View(), 60, 40);
    Mouse("OnMouseMove", 8, 10);
    AssertColor(Color.Navy, View(), 370, 219);
    Mouse("OnMouseMove", 70, 10);
    AssertColor(Color.Navy, View(), 20, 160);
    Mouse("OnMouseMove", 65, 45);
    Mouse("OnMouseUp", 65, 45);
    var view = View();
    AssertColor(Color.Navy, view, 20, 160);
    AssertColor(Background(0), view, 40, 20);
    Assert.Equal("0", Value("goloop").ToString());
  }

  [Fact]
  public void ThemesShowAndHideAndRedrawTheLevel()
  {
    Redraw(1);
    Click("Теми");
    Assert.Equal(new[] { "Теми" }.Concat(ThemeButtons), VisibleButtons());
    Click("Теми");
    Assert.Equal(new[] { "Теми" }, VisibleButtons());
    Click("Теми");
    Click("Небула");
    var view = View();
    AssertColor(Background(2), view, 100, 100);
    AssertColor(Color.Red, view, 370, 250);
    Click("Теми");
    Mouse("OnMouseDown", 60, 40);
    Assert.Equal(new[] { "Теми" }, VisibleButtons());
    Mouse("OnMouseMove", 8, 10);
    AssertColor(Color.White, View(), 366, 219);
    Mouse("OnMouseMove", 60, 40);
    Mouse("OnMouseUp", 60, 40);
  }

  [Fact]
  public void ShotBreaksTheBlockAndBouncesOffItAsOffAMirror()
  {
    Redraw(1);
    Shoot(60, 40, 8, 10);
    // Pressed, dragged and let go again while the ball flies: the flight goes on as it was.
    Shoot(300, 400, 310, 410);
    // The message box counts as a second open form, so this waits until the shot has ended.
    Until(() => Ui(() => Application.OpenForms.Count) > 1);
    AssertColor(Background(0), View(), 370, 250);
    Assert.Equal(-40, Number("px"));
    // The drag back by (52, 30) sets the slope. A run of 720 at that slope covers 720 × 30 / 52 ≈
    // 415.4, so py ends near 455.4.
    Assert.Equal(40 + 720 * 30 / 52.0, Number("py"), 0.5);
    Redrawn(() => Assert.Equal("|Браво!", CloseMessage()));
    Assert.Equal("2", Value("level").ToString());
  }

  [Fact]
  public void LevelLeftBringsItBackAndLevelClearedTheNext()
  {
    Redraw(2);
    Shoot(120, 250, 160, 250);
    Until(() => Ui(() => Application.OpenForms.Count) > 1);
    // Level two has 7 blocks. A shot that leaves the level must break at least one block and must
    // not break all of them.
    int broken = Enumerable.Range(1, 7).Count(block => Block(block) == "0");
    Assert.InRange(broken, 1, 6);
    Redrawn(() => Assert.Equal("|Опитай отново!", CloseMessage()));
    Assert.Equal("2", Value("level").ToString());
    var view = View();
    // After the retry, every block of the row is whole again, from x = 75 to x = 675.
    for (int x = 75; x < 740; x += 100)
    {
      AssertColor(Color.RoyalBlue, view, x, 250);
    }
    Shoot(160, 185, 40, 181);
    Redrawn(() => Assert.Equal("|Браво!", CloseMessage()));
    Assert.Equal("3", Value("level").ToString());
    Assert.Equal("4", Microsoft.SmallBasic.Library.Array.GetItemCount(Value("obstacles")).ToString());
    Shoot(220, 190, 175, 230);
    Redrawn(() => Assert.Equal("|Браво!", CloseMessage()));
    Assert.Equal("4", Value("level").ToString());
  }

  [Fact]
  public void LevelFourShowsItsHint()
  {
    Redraw(4);
    var view = View();
    AssertColor(Color.Gold, view, 413, 216);
    AssertColor(Color.Gold, view, 390, 225);
  }

  [Fact]
  public void LastBlockOfLevelFourWinsAndNewGameStartsAgain()
  {
    Redraw(4);
    Shoot(462, 197, 364, 235);
    Assert.Equal("Поздравления! |Спечели!", CloseMessage());
    Until(() => VisibleButtons().Contains("Нова игра"));
    Redrawn(() => Ui(() => Button("Нова игра").PerformClick()));
    Assert.Equal("1", Value("level").ToString());
    var view = View();
    AssertColor(Color.RoyalBlue, view, 370, 250);
    AssertColor(Background(0), view, 413, 216);
  }

  // After the last test, holds the game in a shot: its thread waits on the window's, which sleeps. The runner then ends the tests, and Mono stops the threads
  // still running: a waiting thread cleanly, but one busy in the game's loop by breaking in wherever it is, which can crash the runner.
  public sealed class LeftWaiting : IDisposable
  {
    public void Dispose()
    {
      Shoot(60, 40, 8, 10);
      Window.BeginInvoke((Action)(() => Thread.Sleep(Timeout.Infinite)));
    }
  }

  private static void Until(Func<bool> condition)
  {
    // A failed Assert ends the wait with that message. Otherwise the condition is checked again
    // every 20 ms.
    var end = DateTime.UtcNow.AddSeconds(30);
    while (!condition())
    {
      Assert.True(DateTime.UtcNow < end, "The game did not come to that within 30 s.");
      Thread.Sleep(20);
    }
  }

  private static T Ui<T>(Func<T> call)
  {
    // The window's controls belong to its own thread, so every read or change of them is carried
    // out there.
    return (T)Window.Invoke(call);
  }

  private static void Ui(Action call)
  {
    Window.Invoke(call);
  }

  private static FieldInfo Field(string name)
  {
    return typeof(_SmallBasicProgram).GetField(name, BindingFlags.NonPublic | BindingFlags.Static);
  }

  private static Primitive Value(string field)
  {
    return (Primitive)Field(field).GetValue(null);
  }

  private static double Number(string field)
  {
    // Parsing with the invariant culture reads a '.' as the decimal point under any locale.
    return double.Parse(Value(field).ToString(), System.Globalization.CultureInfo.InvariantCulture);
  }

  // The first end's x of a block, 0 once it is broken.
  private static string Block(int block)
  {
    return Primitive.GetArrayValue(Primitive.GetArrayValue(Primitive.GetArrayValue(Value("obstacles"), block), 1), 1).ToString();
  }

  private static Color Background(int theme)
  {
    using (var image = new Bitmap(Primitive.GetArrayValue(Primitive.GetArrayValue(Value("bg"), theme), 0).ToString()))
    {
      return image.GetPixel(100, 100);
    }
  }

  private static Bitmap View()
  {
    return Ui(() =>
    {
      var view = new Bitmap(740, 500);
      Window.DrawToBitmap(view, new Rectangle(0, 0, 740, 500));
      return view;
    });
  }

  private static void AssertColor(Color expected, Bitmap view, int x, int y)
  {
    var actual = view.GetPixel(x, y);
    // The sum of the three channel differences must stay under 30. For example, (0, 0, 25) away
    // from the expected colour still passes.
    Assert.True(System.Math.Abs(actual.R - expected.R) + System.Math.Abs(actual.G - expected.G) + System.Math.Abs(actual.B - expected.B) < 30, $"{actual} at ({x}, {y}), not {expected}");
  }

  private static Button Button(string caption)
  {
    // Single throws when no button, or more than one button, has this caption.
    return Window.Controls.OfType<Button>().Single(button => button.Text == caption);
  }

  private static string[] VisibleButtons()
  {
    return Ui(() => Window.Controls.OfType<Button>().Where(button => button.Visible).Select(button => button.Text).ToArray());
  }

  private static void Click(string caption)
  {
    Ui(() => Button(caption).PerformClick());
  }

  private static void Mouse(string raise, int x, int y)
  {
    // The protected OnMouse methods are raised directly, as if the left button had been used with
    // one click at (x, y).
    var method = typeof(Control).GetMethod(raise, BindingFlags.NonPublic | BindingFlags.Instance);
    Ui(() => method.Invoke(Window, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) }));
  }

  // Press, drag back and let go.
  private static void Shoot(int x, int y, int toX, int toY)
  {
    Mouse("OnMouseDown", x, y);
    Mouse("OnMouseMove", toX, toY);
    Mouse("OnMouseUp", toX, toY);
  }

  // Waits for the game's message, and closes it: tells its title and text.
  private static string CloseMessage()
  {
    Form box = null;
    // The message box is taken to be any open form other than the game's window.
    Until(() => (box = Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(form => form != Window))) != null);
    string message = Ui(() => box.Text + "|" + box.Controls.OfType<Label>().Single().Text);
    Ui(() => ((Button)box.AcceptButton).PerformClick());
    // Waiting until the box is disposed keeps it out of the next count of open forms.
    Until(() => box.IsDisposed);
    return message;
  }

  // Waits until the game has drawn its level with another sight than the one named, and put that sight aside.
  private static void Drawn(string oldSight)
  {
    Until(() => Value("sight").ToString() != oldSight && View().GetPixel(4, 4).ToArgb() != Color.Navy.ToArgb());
  }

  // Does what makes the game draw its level anew, and waits until it has.
  private static void Redrawn(Action action)
  {
    // The sight is read before the action, so a redraw that finishes quickly is not missed.
    string sight = Value("sight").ToString();
    action();
    Drawn(sight);
  }

  // Draws a level anew, by reflection only to reach it, then in the first theme through the themes' buttons.
  private static void Redraw(double level)
  {
    Field("level").SetValue(null, (Primitive)level);
    Click("Теми");
    Click("Изчистена");
  }
}

public class DeclaredOrder : ITestCaseOrderer
{
  public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
  {
    // Method tokens rise in the order the methods are declared, and the tests rely on the state
    // left by the ones before.
    return testCases.OrderBy(test => ((IReflectionMethodInfo)test.TestMethod.Method).MethodInfo.MetadataToken);
  }
}
