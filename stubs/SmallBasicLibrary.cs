// Stand-in for the Microsoft.SmallBasic.Library namespace, which no registry serves: Primitive, Math
// and Program.Delay do the real work; GraphicsWindow and Shapes open no window and write each call
// to standard output.
using System;
using System.Globalization;
using System.Threading;

namespace Microsoft.SmallBasic.Library
{
  public struct Primitive
  {
    private readonly string value;

    private Primitive(string value) => this.value = value;

    internal double Number => double.Parse(value, CultureInfo.InvariantCulture);

    public static implicit operator Primitive(string value) => new Primitive(value);
    public static implicit operator Primitive(double value) => new Primitive(value.ToString(CultureInfo.InvariantCulture));
    /// <summary>
    /// Always adds as numbers, so text that does not parse throws here, whereas Small Basic joins
    /// such operands as text.
    /// </summary>
    public static Primitive operator +(Primitive left, Primitive right) => left.Number + right.Number;
    public static Primitive operator -(Primitive left, Primitive right) => left.Number - right.Number;
    public static Primitive operator *(Primitive left, Primitive right) => left.Number * right.Number;
    public static Primitive operator /(Primitive left, Primitive right) => left.Number / right.Number;
    public static Primitive operator <=(Primitive left, Primitive right) => (left.Number <= right.Number).ToString();
    public static Primitive operator >=(Primitive left, Primitive right) => (left.Number >= right.Number).ToString();

    public static bool ConvertToBoolean(Primitive primitive) => primitive.value == bool.TrueString;

    public override string ToString() => value;
  }

  public static class Math
  {
    public static Primitive Pi => System.Math.PI;

    public static Primitive Sin(Primitive angle) => System.Math.Sin(angle.Number);
  }

  public static class Program
  {
    public static void Delay(Primitive milliSeconds) => Thread.Sleep((int)milliSeconds.Number);
  }

  public static class TextWindow
  {
    /// <summary>
    /// Returns at once in this stub, while Small Basic's version waits for a key press whenever the
    /// text window is visible.
    /// </summary>
    public static void PauseIfVisible()
    {
    }
  }

  public static class GraphicsWindow
  {
    public static Primitive Title { get; set; }
    public static Primitive Width { get; set; }
    public static Primitive Height { get; set; }
    public static Primitive BackgroundColor { get; set; }
    public static Primitive PenColor { get; set; }
    public static Primitive BrushColor { get; set; }
    public static Primitive PenWidth { get; set; }

    public static void Show() => Write("Show", Title, Width, Height, BackgroundColor);
    public static void DrawEllipse(Primitive x, Primitive y, Primitive width, Primitive height) => Write("DrawEllipse", x, y, width, height, PenColor, PenWidth);
    public static void FillEllipse(Primitive x, Primitive y, Primitive width, Primitive height) => Write("FillEllipse", x, y, width, height, BrushColor);
    public static void DrawLine(Primitive x1, Primitive y1, Primitive x2, Primitive y2) => Write("DrawLine", x1, y1, x2, y2, PenColor, PenWidth);
    public static void FillRectangle(Primitive x, Primitive y, Primitive width, Primitive height) => Write("FillRectangle", x, y, width, height, BrushColor);
    public static void FillTriangle(Primitive x1, Primitive y1, Primitive x2, Primitive y2, Primitive x3, Primitive y3) => Write("FillTriangle", x1, y1, x2, y2, x3, y3, BrushColor);

    internal static void Write(params object[] parts) => Console.WriteLine(string.Join(" ", parts));
  }

  public static class Shapes
  {
    private static int count;

    public static Primitive AddTriangle(Primitive x1, Primitive y1, Primitive x2, Primitive y2, Primitive x3, Primitive y3)
    {
      Primitive name = "Triangle" + ++count;
      GraphicsWindow.Write("AddTriangle", name, x1, y1, x2, y2, x3, y3, GraphicsWindow.PenColor, GraphicsWindow.PenWidth, GraphicsWindow.BrushColor);
      return name;
    }

    public static void Animate(Primitive shapeName, Primitive x, Primitive y, Primitive duration) => GraphicsWindow.Write("Animate", shapeName, x, y, duration);
  }
}

namespace Microsoft.SmallBasic.Library.Internal
{
  public static class SmallBasicApplication
  {
    public static void BeginProgram()
    {
    }

    public static void EndProgram()
    {
    }
  }
}
