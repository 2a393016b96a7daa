namespace Infralution.Licensing
{
    /// <summary>
    /// Selects hex or Base32 text; Hex is 0 and Base32 is 1.
    /// </summary>
    internal enum TextEncoding
    {
        Hex,
        Base32
    }
}
