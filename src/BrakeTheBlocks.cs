/// <summary>
/// Runs a bounce game in a Small Basic graphics window. The player presses to place a ball, drags
/// away and releases, and the ball flies the opposite way, reflecting off line-segment blocks that
/// disappear once struck. All state lives in shared static fields, so the mouse and button handlers
/// and the endless loop in _Main work together only through flags such as release, goloop and
/// lastfound. A release computes the first hit and starts the ball. The loop in _Main then
/// repeatedly waits, hides the block just struck and calls main, which animates the next leg and
/// computes the reflection and the hit after it. Once no block lies ahead, the ball leaves along an
/// exit point, and the loop counts the standing blocks to advance, retry or offer a new game.
/// </summary>
internal sealed class _SmallBasicProgram
{
  /// <summary>
  /// Plus one while the five theme buttons are shown and minus one while they are hidden. drawlevel
  /// sets minus one and every toggle multiplies by minus one, so the field only ever swaps between
  /// those two values.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive showcontrol;
  /// <summary>
  /// Name of the theme button created by drawlevel. Clicking it, like clicking any button other
  /// than restart, runs the show/hide toggle in onbuttonclick.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive changelayout;
  /// <summary>
  /// Straight-line distance in pixels between the ball's placement point and the mouse. Above 10
  /// counts as a real drag, both for aiming in onmousemove and for firing in onmouseup. Each mouse
  /// press that places the ball resets it to zero.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive deltamouse;
  /// <summary>
  /// Shape names of the drawn block lines, keyed by the same index as obstacles, so hideobstacle
  /// can hide the line belonging to a struck block.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive obstacle;
  /// <summary>
  /// Current level, from 1 up to lastlevel. fillarray reads it to choose which set of blocks to
  /// build, and the win check in _Main raises it.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive level;
  /// <summary>
  /// Highest level. Clearing it shows the final message and the restart button instead of moving on
  /// to another level.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive lastlevel;
  /// <summary>
  /// Theme index from 0 to 4. It is the key into colorobstacles, colorsight and bg, and
  /// onbuttonclick sets it from the theme button that was clicked.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive layout;
  /// <summary>
  /// Multiplier that turns a path length in pixels into an animation time in milliseconds. With
  /// 1.3, a 200-pixel leg animates over 260 ms, so the ball moves at a constant on-screen speed
  /// whatever the leg length.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive speedcorection;
  /// <summary>
  /// Folder of the running program. Every background image path is built from it, so the bg folder
  /// must sit beside the program.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive path;
  /// <summary>
  /// Line and ball colour for each theme, keyed 0 to 4 to match layout.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive colorobstacles;
  /// <summary>
  /// Outline colour of the aiming marker for each theme, keyed 0 to 4 to match layout.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive colorsight;
  /// <summary>
  /// Per-theme background. Key 0 holds the image file, and keys 1 and 2 hold the left and top where
  /// drawlevel draws it. Only themes 3 and 4 get offsets in _Main.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive bg;
  /// <summary>
  /// While aiming, the ball's placement point. After each bounce, findintersection overwrites it
  /// with the latest hit point. So during a reflection it holds the point the ball arrived from,
  /// which the side test compares against.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive x2;
  /// <summary>
  /// The y coordinate paired with x2, with the same two roles: the placement point while aiming and
  /// the previous point during bounces.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive y2;
  /// <summary>
  /// Handshake flag. main sets it to 1 once the next leg is started and computed. The loop in _Main
  /// waits for that value and clears it before calling main again.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive goloop;
  /// <summary>
  /// Index of the block struck on the leg now finishing. findintersection saves it before dest
  /// moves on, and hideobstacle removes that block. A value of 0 means nothing to hide.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive destold;
  /// <summary>
  /// Set to 1 by findintersection whenever a bounce target is found. The final leg in _Main plays
  /// its click only when at least one bounce happened in this attempt.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive lastclick;
  /// <summary>
  /// Becomes 1 once a mouse press has placed the ball. Aiming in onmousemove does nothing before
  /// that.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive ballplaced;
  /// <summary>
  /// 0 while the button is held after placing the ball, which keeps aiming live. It becomes 1 on
  /// mouse up. Together with a drag over 10 px, it marks a fired shot, and presses and releases are
  /// then ignored until the next attempt resets it.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive release;
  /// <summary>
  /// 1 when the latest search found a block ahead of the ball. main only computes a reflection in
  /// that case.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive isfound;
  /// <summary>
  /// 1 once the ball's final exit point is in px and py. The inner loop of _Main breaks on it, and
  /// findfirstintersection clears it again when the aim finds a block.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive lastfound;
  /// <summary>
  /// Four values keyed 1 to 4: the two endpoints of a guide line drawn by showhint. Each attempt
  /// resets them to zeros, and only level 4 sets real coordinates.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive hint;
  /// <summary>
  /// Milliseconds the loop in _Main waits between legs. main derives it from the animation time of
  /// the leg it has just started.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive delay;
  /// <summary>
  /// Shape name of the 14-pixel ball, created anew by each drawlevel.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive ball;
  /// <summary>
  /// x coordinate of the current leg's target: either the nearest block hit or the exit point. main
  /// animates the ball there, and getnextdirection reflects at it.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive px;
  /// <summary>
  /// y coordinate of the current leg's target, paired with px.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive py;
  /// <summary>
  /// Animation duration in milliseconds for the current leg: the leg length times speedcorection.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive speed;
  /// <summary>
  /// Result of the end-of-attempt scan. It starts at 1 and drops to 0 if any block is still
  /// standing.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive win;
  /// <summary>
  /// Loop counter shared by every loop in the class. It also serves as the candidate block index in
  /// both searches and in drawobstacles.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive i;
  /// <summary>
  /// Nested Small Basic array of blocks. obstacles[n][1] is the start point and obstacles[n][2] the
  /// end point, each with key 1 for x and key 2 for y. A struck block has all four numbers set to
  /// 0.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive obstacles;
  /// <summary>
  /// Name of the new-game button, created only after the last level is cleared. onbuttonclick and
  /// the wait loop in _Main compare clicks against it.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive restart;
  /// <summary>
  /// Start x of the block being examined, read fresh from obstacles on every pass. The nudges below
  /// change only this copy.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive x3;
  /// <summary>
  /// Index of the block that px and py lie on. getnextdirection reflects off it, and
  /// findintersection copies it into destold before searching again.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive dest;
  /// <summary>
  /// Start y of the block being examined.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive y3;
  /// <summary>
  /// End x of the block being examined.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive x4;
  /// <summary>
  /// End y of the block being examined.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive y4;
  /// <summary>
  /// Mouse x while aiming. After each bounce it holds the hit point that the next leg starts from.
  /// Nudges of 0.005 are written here and persist.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive x1;
  /// <summary>
  /// Slope of the ball's path line y = k1*x + m1. It comes from the aim in findfirstintersection or
  /// from the reflection in getnextdirection.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive k1;
  /// <summary>
  /// Mouse y while aiming. After each bounce, the y of the hit point that the next leg starts from.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive y1;
  /// <summary>
  /// Intercept of the ball's path line y = k1*x + m1.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive m1;
  /// <summary>
  /// Slope of the block line currently examined.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive k2;
  /// <summary>
  /// Intercept of the block line currently examined.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive m2;
  /// <summary>
  /// Tangent of the angle between the incoming path and the struck block. getnextdirection uses it
  /// to turn the path.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive tgfi;
  /// <summary>
  /// Slope of the last struck block. The side test in findintersection uses it.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive k2old;
  /// <summary>
  /// Intercept of the last struck block, paired with k2old in the side test.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive m2old;
  /// <summary>
  /// Number of blocks in the current level, as counted by Array.GetItemCount at the start of each
  /// scan.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive count;
  /// <summary>
  /// x of a candidate intersection or exit point, before it is accepted into px.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive temppx;
  /// <summary>
  /// y of a candidate intersection or exit point, before it is accepted into py.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive temppy;
  /// <summary>
  /// Horizontal drag from the mouse to the ball. It is used only to extend a shot that hits
  /// nothing.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive deltamousex;
  /// <summary>
  /// Vertical drag from the mouse to the ball, paired with deltamousex.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive deltamousey;
  /// <summary>
  /// Shape name of the 8-pixel aiming marker. onmousemove moves it to the predicted first hit.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive sight;
  /// <summary>
  /// Theme button for layout 0, recreated hidden by every drawlevel.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive lay1;
  /// <summary>
  /// Theme button for layout 1.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive lay2;
  /// <summary>
  /// Theme button for layout 2.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive lay3;
  /// <summary>
  /// Theme button for layout 3.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive lay4;
  /// <summary>
  /// Theme button for layout 4.
  /// </summary>
  private static Microsoft.SmallBasic.Library.Primitive lay5;
  internal static void _Main()
  {
    Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
    Microsoft.SmallBasic.Library.GraphicsWindow.Show();
    // Centres the 740 by 500 window on the desktop: half the desktop height minus 250, and half
    // the width minus 370. A 1080-pixel-high desktop, for example, gives a top of 290.
    Microsoft.SmallBasic.Library.GraphicsWindow.Top = Microsoft.SmallBasic.Library.Desktop.Height / (Microsoft.SmallBasic.Library.Primitive)2d - (Microsoft.SmallBasic.Library.Primitive)250d;
    Microsoft.SmallBasic.Library.GraphicsWindow.Left = Microsoft.SmallBasic.Library.Desktop.Width / (Microsoft.SmallBasic.Library.Primitive)2d - (Microsoft.SmallBasic.Library.Primitive)370d;
    Microsoft.SmallBasic.Library.GraphicsWindow.Width = (Microsoft.SmallBasic.Library.Primitive)740d;
    Microsoft.SmallBasic.Library.GraphicsWindow.Height = (Microsoft.SmallBasic.Library.Primitive)500d;
    Microsoft.SmallBasic.Library.GraphicsWindow.Title = (Microsoft.SmallBasic.Library.Primitive)"BRAKE ALL BLOCKS";
    Microsoft.SmallBasic.Library.GraphicsWindow.CanResize = (Microsoft.SmallBasic.Library.Primitive)"False";
    // The mouse and button handlers run alongside the loop below. They exchange state only through
    // the shared static fields, never by return values.
    Microsoft.SmallBasic.Library.GraphicsWindow.MouseDown += new Microsoft.SmallBasic.Library.SmallBasicCallback(onmousedown);
    Microsoft.SmallBasic.Library.GraphicsWindow.MouseUp += new Microsoft.SmallBasic.Library.SmallBasicCallback(onmouseup);
    Microsoft.SmallBasic.Library.GraphicsWindow.MouseMove += new Microsoft.SmallBasic.Library.SmallBasicCallback(onmousemove);
    Microsoft.SmallBasic.Library.Controls.ButtonClicked += new Microsoft.SmallBasic.Library.SmallBasicCallback(onbuttonclick);
    // The game starts on level 1 of 4 with theme 0. The 1.3 factor in speedcorection sets how fast
    // every leg animates.
    level = (Microsoft.SmallBasic.Library.Primitive)1d;
    lastlevel = (Microsoft.SmallBasic.Library.Primitive)4d;
    layout = (Microsoft.SmallBasic.Library.Primitive)0d;
    speedcorection = (Microsoft.SmallBasic.Library.Primitive)1.3;
    path = Microsoft.SmallBasic.Library.Program.Directory;
    // The five theme colours are keyed 0 to 4, and these keys must match the layout values
    // assigned in onbuttonclick.
    colorobstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"royalblue", colorobstacles, (Microsoft.SmallBasic.Library.Primitive)0d);
    colorobstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"yellow", colorobstacles, (Microsoft.SmallBasic.Library.Primitive)1d);
    colorobstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"red", colorobstacles, (Microsoft.SmallBasic.Library.Primitive)2d);
    colorobstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"orange", colorobstacles, (Microsoft.SmallBasic.Library.Primitive)3d);
    colorobstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"white", colorobstacles, (Microsoft.SmallBasic.Library.Primitive)4d);
    // Marker outline colours, keyed the same way as colorobstacles.
    colorsight = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"gold", colorsight, (Microsoft.SmallBasic.Library.Primitive)0d);
    colorsight = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"darkred", colorsight, (Microsoft.SmallBasic.Library.Primitive)1d);
    colorsight = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"white", colorsight, (Microsoft.SmallBasic.Library.Primitive)2d);
    colorsight = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"yellow", colorsight, (Microsoft.SmallBasic.Library.Primitive)3d);
    colorsight = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)"black", colorsight, (Microsoft.SmallBasic.Library.Primitive)4d);
    // Each nested SetArrayValue writes one entry. The inner call puts the value into a copy of
    // bg[n] under the inner key, and the outer call stores that copy back under n in bg.
    bg = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(path + (Microsoft.SmallBasic.Library.Primitive)"/bg/wall0.jpg", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bg, (Microsoft.SmallBasic.Library.Primitive)0d), (Microsoft.SmallBasic.Library.Primitive)0d), bg, (Microsoft.SmallBasic.Library.Primitive)0d);
    bg = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(path + (Microsoft.SmallBasic.Library.Primitive)"/bg/wall1.jpg", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bg, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)0d), bg, (Microsoft.SmallBasic.Library.Primitive)1d);
    bg = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(path + (Microsoft.SmallBasic.Library.Primitive)"/bg/wall2.jpg", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bg, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)0d), bg, (Microsoft.SmallBasic.Library.Primitive)2d);
    bg = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(path + (Microsoft.SmallBasic.Library.Primitive)"/bg/wall3.jpg", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bg, (Microsoft.SmallBasic.Library.Primitive)3d), (Microsoft.SmallBasic.Library.Primitive)0d), bg, (Microsoft.SmallBasic.Library.Primitive)3d);
    // Theme 3 is drawn at (-15, -15) and theme 4 at (-50, 0). Themes 0 to 2 get no offset keys
    // here.
    bg = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(-(Microsoft.SmallBasic.Library.Primitive)15d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bg, (Microsoft.SmallBasic.Library.Primitive)3d), (Microsoft.SmallBasic.Library.Primitive)1d), bg, (Microsoft.SmallBasic.Library.Primitive)3d);
    bg = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(-(Microsoft.SmallBasic.Library.Primitive)15d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bg, (Microsoft.SmallBasic.Library.Primitive)3d), (Microsoft.SmallBasic.Library.Primitive)2d), bg, (Microsoft.SmallBasic.Library.Primitive)3d);
    bg = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(path + (Microsoft.SmallBasic.Library.Primitive)"/bg/wall4.jpg", Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bg, (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive)0d), bg, (Microsoft.SmallBasic.Library.Primitive)4d);
    bg = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(-(Microsoft.SmallBasic.Library.Primitive)50d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bg, (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive)1d), bg, (Microsoft.SmallBasic.Library.Primitive)4d);
    bg = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)0d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bg, (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive)2d), bg, (Microsoft.SmallBasic.Library.Primitive)4d);
    // Each pass of this outer loop is one attempt at the current level. A miss or a cleared level
    // uses continue to come back here and redraw.
    while (true)
    {
      // Per-attempt state is reset before drawlevel. The hint text uses Small Basic's array string
      // form, so keys 1 to 4 all start at 0 and showhint draws a zero-length line at the origin
      // unless fillarray replaces them.
      x2 = (Microsoft.SmallBasic.Library.Primitive)0d;
      y2 = (Microsoft.SmallBasic.Library.Primitive)0d;
      goloop = (Microsoft.SmallBasic.Library.Primitive)0d;
      destold = (Microsoft.SmallBasic.Library.Primitive)0d;
      lastclick = (Microsoft.SmallBasic.Library.Primitive)0d;
      ballplaced = (Microsoft.SmallBasic.Library.Primitive)0d;
      release = (Microsoft.SmallBasic.Library.Primitive)0d;
      isfound = (Microsoft.SmallBasic.Library.Primitive)0d;
      lastfound = (Microsoft.SmallBasic.Library.Primitive)0d;
      hint = (Microsoft.SmallBasic.Library.Primitive)"1=0;2=0;3=0;4=0";
      drawlevel();
      // Busy-waits until main raises goloop. The first raise comes from the call to main in
      // onmouseup after a shot, and each later raise comes from the main call inside this loop.
      while (true)
      {
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(goloop == (Microsoft.SmallBasic.Library.Primitive)1d))
        {
          // Waiting delay lets the previous leg's animation nearly finish before the struck block
          // vanishes and the next leg starts. With speed 260, for example, delay is 234 ms.
          Microsoft.SmallBasic.Library.Program.Delay(delay);
          Microsoft.SmallBasic.Library.Sound.PlayClick();
          hideobstacle();
          // goloop is cleared before main runs, so only main's own raise can start the next pass.
          goloop = (Microsoft.SmallBasic.Library.Primitive)0d;
          main();
          // lastfound is set when a search found no block ahead. By this point the main call above
          // has already started the exit leg, so the attempt is over.
          if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(lastfound == (Microsoft.SmallBasic.Library.Primitive)1d))
          {
            break;
          }
        }
      }
      // Waits for the exit leg, clicks if there was at least one bounce, re-issues the animation
      // to the same exit point and hides destold again. That block is already zeroed, so zeroing
      // it a second time changes nothing.
      Microsoft.SmallBasic.Library.Program.Delay(delay);
      if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(lastclick == (Microsoft.SmallBasic.Library.Primitive)1d))
      {
        Microsoft.SmallBasic.Library.Sound.PlayClick();
      }
      Microsoft.SmallBasic.Library.Shapes.Animate(ball, px - (Microsoft.SmallBasic.Library.Primitive)7d, py - (Microsoft.SmallBasic.Library.Primitive)7d, speed);
      hideobstacle();
      win = (Microsoft.SmallBasic.Library.Primitive)1d;
      // A block counts as still standing while its start x is above 0. hideobstacle zeroes struck
      // blocks, and every level's start x values are positive. On level 1, hitting the single
      // block zeroes its x, so win stays 1.
      i = (Microsoft.SmallBasic.Library.Primitive)1d;
      while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i <= Microsoft.SmallBasic.Library.Array.GetItemCount(obstacles)))
      {
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, i), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d) > (Microsoft.SmallBasic.Library.Primitive)0d))
        {
          win = (Microsoft.SmallBasic.Library.Primitive)0d;
        }
        i = i + (Microsoft.SmallBasic.Library.Primitive)1d;
      }
      if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(win == (Microsoft.SmallBasic.Library.Primitive)1d))
      {
        // Below the last level, a short message is shown and the level rises. Level 3, for
        // example, becomes 4, and continue then redraws with level 4's blocks.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(level < lastlevel))
        {
          Microsoft.SmallBasic.Library.GraphicsWindow.ShowMessage((Microsoft.SmallBasic.Library.Primitive)"Браво!", (Microsoft.SmallBasic.Library.Primitive)"");
          level = level + (Microsoft.SmallBasic.Library.Primitive)1d;
          continue;
        }
        else
        {
          // After the last level, a message is shown and the restart button is added at (347,
          // 238). The code then falls through to the wait loop below.
          Microsoft.SmallBasic.Library.GraphicsWindow.ShowMessage((Microsoft.SmallBasic.Library.Primitive)"Спечели!", (Microsoft.SmallBasic.Library.Primitive)"Поздравления! ");
          restart = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"Нова игра", (Microsoft.SmallBasic.Library.Primitive)347d, (Microsoft.SmallBasic.Library.Primitive)238d);
        }
      }
      else
      {
        // Blocks remain, so the attempt is lost. continue redraws the same level, and fillarray
        // rebuilds every block, including those struck in this attempt.
        Microsoft.SmallBasic.Library.GraphicsWindow.ShowMessage((Microsoft.SmallBasic.Library.Primitive)"Опитай отново!", (Microsoft.SmallBasic.Library.Primitive)"");
        continue;
      }
      // Busy-waits until the restart button is the last one clicked. onbuttonclick skips its menu
      // toggle for that button. Level 1 is then set, and the outer loop resets state and draws it.
      while (true)
      {
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Controls.LastClickedButton == restart))
        {
          level = (Microsoft.SmallBasic.Library.Primitive)1d;
          break;
        }
      }
    }
  }
  /// <summary>
  /// Starts the ball toward px and py. If that point is a block hit, it also computes the
  /// reflection and the following target. It is called once from onmouseup and afterwards by the
  /// loop in _Main. It never waits; it only raises goloop, so all pacing is done by that loop.
  /// </summary>
  internal static void main()
  {
    // The ball is 14 px wide, so subtracting 7 puts its centre on the target. Animate takes speed
    // as the duration in milliseconds.
    Microsoft.SmallBasic.Library.Shapes.Animate(ball, px - (Microsoft.SmallBasic.Library.Primitive)7d, py - (Microsoft.SmallBasic.Library.Primitive)7d, speed);
    // delay is 90 percent of the animation time, so the next step starts just before arrival.
    // Values above 1100, meaning legs lasting over about 1222 ms, fall to 800. A 1300 ms leg, for
    // example, gives 1170 and then 800.
    delay = speed * (Microsoft.SmallBasic.Library.Primitive)0.9;
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(delay > (Microsoft.SmallBasic.Library.Primitive)1100d))
    {
      delay = (Microsoft.SmallBasic.Library.Primitive)800d;
    }
    // isfound is 1 only when px and py lie on a block. For an exit leg there is nothing to
    // reflect, and goloop is raised alone.
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(isfound == (Microsoft.SmallBasic.Library.Primitive)1d))
    {
      // The order is required. getnextdirection reads dest and the hit point, and it sets k1, m1,
      // x1, y1, k2old and m2old, all of which findintersection depends on.
      getnextdirection();
      findintersection();
    }
    goloop = (Microsoft.SmallBasic.Library.Primitive)1d;
  }
  /// <summary>
  /// Replaces the path line with its mirror image about block dest, through the hit point px, py.
  /// It also records that block's line for the side test.
  /// </summary>
  internal static void getnextdirection()
  {
    x3 = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, dest), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d);
    y3 = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, dest), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d);
    x4 = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, dest), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d);
    y4 = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, dest), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d);
    // If the incoming path is vertical (px equals x1) or the block is vertical, x1 and x3 both
    // move by 0.005. The slope divisions below then have nonzero denominators. The shift to x1
    // lasts; x3 is re-read on every call.
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_Or(px == x1, x4 == x3)))
    {
      x1 = x1 + (Microsoft.SmallBasic.Library.Primitive)0.005;
      x3 = x3 + (Microsoft.SmallBasic.Library.Primitive)0.005;
    }
    // Incoming line through the previous point (x1, y1) and the hit point (px, py).
    k1 = (py - y1) / (px - x1);
    m1 = (((y1 * px) - (py * x1)) / (px - x1));
    // Line of the struck block. k2 and m2 are kept below as k2old and m2old.
    k2 = (y4 - y3) / (x4 - x3);
    m2 = (((y3 * x4) - (y4 * x3)) / (x4 - x3));
    // tgfi is tan(a1 - a2) by the tangent difference formula, where a1 and a2 are the path and
    // block angles. The reflected angle is a2 minus that difference. For example, k2 = 0 and k1 =
    // 1 give tgfi = 1 and a new angle of -45 degrees, so k1 becomes -1.
    tgfi = (k1 - k2) / ((k1 * k2) + (Microsoft.SmallBasic.Library.Primitive)1d);
    k1 = Microsoft.SmallBasic.Library.Math.ArcTan(k2) - Microsoft.SmallBasic.Library.Math.ArcTan(tgfi);
    k1 = Microsoft.SmallBasic.Library.Math.Tan(k1);
    // The new line passes through the hit point, which becomes the start of the next leg. The
    // block's line is saved so the next search can tell which side of it a point lies on.
    m1 = py - (k1 * px);
    x1 = px;
    y1 = py;
    k2old = k2;
    m2old = m2;
  }
  /// <summary>
  /// Searches every block for the nearest hit along the reflected line, on the side of the struck
  /// block that the ball came from. If nothing is found, it picks an exit point outside the window
  /// instead. It ends by setting the leg duration and advancing the previous-point fields.
  /// </summary>
  internal static void findintersection()
  {
    // Starting px and py at 2000 puts the sentinel beyond any window point, so the first accepted
    // candidate always replaces it.
    isfound = (Microsoft.SmallBasic.Library.Primitive)0d;
    px = (Microsoft.SmallBasic.Library.Primitive)2000d;
    py = (Microsoft.SmallBasic.Library.Primitive)2000d;
    // destold keeps the block just struck before dest can move on. The loop in _Main hides that
    // block after its delay.
    destold = dest;
    count = Microsoft.SmallBasic.Library.Array.GetItemCount(obstacles);
    i = (Microsoft.SmallBasic.Library.Primitive)1d;
    while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i <= count))
    {
      x3 = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, i), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d);
      y3 = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, i), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d);
      x4 = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, i), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d);
      y4 = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, i), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d);
      // A vertical block has x3 nudged by 0.005. Struck blocks, being all zeros, also take this
      // path and become the line y = 0 from x 0.005 to 0. The strict span test below then rejects
      // them, since no y lies strictly between 0 and 0, and the x range is only 0.005 wide.
      if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(x4 - x3 == (Microsoft.SmallBasic.Library.Primitive)0d))
      {
        x3 = x3 + (Microsoft.SmallBasic.Library.Primitive)0.005;
      }
      k2 = (y4 - y3) / (x4 - x3);
      m2 = (((y3 * x4) - (y4 * x3)) / (x4 - x3));
      // Solving k1*x + m1 = k2*x + m2 gives x = -(m1 - m2)/(k1 - k2), and y follows from the block
      // line. For the path y = -x + 400 and the block y = 100: x = -(300)/(-1) = 300, y = 100.
      temppx = (((-(Microsoft.SmallBasic.Library.Primitive)1d * (m1 - m2)) / (k1 - k2)));
      temppy = (-(Microsoft.SmallBasic.Library.Primitive)1d * ((-k2 * temppx) - m2));
      // The sign of k2old*x - y + m2old tells which side of the struck block's line a point is on.
      // A positive product means the candidate is on the same side as (x2, y2). For a block y =
      // 200 and a start at (100, 300), the start gives -100; (150, 250) gives -50 and is kept,
      // while (150, 150) gives +50 and is dropped.
      if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((((k2old * temppx) - temppy + m2old) * ((k2old * x2) - y2 + m2old)) > (Microsoft.SmallBasic.Library.Primitive)0d))
      {
        // The point already lies on the block's infinite line, so being strictly inside either the
        // x span or the y span of the endpoints places it on the segment. Endpoints themselves are
        // excluded.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.op_And(x3 < temppx, temppx < x4), Microsoft.SmallBasic.Library.Primitive.op_And(x3 > temppx, temppx > x4)), Microsoft.SmallBasic.Library.Primitive.op_And(y3 < temppy, temppy < y4)), Microsoft.SmallBasic.Library.Primitive.op_And(y3 > temppy, temppy > y4))))
        {
          // Nearness is judged only by horizontal distance from x1, the current hit point. A
          // closer candidate replaces px and py, dest and the found flags.
          if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Math.Abs(temppx - x1) < Microsoft.SmallBasic.Library.Math.Abs(px - x1)))
          {
            px = temppx;
            py = temppy;
            dest = i;
            isfound = (Microsoft.SmallBasic.Library.Primitive)1d;
            lastclick = (Microsoft.SmallBasic.Library.Primitive)1d;
          }
        }
      }
      i = i + (Microsoft.SmallBasic.Library.Primitive)1d;
    }
    // No block ahead, so the ball leaves the window. x = 840 lies right of the 740-pixel window,
    // and the point on the reflected line there is accepted if the side test passes.
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(isfound == (Microsoft.SmallBasic.Library.Primitive)0d))
    {
      temppx = (Microsoft.SmallBasic.Library.Primitive)840d;
      while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(lastfound == (Microsoft.SmallBasic.Library.Primitive)0d))
      {
        temppy = (k1 * temppx) + m1;
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean((((k2old * temppx) - temppy + m2old) * ((k2old * x2) - y2 + m2old)) > (Microsoft.SmallBasic.Library.Primitive)0d))
        {
          px = temppx;
          py = temppy;
          lastfound = (Microsoft.SmallBasic.Library.Primitive)1d;
        }
        else
        {
          // Otherwise the candidate moves to x = -40, left of the window, and the next pass
          // recomputes y and tests it again.
          temppx = -(Microsoft.SmallBasic.Library.Primitive)40d;
        }
      }
    }
    // The leg length times 1.3 gives the duration. A leg from (100, 100) to (400, 500) is 500 px
    // long, so it animates over 650 ms.
    speed = Microsoft.SmallBasic.Library.Math.SquareRoot(Microsoft.SmallBasic.Library.Math.Power(px - x1, (Microsoft.SmallBasic.Library.Primitive)2d) + Microsoft.SmallBasic.Library.Math.Power(py - y1, (Microsoft.SmallBasic.Library.Primitive)2d));
    speed = speed * speedcorection;
    // The current hit point becomes the previous point for the next side test.
    x2 = x1;
    y2 = y1;
  }
  /// <summary>
  /// Computes the first target of a shot along the line through the mouse (x1, y1) and the ball
  /// (x2, y2), moving away from the mouse. It runs on every aiming move and again at release.
  /// </summary>
  internal static void findfirstintersection()
  {
    isfound = (Microsoft.SmallBasic.Library.Primitive)0d;
    px = (Microsoft.SmallBasic.Library.Primitive)2000d;
    py = (Microsoft.SmallBasic.Library.Primitive)2000d;
    count = Microsoft.SmallBasic.Library.Array.GetItemCount(obstacles);
    i = (Microsoft.SmallBasic.Library.Primitive)1d;
    while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i <= count))
    {
      x3 = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, i), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d);
      y3 = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, i), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d);
      x4 = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, i), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d);
      y4 = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, i), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d);
      // A vertical aim nudges the mouse x by 0.005. The shift stays in x1 until the next mouse
      // move overwrites it.
      if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(x2 == x1))
      {
        x1 = x1 + (Microsoft.SmallBasic.Library.Primitive)0.005;
      }
      if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(x4 == x3))
      {
        x3 = x3 + (Microsoft.SmallBasic.Library.Primitive)0.005;
      }
      // Aim line through the mouse and the ball.
      k1 = (y2 - y1) / (x2 - x1);
      m1 = (((y1 * x2) - (y2 * x1)) / (x2 - x1));
      k2 = (y4 - y3) / (x4 - x3);
      m2 = (((y3 * x4) - (y4 * x3)) / (x4 - x3));
      // Parallel lines would divide by zero in the intersection, so k2 is bumped by 6e-14 first.
      if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(k1 == k2))
      {
        k2 = k2 + (Microsoft.SmallBasic.Library.Primitive)6e-14;
      }
      temppx = (((-(Microsoft.SmallBasic.Library.Primitive)1d * (m1 - m2)) / (k1 - k2)));
      temppy = (-(Microsoft.SmallBasic.Library.Primitive)1d * ((-k2 * temppx) - m2));
      // The ball must lie between the mouse and the candidate. For a mouse at (100, 200) and a
      // ball at (120, 200), only points with x above 120 pass, so the shot travels away from the
      // drag.
      if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.op_And(x1 < x2, x2 < temppx), Microsoft.SmallBasic.Library.Primitive.op_And(x1 > x2, x2 > temppx)), Microsoft.SmallBasic.Library.Primitive.op_And(y1 > y2, y2 > temppy)), Microsoft.SmallBasic.Library.Primitive.op_And(y1 < y2, y2 < temppy))))
      {
        // Same on-segment test as in findintersection: strictly inside either span.
        if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.op_Or(Microsoft.SmallBasic.Library.Primitive.op_And(x3 < temppx, temppx < x4), Microsoft.SmallBasic.Library.Primitive.op_And(x3 > temppx, temppx > x4)), Microsoft.SmallBasic.Library.Primitive.op_And(y3 < temppy, temppy < y4)), Microsoft.SmallBasic.Library.Primitive.op_And(y3 > temppy, temppy > y4))))
        {
          // The nearest block is judged by horizontal distance from the mouse x. lastfound is
          // cleared because the aim now has a block ahead; an earlier aim with no hit may have set
          // it.
          if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Math.Abs(temppx - x1) < Microsoft.SmallBasic.Library.Math.Abs(px - x1)))
          {
            px = temppx;
            py = temppy;
            dest = i;
            isfound = (Microsoft.SmallBasic.Library.Primitive)1d;
            lastfound = (Microsoft.SmallBasic.Library.Primitive)0d;
          }
        }
      }
      i = i + (Microsoft.SmallBasic.Library.Primitive)1d;
    }
    // With no block ahead, the shot is extended by four drag lengths past the ball. A 50-pixel
    // drag, for example, puts the exit 200 px beyond the ball, and lastfound marks that target as
    // final.
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(isfound == (Microsoft.SmallBasic.Library.Primitive)0d))
    {
      deltamousex = x2 - x1;
      deltamousey = y2 - y1;
      px = x2 + (deltamousex * (Microsoft.SmallBasic.Library.Primitive)4d);
      py = y2 + (deltamousey * (Microsoft.SmallBasic.Library.Primitive)4d);
      lastfound = (Microsoft.SmallBasic.Library.Primitive)1d;
    }
    // Here speed is measured from the ball to the target, not from the mouse.
    speed = Microsoft.SmallBasic.Library.Math.SquareRoot(Microsoft.SmallBasic.Library.Math.Power(px - x2, (Microsoft.SmallBasic.Library.Primitive)2d) + Microsoft.SmallBasic.Library.Math.Power(py - y2, (Microsoft.SmallBasic.Library.Primitive)2d));
    speed = speed * speedcorection;
  }
  /// <summary>
  /// Aims only while release is 0. Before the first press, moves just record the mouse in x1 and
  /// y1.
  /// </summary>
  internal static void onmousemove()
  {
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(release == (Microsoft.SmallBasic.Library.Primitive)0d))
    {
      x1 = Microsoft.SmallBasic.Library.GraphicsWindow.MouseX;
      y1 = Microsoft.SmallBasic.Library.GraphicsWindow.MouseY;
      deltamouse = Microsoft.SmallBasic.Library.Math.Abs(Microsoft.SmallBasic.Library.Math.SquareRoot(Microsoft.SmallBasic.Library.Math.Power(x2 - x1, (Microsoft.SmallBasic.Library.Primitive)2d) + Microsoft.SmallBasic.Library.Math.Power(y2 - y1, (Microsoft.SmallBasic.Library.Primitive)2d)));
      // Aiming needs a placed ball and a drag over 10 px. The 8-pixel marker is offset by 4 so its
      // centre sits on the predicted hit.
      if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(ballplaced == (Microsoft.SmallBasic.Library.Primitive)1d, deltamouse > (Microsoft.SmallBasic.Library.Primitive)10d)))
      {
        findfirstintersection();
        Microsoft.SmallBasic.Library.Shapes.Move(sight, px - (Microsoft.SmallBasic.Library.Primitive)4d, py - (Microsoft.SmallBasic.Library.Primitive)4d);
      }
    }
  }
  /// <summary>
  /// Any press first closes an open theme menu and records it as hidden.
  /// </summary>
  internal static void onmousedown()
  {
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(showcontrol == (Microsoft.SmallBasic.Library.Primitive)1d))
    {
      Microsoft.SmallBasic.Library.Controls.HideControl(lay1);
      Microsoft.SmallBasic.Library.Controls.HideControl(lay2);
      Microsoft.SmallBasic.Library.Controls.HideControl(lay3);
      Microsoft.SmallBasic.Library.Controls.HideControl(lay4);
      Microsoft.SmallBasic.Library.Controls.HideControl(lay5);
      showcontrol = showcontrol * -(Microsoft.SmallBasic.Library.Primitive)1d;
    }
    // Once a shot has fired (release is 1 after a drag over 10), further presses are ignored until
    // the next attempt resets these fields.
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(release == (Microsoft.SmallBasic.Library.Primitive)1d, deltamouse > (Microsoft.SmallBasic.Library.Primitive)10d)))
    {
      return;
    }
    // Centres the ball on the press point. Resetting deltamouse and release starts a new aim from
    // here.
    x2 = Microsoft.SmallBasic.Library.GraphicsWindow.MouseX;
    y2 = Microsoft.SmallBasic.Library.GraphicsWindow.MouseY;
    Microsoft.SmallBasic.Library.Shapes.Move(ball, x2 - (Microsoft.SmallBasic.Library.Primitive)7d, y2 - (Microsoft.SmallBasic.Library.Primitive)7d);
    ballplaced = (Microsoft.SmallBasic.Library.Primitive)1d;
    deltamouse = (Microsoft.SmallBasic.Library.Primitive)0d;
    release = (Microsoft.SmallBasic.Library.Primitive)0d;
  }
  /// <summary>
  /// Ignores the release after a fired shot. Otherwise release is set to 1, which stops aiming.
  /// </summary>
  internal static void onmouseup()
  {
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Primitive.op_And(release == (Microsoft.SmallBasic.Library.Primitive)1d, deltamouse > (Microsoft.SmallBasic.Library.Primitive)10d)))
    {
      return;
    }
    release = (Microsoft.SmallBasic.Library.Primitive)1d;
    // A drag of 10 px or less fires nothing. Because deltamouse stays small, the guard in
    // onmousedown lets the next press place the ball again.
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(deltamouse > (Microsoft.SmallBasic.Library.Primitive)10d))
    {
      // The first target is recomputed from the last recorded mouse point. main then starts the
      // first leg and raises goloop for the loop in _Main.
      findfirstintersection();
      main();
    }
  }
  /// <summary>
  /// Clears the window and rebuilds the whole level: the buttons, ball, background, blocks, hint
  /// line and aiming marker. It runs at the start of each attempt and whenever a theme is chosen.
  /// </summary>
  internal static void drawlevel()
  {
    Microsoft.SmallBasic.Library.GraphicsWindow.Clear();
    // The theme button sits at the top right. The five theme buttons below it start hidden, and
    // showcontrol is set to minus one to match.
    changelayout = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"Теми", (Microsoft.SmallBasic.Library.Primitive)706d, (Microsoft.SmallBasic.Library.Primitive)5d);
    lay1 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"Изчистена", (Microsoft.SmallBasic.Library.Primitive)672d, (Microsoft.SmallBasic.Library.Primitive)30d);
    lay2 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"Косомос", (Microsoft.SmallBasic.Library.Primitive)685d, (Microsoft.SmallBasic.Library.Primitive)55d);
    lay3 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"Небула", (Microsoft.SmallBasic.Library.Primitive)691d, (Microsoft.SmallBasic.Library.Primitive)80d);
    lay4 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"Изгрев", (Microsoft.SmallBasic.Library.Primitive)693d, (Microsoft.SmallBasic.Library.Primitive)105d);
    lay5 = Microsoft.SmallBasic.Library.Controls.AddButton((Microsoft.SmallBasic.Library.Primitive)"Мост", (Microsoft.SmallBasic.Library.Primitive)706d, (Microsoft.SmallBasic.Library.Primitive)130d);
    Microsoft.SmallBasic.Library.Controls.HideControl(lay1);
    Microsoft.SmallBasic.Library.Controls.HideControl(lay2);
    Microsoft.SmallBasic.Library.Controls.HideControl(lay3);
    Microsoft.SmallBasic.Library.Controls.HideControl(lay4);
    Microsoft.SmallBasic.Library.Controls.HideControl(lay5);
    showcontrol = -(Microsoft.SmallBasic.Library.Primitive)1d;
    // The brush is set before AddEllipse, so the ball is filled in the block colour. The navy
    // brush set afterwards fills the aiming marker created later.
    Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(colorobstacles, layout);
    Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(colorobstacles, layout);
    ball = Microsoft.SmallBasic.Library.Shapes.AddEllipse((Microsoft.SmallBasic.Library.Primitive)14d, (Microsoft.SmallBasic.Library.Primitive)14d);
    Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = (Microsoft.SmallBasic.Library.Primitive)"navy";
    // The ball waits off-screen until a press places it.
    Microsoft.SmallBasic.Library.Shapes.Move(ball, -(Microsoft.SmallBasic.Library.Primitive)50d, -(Microsoft.SmallBasic.Library.Primitive)50d);
    // The background image is drawn at the key 1 and key 2 offsets of bg[layout].
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawImage(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bg, layout), (Microsoft.SmallBasic.Library.Primitive)0d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bg, layout), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(bg, layout), (Microsoft.SmallBasic.Library.Primitive)2d));
    // fillarray must run first, because drawobstacles reads obstacles and showhint reads the hint
    // values that level 4 sets.
    fillarray();
    drawobstacles();
    showhint();
    // The marker gets the theme's outline colour and the navy fill, and it waits off-screen until
    // aiming begins.
    Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(colorsight, layout);
    sight = Microsoft.SmallBasic.Library.Shapes.AddEllipse((Microsoft.SmallBasic.Library.Primitive)8d, (Microsoft.SmallBasic.Library.Primitive)8d);
    Microsoft.SmallBasic.Library.Shapes.Move(sight, -(Microsoft.SmallBasic.Library.Primitive)10d, -(Microsoft.SmallBasic.Library.Primitive)10d);
  }
  /// <summary>
  /// Every button except restart toggles the theme menu, including the theme buttons themselves, so
  /// choosing a theme also closes the menu.
  /// </summary>
  internal static void onbuttonclick()
  {
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Controls.LastClickedButton != restart))
    {
      if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(showcontrol == (Microsoft.SmallBasic.Library.Primitive)1d))
      {
        Microsoft.SmallBasic.Library.Controls.HideControl(lay1);
        Microsoft.SmallBasic.Library.Controls.HideControl(lay2);
        Microsoft.SmallBasic.Library.Controls.HideControl(lay3);
        Microsoft.SmallBasic.Library.Controls.HideControl(lay4);
        Microsoft.SmallBasic.Library.Controls.HideControl(lay5);
      }
      else
      {
        Microsoft.SmallBasic.Library.Controls.ShowControl(lay1);
        Microsoft.SmallBasic.Library.Controls.ShowControl(lay2);
        Microsoft.SmallBasic.Library.Controls.ShowControl(lay3);
        Microsoft.SmallBasic.Library.Controls.ShowControl(lay4);
        Microsoft.SmallBasic.Library.Controls.ShowControl(lay5);
      }
      showcontrol = showcontrol * -(Microsoft.SmallBasic.Library.Primitive)1d;
    }
    // A theme button sets layout and redraws the level. Because the redraw calls fillarray, blocks
    // struck in this attempt reappear, while flags such as ballplaced and release keep their
    // values.
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Controls.LastClickedButton == lay1))
    {
      layout = (Microsoft.SmallBasic.Library.Primitive)0d;
      drawlevel();
    }
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Controls.LastClickedButton == lay2))
    {
      layout = (Microsoft.SmallBasic.Library.Primitive)1d;
      drawlevel();
    }
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Controls.LastClickedButton == lay3))
    {
      layout = (Microsoft.SmallBasic.Library.Primitive)2d;
      drawlevel();
    }
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Controls.LastClickedButton == lay4))
    {
      layout = (Microsoft.SmallBasic.Library.Primitive)3d;
      drawlevel();
    }
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(Microsoft.SmallBasic.Library.Controls.LastClickedButton == lay5))
    {
      layout = (Microsoft.SmallBasic.Library.Primitive)4d;
      drawlevel();
    }
  }
  /// <summary>
  /// Draws each block as a 10-pixel line in the theme colour and stores its shape name in obstacle
  /// under the block's index.
  /// </summary>
  internal static void drawobstacles()
  {
    Microsoft.SmallBasic.Library.GraphicsWindow.PenWidth = (Microsoft.SmallBasic.Library.Primitive)10d;
    Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = Microsoft.SmallBasic.Library.Primitive.GetArrayValue(colorobstacles, layout);
    count = Microsoft.SmallBasic.Library.Array.GetItemCount(obstacles);
    i = (Microsoft.SmallBasic.Library.Primitive)1d;
    while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i <= count))
    {
      obstacle = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Shapes.AddLine(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, i), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, i), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, i), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, i), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d)), obstacle, i);
      i = i + (Microsoft.SmallBasic.Library.Primitive)1d;
    }
    // Leaves a 3-pixel gold pen, which showhint draws the guide line with.
    Microsoft.SmallBasic.Library.GraphicsWindow.PenWidth = (Microsoft.SmallBasic.Library.Primitive)3d;
    Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = (Microsoft.SmallBasic.Library.Primitive)"Gold";
  }
  /// <summary>
  /// Removes block destold: its line is hidden and all four coordinates are zeroed. The win check
  /// and findintersection then treat the block as gone. Nothing happens while destold is 0.
  /// </summary>
  internal static void hideobstacle()
  {
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(destold > (Microsoft.SmallBasic.Library.Primitive)0d))
    {
      Microsoft.SmallBasic.Library.Shapes.HideShape(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacle, destold));
      // Each line writes one coordinate through three nested SetArrayValue calls: into
      // obstacles[destold][1] or [2], then back into obstacles[destold], then into obstacles.
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)0d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, destold), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, destold), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, destold);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)0d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, destold), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, destold), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, destold);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)0d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, destold), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, destold), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, destold);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)0d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, destold), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, destold), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, destold);
    }
  }
  /// <summary>
  /// Draws the guide line from (hint[1], hint[2]) to (hint[3], hint[4]). On levels 1 to 3 those are
  /// all zeros.
  /// </summary>
  internal static void showhint()
  {
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(hint, (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(hint, (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(hint, (Microsoft.SmallBasic.Library.Primitive)3d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(hint, (Microsoft.SmallBasic.Library.Primitive)4d));
  }
  internal static void fillarray()
  {
    // Resetting to the empty string empties the array, so no entries survive from the previous
    // level. Level 2's seven blocks, for example, would otherwise leave extras after level 3's
    // four.
    obstacles = (Microsoft.SmallBasic.Library.Primitive)"";
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(level == (Microsoft.SmallBasic.Library.Primitive)1d))
    {
      // Level 1 has one vertical block at x 370 running from y 190 to 310. Each line writes one
      // coordinate into obstacles[1][1] or [1][2] through nested SetArrayValue calls.
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)370d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)1d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)190d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)1d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)370d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)1d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)310d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)1d);
    }
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(level == (Microsoft.SmallBasic.Library.Primitive)2d))
    {
      // Level 2 has seven vertical blocks, 100 px apart at x 75, 175 and so on to 675, each
      // spanning y 190 to 310.
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)75d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)1d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)190d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)1d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)75d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)1d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)310d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)1d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)175d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)2d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)190d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)2d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)175d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)2d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)310d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)2d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)275d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)3d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)3d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)3d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)190d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)3d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)3d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)3d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)275d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)3d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)3d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)3d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)310d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)3d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)3d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)3d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)375d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)4d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)190d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)4d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)375d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)4d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)310d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)4d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)475d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)5d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)5d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)5d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)190d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)5d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)5d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)5d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)475d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)5d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)5d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)5d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)310d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)5d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)5d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)5d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)575d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)6d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)6d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)6d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)190d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)6d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)6d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)6d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)575d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)6d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)6d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)6d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)310d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)6d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)6d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)6d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)675d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)7d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)7d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)7d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)190d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)7d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)7d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)7d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)675d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)7d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)7d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)7d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)310d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)7d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)7d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)7d);
    }
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(level == (Microsoft.SmallBasic.Library.Primitive)3d))
    {
      // Level 3 has vertical blocks at x 220 and 520, each spanning y 190 to 310, and two
      // horizontal blocks from x 310 to 430 at y 100 and y 400.
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)220d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)1d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)190d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)1d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)220d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)1d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)310d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)1d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)520d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)2d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)190d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)2d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)520d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)2d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)310d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)2d);
      // Third block: the horizontal one at y 100. Its slope is 0, so no nudge is needed.
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)310d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)3d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)3d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)3d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)100d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)3d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)3d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)3d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)430d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)3d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)3d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)3d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)100d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)3d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)3d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)3d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)310d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)4d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)400d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)4d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)430d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)4d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)400d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)4d);
    }
    if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(level == (Microsoft.SmallBasic.Library.Primitive)4d))
    {
      // Level 4 sets the guide line from (462, 197) to (364, 235), which showhint draws once
      // fillarray returns. It then builds eight slanted blocks.
      hint = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)462d, hint, (Microsoft.SmallBasic.Library.Primitive)1d);
      hint = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)197d, hint, (Microsoft.SmallBasic.Library.Primitive)2d);
      hint = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)364d, hint, (Microsoft.SmallBasic.Library.Primitive)3d);
      hint = Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)235d, hint, (Microsoft.SmallBasic.Library.Primitive)4d);
      // Block 1 runs from (509, 126) to (576, 226).
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)509d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)1d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)126d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)1d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)576d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)1d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)226d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)1d);
      // Block 2 runs from (299, 341) to (364, 442).
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)299d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)2d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)341d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)2d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)364d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)2d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)442d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)2d);
      // Block 3 runs from (657, 241) to (647, 361).
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)657d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)3d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)3d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)3d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)241d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)3d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)3d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)3d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)647d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)3d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)3d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)3d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)361d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)3d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)3d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)3d);
      // Block 4 runs from (366, 137) to (486, 134).
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)366d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)4d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)137d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)4d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)486d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)4d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)134d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)4d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)4d);
      // Block 5 runs from (75, 277) to (167, 355).
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)75d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)5d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)5d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)5d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)277d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)5d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)5d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)5d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)167d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)5d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)5d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)5d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)355d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)5d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)5d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)5d);
      // Block 6 runs from (187, 62) to (306, 43).
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)187d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)6d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)6d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)6d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)62d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)6d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)6d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)6d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)306d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)6d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)6d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)6d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)43d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)6d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)6d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)6d);
      // Block 7 runs from (489, 458) to (605, 426).
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)489d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)7d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)7d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)7d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)458d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)7d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)7d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)7d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)605d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)7d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)7d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)7d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)426d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)7d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)7d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)7d);
      // Block 8 runs from (552, 31) to (672, 43).
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)552d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)8d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)8d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)8d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)31d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)8d), (Microsoft.SmallBasic.Library.Primitive)1d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)8d), (Microsoft.SmallBasic.Library.Primitive)1d), obstacles, (Microsoft.SmallBasic.Library.Primitive)8d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)672d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)8d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)1d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)8d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)8d);
      obstacles = Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue(Microsoft.SmallBasic.Library.Primitive.SetArrayValue((Microsoft.SmallBasic.Library.Primitive)43d, Microsoft.SmallBasic.Library.Primitive.GetArrayValue(Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)8d), (Microsoft.SmallBasic.Library.Primitive)2d), (Microsoft.SmallBasic.Library.Primitive)2d), Microsoft.SmallBasic.Library.Primitive.GetArrayValue(obstacles, (Microsoft.SmallBasic.Library.Primitive)8d), (Microsoft.SmallBasic.Library.Primitive)2d), obstacles, (Microsoft.SmallBasic.Library.Primitive)8d);
    }
  }
}
