/*
 * Delivers each callback declared on Native.CMdSpi and Native.CTraderSpi through a freshly built
 * adapter and checks that the event it raises carries the call's data. Raise builds the adapter on
 * its own flow path, hooks the event named like the spi method to a recorder, and delivers the
 * call before disposing the adapter. Fill writes a value derived from a running counter into each
 * native field, and NativeValue reads it back to compare with the managed property of the same
 * name. A second test passes null records and expects null event arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Xunit;

namespace FenneLin.Ctp.CtpProxy.Tests
{
    /// <summary>
    /// Every spi callback, delivered with native records whose fields each hold a distinct value:
    /// each property of the managed object must equal the native field of the same name.
    /// </summary>
    public unsafe class CallbackDataTests
    {
        /// <summary>
        /// DeclaredOnly keeps to the methods the spi types declare themselves, leaving out
        /// inherited ones such as those of object; each entry also carries the adapter to build and
        /// the function that yields the spi pointer for a flow path.
        /// </summary>
        private static IEnumerable<(MethodInfo method, Func<string, IDisposable> adapter, Func<string, IntPtr> spi)> Callbacks()
        {
            foreach (MethodInfo m in typeof(Native.CMdSpi).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                yield return (m, flow => new MdAdapter(flow, false, false), Front.MdSpiAt);
            }
            foreach (MethodInfo m in typeof(Native.CTraderSpi).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                yield return (m, flow => new TraderAdapter(flow), Front.TraderSpiAt);
            }
        }

        /// <summary>Delivers one callback and returns the arguments its event was raised with.</summary>
        private static List<object[]> Raise((MethodInfo method, Func<string, IDisposable> adapter, Func<string, IntPtr> spi) cb, object[] args)
        {
            // FrontRegistry keys live APIs by flow path and Add overwrites an existing key, so
            // each delivery takes its own path; a shared one could let another adapter's entry
            // replace this one.
            string flow = Front.NewFlow();
            var calls = new List<object[]>();
            using (IDisposable adapter = cb.adapter(flow))
            {
                // The adapter event must bear the spi method's name; a missing one fails here
                // rather than with a null reference on the next line.
                EventInfo ev = adapter.GetType().GetEvent(cb.method.Name);
                Assert.True(ev != null, cb.method.Name + " has no adapter event");
                ev.AddEventHandler(adapter, Front.Recorder(ev.EventHandlerType, calls));
                Front.Deliver(cb.method, cb.spi(flow), args);
            }
            return calls;
        }

        private static void Fill(Type record, byte* raw, ref int k)
        {
            foreach (FieldInfo f in record.GetFields())
            {
                byte* p = raw + (int)Marshal.OffsetOf(record, f.Name);
                k++;
                FixedBufferAttribute buffer = f.GetCustomAttribute<FixedBufferAttribute>();
                if (buffer != null)
                {
                    // For k = 1 and BrokerID (11 bytes) the text begins "BaBrokerID" and is cut to
                    // 10 characters; the two letters from k differ for every k below 676, and
                    // cutting to Length - 1 leaves room in the zeroed buffer for the terminator
                    // NativeValue's new string reads up to.
                    string text = (char)('A' + k % 26) + "" + (char)('a' + k / 26 % 26) + f.Name + "xyzxyzxyzxyz";
                    Front.Put((sbyte*)p, text.Substring(0, Math.Min(text.Length, buffer.Length - 1)));
                }
                else if (f.FieldType == typeof(sbyte)) *(byte*)p = (byte)(30 + k % 200);
                else if (f.FieldType == typeof(int)) *(int*)p = 100000 + k;
                else if (f.FieldType == typeof(short)) *(short*)p = (short)(2000 + k);
                else if (f.FieldType == typeof(double)) *(double*)p = k + 0.25;
                else throw new NotSupportedException(record.Name + "." + f.Name);
            }
        }

        /// <summary>
        /// A property name that is no field but ends in a digit n means byte n - 1 of the fixed
        /// buffer named by the rest, so a trailing 3 reads index 2.
        /// </summary>
        private static object NativeValue(Type record, byte* raw, string name)
        {
            FieldInfo f = record.GetField(name);
            int index = 0;
            if (f == null && char.IsDigit(name[name.Length - 1]))
            {
                index = name[name.Length - 1] - '1';
                f = record.GetField(name.Substring(0, name.Length - 1));
            }
            if (f == null)
            {
                return "<no native field>";
            }
            byte* p = raw + (int)Marshal.OffsetOf(record, f.Name);
            if (f.GetCustomAttribute<FixedBufferAttribute>() != null)
            {
                // Boxed values compare equal only when their types match, so single buffer bytes
                // and sbyte fields come back as byte, whole buffers as text up to the first zero
                // byte.
                return name != f.Name ? (object)(byte)p[index] : new string((sbyte*)p);
            }
            if (f.FieldType == typeof(sbyte)) return *(byte*)p;
            if (f.FieldType == typeof(int)) return *(int*)p;
            if (f.FieldType == typeof(short)) return *(short*)p;
            return *(double*)p;
        }

        /// <summary>
        /// Enums become their underlying value as a byte to meet NativeValue's bytes;
        /// Convert.ToByte throws above 255. Other values, null included, pass through.
        /// </summary>
        private static object Managed(object value) => value != null && value.GetType().IsEnum ? Convert.ToByte(value) : value;

        [Fact]
        public void EveryCallbackCarriesEveryFieldOfItsRecord()
        {
            var failures = new List<string>();
            int count = 0;
            foreach (var cb in Callbacks())
            {
                ParameterInfo[] ps = cb.method.GetParameters();
                var records = new IntPtr[ps.Length];
                var args = new object[ps.Length];
                // k restarts per callback but runs on across its records, so every field in one
                // delivery gets its own value.
                int k = 0;
                for (int i = 0; i < ps.Length; i++)
                {
                    Type t = ps[i].ParameterType;
                    if (t.IsPointer)
                    {
                        Type record = t.GetElementType();
                        records[i] = Marshal.AllocHGlobal(Marshal.SizeOf(record));
                        // AllocHGlobal leaves memory uninitialized; zeroing it makes padding and
                        // text-buffer tails zero.
                        for (int b = 0; b < Marshal.SizeOf(record); b++) ((byte*)records[i])[b] = 0;
                        Fill(record, (byte*)records[i], ref k);
                        args[i] = records[i];
                    }
                    else
                    {
                        args[i] = t == typeof(bool) ? (object)true : 4321 + i;
                    }
                }
                List<object[]> calls = Raise(cb, args);
                count++;
                // Exactly one raise is required; with none or several, this callback's fields are
                // not checked.
                if (calls.Count != 1)
                {
                    failures.Add(cb.method.DeclaringType.Name + "." + cb.method.Name + ": raised " + calls.Count + " times");
                    continue;
                }
                for (int i = 0; i < ps.Length; i++)
                {
                    object got = calls[0][i];
                    if (!ps[i].ParameterType.IsPointer)
                    {
                        if (!Equals(got, args[i])) failures.Add(cb.method.Name + "." + ps[i].Name + ": " + got);
                        continue;
                    }
                    Type record = ps[i].ParameterType.GetElementType();
                    // Only the managed object's properties are walked, so native fields with no
                    // property go unchecked.
                    foreach (PropertyInfo prop in got.GetType().GetProperties())
                    {
                        object want = NativeValue(record, (byte*)records[i], prop.Name);
                        object have = Managed(prop.GetValue(got));
                        if (!Equals(want, have))
                        {
                            failures.Add(cb.method.Name + ": " + got.GetType().Name + "." + prop.Name + " = " + have + ", native " + want);
                        }
                    }
                    // Freed only after every property is compared, since NativeValue reads from
                    // this record.
                    Marshal.FreeHGlobal(records[i]);
                }
            }
            // Without this, reflection finding no callbacks would pass with nothing tested.
            Assert.True(count > 0);
            Assert.True(failures.Count == 0, string.Join("\n", failures));
        }

        [Fact]
        public void NullRecordsRaiseTheEventWithNull()
        {
            var failures = new List<string>();
            foreach (var cb in Callbacks())
            {
                ParameterInfo[] ps = cb.method.GetParameters();
                if (!ps.Any(p => p.ParameterType.IsPointer))
                {
                    continue;
                }
                object[] args = ps.Select(p => p.ParameterType.IsPointer ? (object)IntPtr.Zero : p.ParameterType == typeof(bool) ? (object)true : 1).ToArray();
                List<object[]> calls = Raise(cb, args);
                // Fails on anything but one raise, or on any record position whose event argument
                // is not null.
                if (calls.Count != 1 || ps.Where((p, i) => p.ParameterType.IsPointer && calls[0][i] != null).Any())
                {
                    failures.Add(cb.method.DeclaringType.Name + "." + cb.method.Name);
                }
            }
            Assert.True(failures.Count == 0, string.Join("\n", failures));
        }
    }
}
