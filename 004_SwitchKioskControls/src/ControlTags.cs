/*
 * Keeps a string-keyed dictionary of values for each control in a ConditionalWeakTable, so the
 * entries go away with the control; both accessors create the dictionary on first use.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SwitchKioskControls
{
    /// <summary>
    /// Keyed values kept for a control beside its Tag.
    /// </summary>
    public static class ControlTags
    {
        private static readonly ConditionalWeakTable<Control, Dictionary<string, object>> tags = new ConditionalWeakTable<Control, Dictionary<string, object>>();

        public static object GetTag(this Control control, string key)
        {
            object value;
            // A key that was never set returns null, the same as a key set to null.
            return tags.GetOrCreateValue(control).TryGetValue(key, out value) ? value : null;
        }

        public static void SetTag(this Control control, string key, object value)
        {
            tags.GetOrCreateValue(control)[key] = value;
        }
    }
}
