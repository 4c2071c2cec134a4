/*
 * Extension that turns a global event value into its event name.
 */
using His.Com.Enums;

namespace His.Com.Enums
{
    public static class EventEnumsEx
    {
        public static string ToEventName(this EmGlobalEvent em)
        {
            // Interpolates the enum name, so a member X yields "GlobalEvent-X".
            return $"GlobalEvent-{em}";
        }
    }
}
