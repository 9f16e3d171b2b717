using Microsoft.FSharp.Core;

namespace Scheduling
{
    internal static class TrampolineHelpers
    {
        /// Puts the action into the local execution queue and reports
        /// whether this call acquired the trampoline.
        internal static bool EnqueueAndTryAcquire(utils.Trampoline @this, FSharpFunc<Unit, Unit> act, Unit unitVar)
        {
            @this.queue.Enqueue(act);
            // Only the caller that finds the trampoline free gets true; later callers just enqueue
            // and leave draining to that caller.
            bool res = !@this.acquired;
            @this.acquired = true;
            return res;
        }

        /// Takes the next queued action, wrapped so that its faults are swallowed,
        /// or releases the trampoline when the queue is empty.
        internal static FSharpFunc<Unit, bool> DequeueOrRelease(utils.Trampoline @this, Unit unitVar)
        {
            if (@this.queue.Count > 0)
            {
                FSharpFunc<Unit, Unit> act = @this.queue.Dequeue();
                return new ActionRunner(act);
            }
            // The flag is cleared only once the queue is empty, so the next enqueue acquires the
            // trampoline again.
            @this.acquired = false;
            return ReturnFalse.Instance;
        }

        internal sealed class ActionRunner : FSharpFunc<Unit, bool>
        {
            public FSharpFunc<Unit, Unit> act;

            internal ActionRunner(FSharpFunc<Unit, Unit> act)
            {
                this.act = act;
            }

            public override bool Invoke(Unit unitVar)
            {
                try
                {
                    act.Invoke(null);
                }
                catch
                {
                }
                // True is returned even after a fault, so draining goes on; only ReturnFalse
                // signals an empty queue.
                return true;
            }
        }

        internal sealed class ReturnFalse : FSharpFunc<Unit, bool>
        {
            internal static readonly ReturnFalse Instance = new ReturnFalse();

            internal ReturnFalse()
            {
            }

            public override bool Invoke(Unit unitVar)
            {
                return false;
            }
        }
    }
}
