// Stand-in for the console's controller support applet.
using System;

public static class ControllerSupportApplet
{
  public static void Show()
  {
    Console.WriteLine("Controller support applet shown");
  }
}
