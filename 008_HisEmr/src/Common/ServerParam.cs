/*
 * Declares the editor mode enum and server options for the hospital name and two paste
 * permissions, both on by default.
 */
namespace His.Emr.Common
{
    public enum EmEditorMode { Test=0, DesignMode = 1, Input = 2, View = 3, Edit = 4, Print = 5 }

    public class ServerParam
    {
        public string Hospital { get; set; } = string.Empty;

        public bool PasteDifferent { get; set; } = true;

        public bool PasteOutSide { get; set; } = true;
    }
}
