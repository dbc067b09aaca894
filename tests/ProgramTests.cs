/*
 * Runs the program once through the Program assembly's entry point with console output captured,
 * then checks the recorded drawing calls for the scene and the bird.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

public class ProgramTests
{
  /// <summary>
  /// The static initializer runs the program only once, so both facts read the same captured text.
  /// </summary>
  private static readonly string output = Run();

  private static string Run()
  {
    StringWriter writer = new StringWriter();
    Console.SetOut(writer);
    Assembly.Load("Program").EntryPoint.Invoke(null, null);
    return writer.ToString();
  }

  [Fact]
  public void DrawsTheScene()
  {
    Assert.Contains("Show Moving Shapes and Making Houses 700 500 DeepSkyBlue\n", output);
    Assert.Contains("DrawLine 20 500 20 390 SeaGreen 10\n", output);
    Assert.Contains("DrawLine 60 500 60 410 SeaGreen 10\n", output);
    Assert.Contains("DrawLine 700 500 700 ", output);
    Assert.DoesNotContain("DrawLine 710 ", output);
    Assert.Contains("FillTriangle 70 300 175 250 280 300 FireBrick\n", output);
  }

  [Fact]
  public void FliesTheBird()
  {
    // All three lines must appear back to back, in this order.
    Assert.Contains("AddTriangle Triangle1 172 245 175 250 178 245 OrangeRed 2 Blue\nAnimate Triangle1 125 200 1500\nAnimate Triangle1 800 -100 2000\n", output);
  }
}
