// Stand-in for Steamworks (the Steam API): CallResult, which waits for one call's result, and
// SteamAPI.RunCallbacks, which hands the finished results to their CallResults. A call's result is
// made when the call is issued; it reaches the handler only at the next RunCallbacks.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Steamworks
{
    internal interface IPendingCall
    {
        ulong Call { get; }
        void Deliver(object result);
    }

    public sealed class CallResult<T> : IPendingCall
    {
        Action<T, bool> handler;
        ulong call;

        public CallResult(Action<T, bool> handler = null)
        {
            this.handler = handler;
        }

        /// <summary>Waits for the call's result; a second Set drops the call waited for before.</summary>
        public void Set(SteamAPICall_t call, Action<T, bool> handler = null)
        {
            if (handler != null)
                this.handler = handler;
            this.call = call.handle;
            SteamAPI.Wait(this);
        }

        ulong IPendingCall.Call
        {
            get { return call; }
        }

        void IPendingCall.Deliver(object result)
        {
            if (handler != null)
                handler((T)result, false);
        }
    }

    public static class SteamAPI
    {
        static readonly Dictionary<ulong, object> results = new Dictionary<ulong, object>();
        static readonly List<IPendingCall> waiting = new List<IPendingCall>();
        static ulong lastHandle;

        internal static ulong NewHandle()
        {
            return ++lastHandle;
        }

        /// <summary>Issues a call whose result is already known; it is handed out by RunCallbacks.</summary>
        internal static SteamAPICall_t Complete(object result)
        {
            ulong handle = NewHandle();
            results[handle] = result;
            return new SteamAPICall_t(handle);
        }

        internal static void Wait(IPendingCall pending)
        {
            if (!waiting.Contains(pending))
                waiting.Add(pending);
        }

        /// <summary>Hands each finished result to the CallResult set on its call (failure = false).</summary>
        public static void RunCallbacks()
        {
            foreach (IPendingCall pending in waiting.ToList())
            {
                if (!results.TryGetValue(pending.Call, out object result))
                    continue;
                results.Remove(pending.Call);
                waiting.Remove(pending);
                pending.Deliver(result);
            }
        }

        internal static void Clear()
        {
            results.Clear();
            waiting.Clear();
        }
    }
}
