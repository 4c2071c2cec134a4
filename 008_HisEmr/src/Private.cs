/*
 * Declares delegate types for editor callbacks: text import, element sync, trace drawing,
 * copy-paste stream handling and syntax painting.
 */
namespace His.Emr
{
    public delegate void HCImportAsTextEventHandler(string aText);
    public delegate void SyncDeItemEventHandle(object sender, HC.View.HCCustomData aData, HC.View.HCCustomItem aItem);
    public delegate void DrawTraceEventHandler(Items.DeItem item, HC.Win32.RECT textRect, HC.View.HCCanvas canvas);
    /// <summary>
    /// Unlike the other delegates here, this one returns a bool, so the handler can report a result
    /// for the stream.
    /// </summary>
    public delegate bool HCCopyPasteStreamEventHandler(System.IO.Stream aStream);
    public delegate void SyntaxPaintEventHandler(HC.View.HCCustomData aData, int aItemNo, string aDrawText, Items.EmrSyntax aSyntax, HC.Win32.RECT aRect, HC.View.HCCanvas aCanvas);
}
