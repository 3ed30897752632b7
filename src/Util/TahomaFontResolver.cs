using System;
using System.IO;
using PdfSharp.Fonts;

namespace WpfAppTest.Util
{
    /// <summary>
    /// The Core build of PDFsharp takes no fonts from the system. This serves the report's Tahoma
    /// from the Windows fonts folder; Tahoma has no italic face, so italic is simulated. Other
    /// families go to PDFsharp's platform resolver.
    /// </summary>
    class TahomaFontResolver : IFontResolver
    {
        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            if (!familyName.Equals("Tahoma", StringComparison.OrdinalIgnoreCase))
                return PlatformFontResolver.ResolveTypeface(familyName, isBold, isItalic);

            return new FontResolverInfo(isBold ? "tahomabd.ttf" : "tahoma.ttf", false, isItalic);
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), faceName));
        }
    }
}
