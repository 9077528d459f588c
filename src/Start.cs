/// <summary>
/// Entry point that hands control at once to _SmallBasicProgram._Main.
/// </summary>
internal static class Start
{
  private static void Main()
  {
    _SmallBasicProgram._Main();
  }
}
