/*
 * Sets every public read/write property of VideoGrabber that has a simple type to a generated
 * value, then reads them all back. This checks that each setter and getter reach matching engine
 * entry points and that no property overwrites another. The Display and DualDisplay location test
 * checks the same separation for two groups of coordinates. Two engine calls that fail here must
 * each log e_failed.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using VidGrab;
using Xunit;

namespace Tests
{
    /// <summary>Settings reach their own entry points.</summary>
    public class SettingsTests
    {
        /// <summary>
        /// Makes a test value from a seed. bool gives true, and string gives "value " plus the
        /// seed. An enum gives its second defined value, or its only one. double and float give
        /// seed + 0.5. Any other primitive gives seed % 100 + 1, which keeps values between 1 and
        /// 100, so they fit even a byte. For example, seed 150 gives 51.
        /// </summary>
        static object ValueFor(Type type, int seed)
        {
            if (type == typeof(bool)) return true;
            if (type == typeof(string)) return "value " + seed;
            if (type.IsEnum)
            {
                Array values = Enum.GetValues(type);
                return values.GetValue(values.Length > 1 ? 1 : 0);
            }
            if (type == typeof(double) || type == typeof(float)) return Convert.ChangeType(seed + 0.5, type);
            return Convert.ChangeType(seed % 100 + 1, type);
        }

        [Fact]
        public void EveryPropertyReadsBackWhatWasSet()
        {
            using (Host host = new Host())
            {
                VideoGrabber vg = host.Grabber;
                Dictionary<PropertyInfo, object> set = new Dictionary<PropertyInfo, object>();
                int seed = 0;
                // DeclaredOnly restricts the run to properties declared on VideoGrabber itself,
                // not those inherited from the control base.
                foreach (PropertyInfo p in typeof(VideoGrabber).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    Type t = p.PropertyType;
                    // the selectors choose the overlay the others act on (OverlayTests); BorderStyle also places the display
                    if (!p.CanRead || !p.CanWrite || p.Name.Contains("Selector") || p.Name == "BorderStyle") continue;
                    // Only primitives, enums and strings can be generated. IntPtr is primitive too
                    // but is left out, since a made-up handle cannot be passed to the engine.
                    if (!(t.IsPrimitive || t.IsEnum || t == typeof(string)) || t == typeof(IntPtr)) continue;
                    // Each property gets its own seed, so an accidental write to another property
                    // shows up as a mismatch in the read-back.
                    object value = ValueFor(t, ++seed);
                    p.SetValue(vg, value);
                    set[p] = value;
                }
                List<string> mismatches = new List<string>();
                foreach (KeyValuePair<PropertyInfo, object> kv in set)
                {
                    object back = kv.Key.GetValue(vg);
                    if (!Equals(back, kv.Value)) mismatches.Add(kv.Key.Name + ": set " + kv.Value + ", read " + back);
                }
                // More than 300 properties must have been tested, so a change that hides most of
                // them fails here.
                Assert.True(set.Count > 300, "only " + set.Count + " properties");
                Assert.True(mismatches.Count == 0, string.Join("\n", mismatches));

                List<TLogType> logs = new List<TLogType>();
                vg.OnLog += (s, e) => logs.Add(e.logType);
                Assert.False(vg.TVStartAutoScan());
                Assert.False(vg.SetWindowTransparency(IntPtr.Zero, true, false, 50));
                Assert.Equal(new[] { TLogType.e_failed, TLogType.e_failed }, logs.ToArray());
            }
        }

        /// <summary>
        /// The dual display is placed first, so if Display_SetLocation wrote to it, the second
        /// check would fail. Changing DualDisplay_Width afterwards must leave Display_Width at 30.
        /// </summary>
        [Fact]
        public void DisplayAndDualDisplayAreSeparate()
        {
            using (Host host = new Host())
            {
                VideoGrabber vg = host.Grabber;
                vg.DualDisplay_SetLocation(5, 6, 70, 80);
                vg.Display_SetLocation(1, 2, 30, 40);
                Assert.Equal(new[] { 1, 2, 30, 40 }, new[] { vg.Display_Left, vg.Display_Top, vg.Display_Width, vg.Display_Height });
                Assert.Equal(new[] { 5, 6, 70, 80 }, new[] { vg.DualDisplay_Left, vg.DualDisplay_Top, vg.DualDisplay_Width, vg.DualDisplay_Height });
                vg.DualDisplay_Width = 99;
                Assert.Equal(30, vg.Display_Width);
            }
        }
    }
}
