/*
 * Checks that WeakAction<string> and WeakFunc<int> run their method while its target is alive, and
 * that once the target is collected, Execute does nothing and WeakFunc returns zero.
 */
using System;
using System.Runtime.CompilerServices;
using TorleNix.Wpf.Extensions.EventsHandlers.WeakAction;
using Xunit;

namespace TorleNix.Tests.Wpf
{
    public class WeakActionTests
    {
        private class Owner
        {
            public string Last;
            public void Take(string value) => Last = value;
            public int Answer() => 42;
        }

        [Fact]
        public void Execute_RunsWhileTheTargetIsAlive()
        {
            var owner = new Owner();
            new WeakAction<string>(owner.Take).Execute("x");
            Assert.Equal("x", owner.Last);
            Assert.Equal(42, new WeakFunc<int>(owner.Answer).Execute());
            GC.KeepAlive(owner);
        }

        /// <summary>
        /// NoInlining keeps the owner local to this frame, so the caller holds no strong reference
        /// that would keep it alive.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static (WeakAction<string>, WeakFunc<int>, WeakReference) MakeForCollectedOwner()
        {
            var owner = new Owner();
            return (new WeakAction<string>(owner.Take), new WeakFunc<int>(owner.Answer), new WeakReference(owner));
        }

        [Fact]
        public void Execute_DoesNothingOnceTheTargetIsCollected()
        {
            var (action, func, owner) = MakeForCollectedOwner();
            // Two collections around the finalizer wait let the owner be reclaimed, and IsAlive
            // confirms this before Execute is tried.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
            Assert.False(owner.IsAlive);

            action.Execute("x");
            Assert.Equal(0, func.Execute());
        }
    }
}
