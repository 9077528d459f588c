// Stand-in for the sound device, in the replacement of Small Basic's runtime library: the click rings the terminal bell.
using System;

namespace Microsoft.SmallBasic.Library
{
  public static class Sound
  {
    public static void PlayClick()
    {
      Console.Write('\a');
    }
  }
}
