/// <summary>
/// Entry point that hands control straight to _SmallBasicProgram._Main.
/// </summary>
internal static class Start
{
  public static void Main() => _SmallBasicProgram._Main();
}
