namespace TelmeNia.Shared.FontIcons
{
    /// <summary>
    /// Glyphs of the Material Design Icons font (the MaterialDesignIcons font family), each its
    /// code point as the font's stylesheet lists it.
    /// </summary>
    public static class MaterialIcons
    {
        public const string Check = "\U000F012C";
        public const string InformationOutline = "\U000F02FD";
        public const string AlertCircleOutline = "\U000F05D6";
        public const string CloseCircleOutline = "\U000F015A";
        public const string Speedometer = "\U000F04C5";
        public const string AccountBadge = "\U000F1B0A";
        public const string LockOutline = "\U000F0341";
    }
}
