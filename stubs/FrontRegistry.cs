// Part of the stand-in for the broker's front (see CThostFtdcMdApi.cs): the live native API
// objects of one kind, by the flow path each was created with, so that code playing the front can
// find the API an adapter made.
using System;
using System.Collections.Generic;

internal sealed class FrontRegistry
{
    private readonly Dictionary<string, IntPtr> live = new Dictionary<string, IntPtr>();

    internal void Add(string flowPath, IntPtr api)
    {
        lock (live)
        {
            live[flowPath] = api;
        }
    }

    internal IntPtr Find(string flowPath)
    {
        lock (live)
        {
            return live.TryGetValue(flowPath, out IntPtr api) ? api : IntPtr.Zero;
        }
    }

    internal void Remove(IntPtr api)
    {
        lock (live)
        {
            foreach (KeyValuePair<string, IntPtr> entry in live)
            {
                if (entry.Value == api)
                {
                    live.Remove(entry.Key);
                    return;
                }
            }
        }
    }
}
