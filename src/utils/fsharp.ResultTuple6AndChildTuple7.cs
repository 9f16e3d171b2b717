/*
 * Builds F# async computations out of explicit function objects for a six-slot shape and a
 * seven-slot shape. For six slots, SixAsyncCombiner awaits xc over its six computations, which
 * yields a tuple of six computations; the shared SixAsyncTupleUnpacker then delays a
 * SixAsyncBindThunk over them, and that thunk binds the first computation and passes its result to
 * AwaitSecondOfSix. For seven slots, objects from SevenAsyncTupleState through the fourth, fifth
 * and sixth binders to SevenAsyncTupleReturner each await one pending step, whose result is itself
 * a computation, and pass it with the earlier ones to the next object. The binder objects keep
 * their inputs in readonly fields set by the constructor, and each Invoke builds the next stage
 * instead of changing state.
 */
using System;
using System.Diagnostics;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace utils
{
    public static partial class fsharp
    {
        internal sealed partial class SixAsyncBindThunk<T1, T2, T3, T4, T5, T6> : FSharpFunc<Unit, FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6>>>
        {
            /// <summary>
            /// Runs as the body of the Delay built by SixAsyncTupleUnpacker, so it is called only
            /// when that delayed computation is started, and each start builds a new bind.
            /// </summary>
            public override FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6>> Invoke(Unit unitVar)
            {
                // Awaits the first computation, then passes its T1 result to a new
                // AwaitSecondOfSix that carries the other five computations, so the first one
                // finishes before that continuation runs.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(FirstAsync, new AwaitSecondOfSix<T1, T2, T3, T4, T5, T6>(SecondAsync, ThirdAsync, FourthAsync, FifthAsync, SixthAsync));
            }
        }

        /// <summary>
        /// Stateless step that turns a tuple of six computations into one computation of a tuple of
        /// six values; because it keeps no fields, a single Instance for each set of type arguments
        /// can serve every caller.
        /// </summary>
        [Serializable]
        [DebuggerNonUserCode]
        internal sealed class SixAsyncTupleUnpacker<T1, T2, T3, T4, T5, T6> : FSharpFunc<Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>>, FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6>>>
        {
            internal SixAsyncTupleUnpacker()
            {
            }

            /// <summary>
            /// Only takes the tuple apart and wraps the work; no computation is started while this
            /// method runs.
            /// </summary>
            public override FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6>> Invoke(Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>> comp)
            {
                FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                // Items are read in slot order, Item1 into a through Item6 into f, and passed to
                // the thunk in that same order so each of T1 to T6 stays in its own slot.
                FSharpAsync<T1> a = comp.Item1;
                FSharpAsync<T2> b = comp.Item2;
                FSharpAsync<T3> c = comp.Item3;
                FSharpAsync<T4> d = comp.Item4;
                FSharpAsync<T5> e = comp.Item5;
                FSharpAsync<T6> f = comp.Item6;
                // Delay postpones building the bind until the returned computation is run, and
                // ReturnFrom makes that delayed computation the result of this step, so awaiting
                // it gives the six-value tuple.
                return builder.ReturnFrom(ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new fsharp.SixAsyncBindThunk<T1, T2, T3, T4, T5, T6>(a, b, c, d, e, f)));
            }

            /// <summary>
            /// Created once for each closed generic type by the static initializer; sharing is
            /// possible because Invoke reads nothing but its argument.
            /// </summary>
            internal static readonly fsharp.SixAsyncTupleUnpacker<T1, T2, T3, T4, T5, T6> Instance = new fsharp.SixAsyncTupleUnpacker<T1, T2, T3, T4, T5, T6>();
        }

        /// <summary>
        /// Delayed body that holds six computations of types T1 to T6 and, when invoked, produces
        /// one computation of the tuple of their results.
        /// </summary>
        [Serializable]
        [DebuggerNonUserCode]
        internal sealed class SixAsyncCombiner<T1, T2, T3, T4, T5, T6> : FSharpFunc<Unit, FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6>>>
        {
            /// <summary>
            /// Hold the constructor arguments in slot order; nothing runs until Invoke.
            /// </summary>
            public readonly FSharpAsync<T1> comp1;
            public readonly FSharpAsync<T2> comp2;
            public readonly FSharpAsync<T3> comp3;
            public readonly FSharpAsync<T4> comp4;
            public readonly FSharpAsync<T5> comp5;
            public readonly FSharpAsync<T6> comp6;

            internal SixAsyncCombiner(FSharpAsync<T1> comp1, FSharpAsync<T2> comp2, FSharpAsync<T3> comp3, FSharpAsync<T4> comp4, FSharpAsync<T5> comp5, FSharpAsync<T6> comp6)
            {
                this.comp1 = comp1;
                this.comp2 = comp2;
                this.comp3 = comp3;
                this.comp4 = comp4;
                this.comp5 = comp5;
                this.comp6 = comp6;
            }

            /// <summary>
            /// Awaits xc over the six stored computations; the awaited value is a tuple of six
            /// computations, which SixAsyncTupleUnpacker.Instance then turns into the tuple of
            /// results.
            /// </summary>
            public override FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6>> Invoke(Unit unitVar)
            {
                // The cast only states the function type that Bind expects; Instance already
                // derives from that type.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(fsharp.xc<T1, T2, T3, T4, T5, T6>(comp1, comp2, comp3, comp4, comp5, comp6), (FSharpFunc<Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>>, FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6>>>)fsharp.SixAsyncTupleUnpacker<T1, T2, T3, T4, T5, T6>.Instance);
            }
        }

        /// <summary>
        /// Last stage of the seven-slot chain: it holds the first six computations, takes the
        /// seventh, and completes the tuple without awaiting any of them.
        /// </summary>
        [Serializable]
        [DebuggerNonUserCode]
        internal sealed class SevenAsyncTupleReturner<T1, T2, T3, T4, T5, T6, T7> : FSharpFunc<FSharpAsync<T7>, FSharpAsync<Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>, FSharpAsync<T7>>>>
        {
            /// <summary>
            /// Slots one to six in type order; DebuggerBrowsable hides these fields in debugger
            /// views.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<T1> FirstAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<T2> SecondAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<T3> ThirdAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<T4> FourthAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<T5> FifthAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<T6> SixthAsync;

            /// <summary>
            /// Only stores its arguments; SevenAsyncTupleSixthBinder supplies r6 as SixthAsync.
            /// </summary>
            internal SevenAsyncTupleReturner(FSharpAsync<T1> FirstAsync, FSharpAsync<T2> SecondAsync, FSharpAsync<T3> ThirdAsync, FSharpAsync<T4> FourthAsync, FSharpAsync<T5> FifthAsync, FSharpAsync<T6> SixthAsync)
            {
                this.FirstAsync = FirstAsync;
                this.SecondAsync = SecondAsync;
                this.ThirdAsync = ThirdAsync;
                this.FourthAsync = FourthAsync;
                this.FifthAsync = FifthAsync;
                this.SixthAsync = SixthAsync;
            }

            /// <summary>
            /// Receives the value from awaiting PendingSeventhAsync in SevenAsyncTupleSixthBinder,
            /// which is the seventh computation and not a T7 result.
            /// </summary>
            public override FSharpAsync<Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>, FSharpAsync<T7>>> Invoke(FSharpAsync<T7> r7)
            {
                // The tuple holds computations, not their results, so the receiver still has to
                // await each one. Slot order follows the type parameters T1, T2, T3, T4, T5, T6, T7,
                // with r7 last.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>, FSharpAsync<T7>>>(new Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>, FSharpAsync<T7>>(FirstAsync, SecondAsync, ThirdAsync, FourthAsync, FifthAsync, SixthAsync, r7));
            }
        }

        /// <summary>
        /// Stage that holds slots one to five and the pending seventh step, and takes the
        /// computation for slot six.
        /// </summary>
        [Serializable]
        [DebuggerNonUserCode]
        internal sealed class SevenAsyncTupleSixthBinder<T1, T2, T3, T4, T5, T6, T7> : FSharpFunc<FSharpAsync<T6>, FSharpAsync<Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>, FSharpAsync<T7>>>>
        {
            /// <summary>
            /// Awaited in Invoke; its result is the seventh computation itself, which is stored
            /// without being run.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<FSharpAsync<T7>> PendingSeventhAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<T1> FirstAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<T2> SecondAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<T3> ThirdAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<T4> FourthAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<T5> FifthAsync;

            internal SevenAsyncTupleSixthBinder(FSharpAsync<FSharpAsync<T7>> PendingSeventhAsync, FSharpAsync<T1> FirstAsync, FSharpAsync<T2> SecondAsync, FSharpAsync<T3> ThirdAsync, FSharpAsync<T4> FourthAsync, FSharpAsync<T5> FifthAsync)
            {
                this.PendingSeventhAsync = PendingSeventhAsync;
                this.FirstAsync = FirstAsync;
                this.SecondAsync = SecondAsync;
                this.ThirdAsync = ThirdAsync;
                this.FourthAsync = FourthAsync;
                this.FifthAsync = FifthAsync;
            }

            /// <summary>
            /// r6 is the computation produced by the previous stage's await, not a T6 value.
            /// </summary>
            public override FSharpAsync<Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>, FSharpAsync<T7>>> Invoke(FSharpAsync<T6> r6)
            {
                // Starts the seventh step only now, after the sixth has finished, then gives its
                // computation to SevenAsyncTupleReturner with r6 placed in slot six.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(PendingSeventhAsync, new fsharp.SevenAsyncTupleReturner<T1, T2, T3, T4, T5, T6, T7>(FirstAsync, SecondAsync, ThirdAsync, FourthAsync, FifthAsync, r6));
            }
        }

        /// <summary>
        /// Stage that holds slots one to four plus the sixth and seventh pending steps, and takes
        /// the computation for slot five.
        /// </summary>
        [Serializable]
        [DebuggerNonUserCode]
        internal sealed class SevenAsyncTupleFifthBinder<T1, T2, T3, T4, T5, T6, T7> : FSharpFunc<FSharpAsync<T5>, FSharpAsync<Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>, FSharpAsync<T7>>>>
        {
            /// <summary>
            /// The two pending steps, sixth then seventh; each is awaited by a later stage, never
            /// by this one.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<FSharpAsync<T6>> PendingSixthAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<FSharpAsync<T7>> PendingSeventhAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<T1> FirstAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<T2> SecondAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<T3> ThirdAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<T4> FourthAsync;

            internal SevenAsyncTupleFifthBinder(FSharpAsync<FSharpAsync<T6>> PendingSixthAsync, FSharpAsync<FSharpAsync<T7>> PendingSeventhAsync, FSharpAsync<T1> FirstAsync, FSharpAsync<T2> SecondAsync, FSharpAsync<T3> ThirdAsync, FSharpAsync<T4> FourthAsync)
            {
                this.PendingSixthAsync = PendingSixthAsync;
                this.PendingSeventhAsync = PendingSeventhAsync;
                this.FirstAsync = FirstAsync;
                this.SecondAsync = SecondAsync;
                this.ThirdAsync = ThirdAsync;
                this.FourthAsync = FourthAsync;
            }

            /// <summary>
            /// r5 comes from awaiting PendingFifthAsync in SevenAsyncTupleFourthBinder and joins
            /// the collected computations.
            /// </summary>
            public override FSharpAsync<Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>, FSharpAsync<T7>>> Invoke(FSharpAsync<T5> r5)
            {
                // Awaits only the sixth step and passes the seventh on unawaited, so the pending
                // steps run one after another in slot order and never overlap.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(PendingSixthAsync, new fsharp.SevenAsyncTupleSixthBinder<T1, T2, T3, T4, T5, T6, T7>(PendingSeventhAsync, FirstAsync, SecondAsync, ThirdAsync, FourthAsync, r5));
            }
        }

        /// <summary>
        /// Stage that holds slots one to three plus the fifth, sixth and seventh pending steps, and
        /// takes the computation for slot four.
        /// </summary>
        [Serializable]
        [DebuggerNonUserCode]
        internal sealed class SevenAsyncTupleFourthBinder<T1, T2, T3, T4, T5, T6, T7> : FSharpFunc<FSharpAsync<T4>, FSharpAsync<Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>, FSharpAsync<T7>>>>
        {
            /// <summary>
            /// Pending steps five to seven, each of which yields a computation when awaited; none
            /// of them has started yet.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<FSharpAsync<T5>> PendingFifthAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<FSharpAsync<T6>> PendingSixthAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<FSharpAsync<T7>> PendingSeventhAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<T1> FirstAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<T2> SecondAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<T3> ThirdAsync;

            internal SevenAsyncTupleFourthBinder(FSharpAsync<FSharpAsync<T5>> PendingFifthAsync, FSharpAsync<FSharpAsync<T6>> PendingSixthAsync, FSharpAsync<FSharpAsync<T7>> PendingSeventhAsync, FSharpAsync<T1> FirstAsync, FSharpAsync<T2> SecondAsync, FSharpAsync<T3> ThirdAsync)
            {
                this.PendingFifthAsync = PendingFifthAsync;
                this.PendingSixthAsync = PendingSixthAsync;
                this.PendingSeventhAsync = PendingSeventhAsync;
                this.FirstAsync = FirstAsync;
                this.SecondAsync = SecondAsync;
                this.ThirdAsync = ThirdAsync;
            }

            /// <summary>
            /// Example: with slots c1, c2, c3 known and r4 given, awaiting PendingFifthAsync gives
            /// c5; the fifth binder then awaits the sixth step for c6, the sixth binder awaits the
            /// seventh for c7, and the returner yields (c1, c2, c3, r4, c5, c6, c7).
            /// </summary>
            public override FSharpAsync<Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>, FSharpAsync<T7>>> Invoke(FSharpAsync<T4> r4)
            {
                // Awaits the fifth step and builds the next stage with r4 added after the first
                // three slots; the sixth and seventh steps are passed on unchanged.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(PendingFifthAsync, new fsharp.SevenAsyncTupleFifthBinder<T1, T2, T3, T4, T5, T6, T7>(PendingSixthAsync, PendingSeventhAsync, FirstAsync, SecondAsync, ThirdAsync, r4));
            }
        }

        [Serializable]
        [DebuggerNonUserCode]
        internal sealed partial class SevenAsyncTupleState<T1, T2, T3, T4, T5, T6, T7> : FSharpFunc<FSharpAsync<T3>, FSharpAsync<Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>, FSharpAsync<T7>>>>
        {
            /// <summary>
            /// State before the third slot is filled. The first two computations are ready and four
            /// steps are still pending, each yielding a computation when awaited. As a function
            /// this type takes the third computation, of type T3.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<FSharpAsync<T4>> PendingFourthAsync;
            /// <summary>
            /// Pending steps five to seven, passed on to later stages in ascending slot order; none
            /// is started when this object is built.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<FSharpAsync<T5>> PendingFifthAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<FSharpAsync<T6>> PendingSixthAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<FSharpAsync<T7>> PendingSeventhAsync;
            /// <summary>
            /// Computations for slots one and two; this chain stores them and never awaits them.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<T1> FirstAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<T2> SecondAsync;

            /// <summary>
            /// Only stores its arguments; no pending step starts until a later stage binds it.
            /// </summary>
            internal SevenAsyncTupleState(FSharpAsync<FSharpAsync<T4>> PendingFourthAsync, FSharpAsync<FSharpAsync<T5>> PendingFifthAsync, FSharpAsync<FSharpAsync<T6>> PendingSixthAsync, FSharpAsync<FSharpAsync<T7>> PendingSeventhAsync, FSharpAsync<T1> FirstAsync, FSharpAsync<T2> SecondAsync)
            {
                this.PendingFourthAsync = PendingFourthAsync;
                this.PendingFifthAsync = PendingFifthAsync;
                this.PendingSixthAsync = PendingSixthAsync;
                this.PendingSeventhAsync = PendingSeventhAsync;
                this.FirstAsync = FirstAsync;
                this.SecondAsync = SecondAsync;
            }
        }
    }
}
