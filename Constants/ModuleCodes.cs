namespace HomeControl.Constants
{
  /// <summary>
  /// Třída s konstantami kódu modulu
  /// </summary>
  public class ModuleCodes
  {
    /// <summary>
    /// These bytes equal the ASCII letters shown, the same values as AsciiCodes.cmCode72, cmCode84
    /// and cmCode90.
    /// </summary>
    public const byte cmHd = 0x48; //dec 72 //H
    public const byte cmPk = 0x54; //dec 84 //T
    public const byte cmTs = 0x5A; //dec 90 //Z
  }
}
