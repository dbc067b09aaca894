/*
 * Draws a scene in a 700 by 500 graphics window (sun, sine-wave grass, ground, house) in one
 * linear pass through _Main, then adds a small triangle as a bird and animates it in two stages;
 * the static fields hold the grass loop counter and the bird's shape name.
 */
using Microsoft.SmallBasic.Library;

internal sealed class _SmallBasicProgram
{
  private static Microsoft.SmallBasic.Library.Primitive i;

  private static Microsoft.SmallBasic.Library.Primitive bird;

  internal static void _Main()
  {
    Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();

    // Make a nice looking window
    Microsoft.SmallBasic.Library.GraphicsWindow.Title = "Moving Shapes and Making Houses";
    Microsoft.SmallBasic.Library.GraphicsWindow.Width = 700;
    Microsoft.SmallBasic.Library.GraphicsWindow.Height = 500;
    Microsoft.SmallBasic.Library.GraphicsWindow.BackgroundColor = "DeepSkyBlue";
    Microsoft.SmallBasic.Library.GraphicsWindow.Show();
    // Draw Sun
    Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = "Red";
    Microsoft.SmallBasic.Library.GraphicsWindow.DrawEllipse(550, 10, 100, 100);
    Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "Yellow";
    Microsoft.SmallBasic.Library.GraphicsWindow.FillEllipse(550, 10, 100, 100);
    // Draw grass from the ground with a sine wave
    Microsoft.SmallBasic.Library.GraphicsWindow.PenWidth = 10;
    Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = "SeaGreen";
    i = 0;
    // Runs for i from 0 to 70, giving 71 blades 10 pixels apart that span x = 0 to 700.
    while (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(i <= 70))
    {
      // Blade tips sit at 400 minus 10·sin(πi/4), so they swing between y = 390 and 410 every 8
      // blades; for example i = 2 gives sin(π/2) = 1, a tip at 390.
      Microsoft.SmallBasic.Library.GraphicsWindow.DrawLine(i * 10, 500, i * 10, 400 - 10 * Microsoft.SmallBasic.Library.Math.Sin(Microsoft.SmallBasic.Library.Math.Pi * i / 4));
      i += 1;
    }
    Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "Green";
    // Drawn after the grass, this fill covers everything below y = 450.
    Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(0, 450, 700, 500);

    // Make a house...
    Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "SaddleBrown";
    Microsoft.SmallBasic.Library.GraphicsWindow.FillRectangle(100, 300, 150, 150);
    Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "FireBrick";
    // The roof's base at y = 300 meets the top of the walls, and its apex x = 175 centres it over
    // walls spanning 100 to 250.
    Microsoft.SmallBasic.Library.GraphicsWindow.FillTriangle(70, 300, 175, 250, 280, 300);
    // Add a bird
    Microsoft.SmallBasic.Library.GraphicsWindow.PenWidth = 2;
    Microsoft.SmallBasic.Library.GraphicsWindow.BrushColor = "Blue";
    Microsoft.SmallBasic.Library.GraphicsWindow.PenColor = "OrangeRed";
    // The bird's lower point (175, 250) rests on the roof apex.
    bird = Microsoft.SmallBasic.Library.Shapes.AddTriangle(172, 245, 175, 250, 178, 245);
    Microsoft.SmallBasic.Library.Program.Delay(1000);
    // move the bird towards the roof top
    Microsoft.SmallBasic.Library.Shapes.Animate(bird, 125, 200, 1500);
    // This delay outlasts the 1500 ms move.
    Microsoft.SmallBasic.Library.Program.Delay(2500);
    // move the bird towards sky
    Microsoft.SmallBasic.Library.Shapes.Animate(bird, 800, -100, 2000);
    Microsoft.SmallBasic.Library.TextWindow.PauseIfVisible();
    Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
  }
}
