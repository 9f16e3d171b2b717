using System;
using System.Diagnostics;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace utils
{
    public static partial class fsharp
    {
        internal sealed partial class SixAsyncBindThunk<a5, a6, a7, a8, a9, a10> : FSharpFunc<Unit, FSharpAsync<Tuple<a5, a6, a7, a8, a9, a10>>>
        {
            /// <summary>
            /// Runs only when the async built by Delay in SixAsyncTupleUnpacker is started, not
            /// when the tuple is unpacked. Each start of that async binds the first computation
            /// again.
            /// </summary>
            public override FSharpAsync<Tuple<a5, a6, a7, a8, a9, a10>> Invoke(Unit unitVar)
            {
                // Only the first computation is awaited here. The other five are handed to
                // AwaitSecondOfSix, which is used as the continuation of that first result.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(FirstAsync, (FSharpFunc<a5, FSharpAsync<Tuple<a5, a6, a7, a8, a9, a10>>>)new AwaitSecondOfSix<a5, a6, a7, a8, a9, a10>(SecondAsync, ThirdAsync, FourthAsync, FifthAsync, SixthAsync));
            }
        }

        /// <summary>
        /// Turns a tuple of six computations into one computation of six values. It keeps no state,
        /// so one shared instance serves every call with the same type arguments.
        /// </summary>
        [Serializable]
        [DebuggerNonUserCode]
        internal sealed class SixAsyncTupleUnpacker<a5, a6, a7, a8, a9, a10> : FSharpFunc<Tuple<FSharpAsync<a5>, FSharpAsync<a6>, FSharpAsync<a7>, FSharpAsync<a8>, FSharpAsync<a9>, FSharpAsync<a10>>, FSharpAsync<Tuple<a5, a6, a7, a8, a9, a10>>>
        {
            internal SixAsyncTupleUnpacker()
            {
            }

            public override FSharpAsync<Tuple<a5, a6, a7, a8, a9, a10>> Invoke(Tuple<FSharpAsync<a5>, FSharpAsync<a6>, FSharpAsync<a7>, FSharpAsync<a8>, FSharpAsync<a9>, FSharpAsync<a10>> comp)
            {
                FSharpAsyncBuilder df = ExtraTopLevelOperators.DefaultAsyncBuilder;
                FSharpAsync<a5> a = comp.Item1;
                FSharpAsync<a6> b = comp.Item2;
                FSharpAsync<a7> c = comp.Item3;
                FSharpAsync<a8> d = comp.Item4;
                FSharpAsync<a9> e = comp.Item5;
                FSharpAsync<a10> f = comp.Item6;
                // ReturnFrom passes the delayed computation through unchanged. The Delay keeps
                // SixAsyncBindThunk from running until the result is started.
                return df.ReturnFrom(ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(new fsharp.SixAsyncBindThunk<a5, a6, a7, a8, a9, a10>(a, b, c, d, e, f)));
            }

            /// <summary>
            /// There is one instance per closed generic type, which is enough because Invoke reads
            /// only its argument.
            /// </summary>
            internal static readonly fsharp.SixAsyncTupleUnpacker<a5, a6, a7, a8, a9, a10> Instance = new fsharp.SixAsyncTupleUnpacker<a5, a6, a7, a8, a9, a10>();
        }

        /// <summary>
        /// Deferred body that groups six computations into one. The fields are read only when
        /// Invoke runs, so the computations given to the constructor are the ones combined.
        /// </summary>
        [Serializable]
        [DebuggerNonUserCode]
        internal sealed class SixAsyncCombiner<a5, a6, a7, a8, a9, a10> : FSharpFunc<Unit, FSharpAsync<Tuple<a5, a6, a7, a8, a9, a10>>>
        {
            public readonly FSharpAsync<a5> comp1;
            public readonly FSharpAsync<a6> comp2;
            public readonly FSharpAsync<a7> comp3;
            public readonly FSharpAsync<a8> comp4;
            public readonly FSharpAsync<a9> comp5;
            public readonly FSharpAsync<a10> comp6;

            internal SixAsyncCombiner(FSharpAsync<a5> comp1, FSharpAsync<a6> comp2, FSharpAsync<a7> comp3, FSharpAsync<a8> comp4, FSharpAsync<a9> comp5, FSharpAsync<a10> comp6)
            {
                this.comp1 = comp1;
                this.comp2 = comp2;
                this.comp3 = comp3;
                this.comp4 = comp4;
                this.comp5 = comp5;
                this.comp6 = comp6;
            }

            public override FSharpAsync<Tuple<a5, a6, a7, a8, a9, a10>> Invoke(Unit unitVar)
            {
                // xc must produce a computation yielding a tuple of six computations. The shared
                // unpacker then turns that tuple into a single computation of six values. Neither
                // step happens before this body is invoked.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(fsharp.xc<a5, a6, a7, a8, a9, a10>(comp1, comp2, comp3, comp4, comp5, comp6), (FSharpFunc<Tuple<FSharpAsync<a5>, FSharpAsync<a6>, FSharpAsync<a7>, FSharpAsync<a8>, FSharpAsync<a9>, FSharpAsync<a10>>, FSharpAsync<Tuple<a5, a6, a7, a8, a9, a10>>>)fsharp.SixAsyncTupleUnpacker<a5, a6, a7, a8, a9, a10>.Instance);
            }
        }

        /// <summary>
        /// Last link of the seven-slot chain. It takes the seventh computation and returns all
        /// seven together as a tuple.
        /// </summary>
        [Serializable]
        [DebuggerNonUserCode]
        internal sealed class SevenAsyncTupleReturner<r, s, t, a1, a2, a3, a4> : FSharpFunc<FSharpAsync<a4>, FSharpAsync<Tuple<FSharpAsync<r>, FSharpAsync<s>, FSharpAsync<t>, FSharpAsync<a1>, FSharpAsync<a2>, FSharpAsync<a3>, FSharpAsync<a4>>>>
        {
            /// <summary>
            /// These fields, like those of the binders below, are hidden from debugger variable
            /// windows.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<r> FirstAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<s> SecondAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<t> ThirdAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<a1> FourthAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<a2> FifthAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<a3> SixthAsync;

            internal SevenAsyncTupleReturner(FSharpAsync<r> FirstAsync, FSharpAsync<s> SecondAsync, FSharpAsync<t> ThirdAsync, FSharpAsync<a1> FourthAsync, FSharpAsync<a2> FifthAsync, FSharpAsync<a3> SixthAsync)
            {
                this.FirstAsync = FirstAsync;
                this.SecondAsync = SecondAsync;
                this.ThirdAsync = ThirdAsync;
                this.FourthAsync = FourthAsync;
                this.FifthAsync = FifthAsync;
                this.SixthAsync = SixthAsync;
            }

            public override FSharpAsync<Tuple<FSharpAsync<r>, FSharpAsync<s>, FSharpAsync<t>, FSharpAsync<a1>, FSharpAsync<a2>, FSharpAsync<a3>, FSharpAsync<a4>>> Invoke(FSharpAsync<a4> r7)
            {
                // The tuple holds computations, not their results, so the receiver still has to
                // await each one. Slot order follows the type parameters r, s, t, a1, a2, a3, a4,
                // with r7 last.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<Tuple<FSharpAsync<r>, FSharpAsync<s>, FSharpAsync<t>, FSharpAsync<a1>, FSharpAsync<a2>, FSharpAsync<a3>, FSharpAsync<a4>>>(new Tuple<FSharpAsync<r>, FSharpAsync<s>, FSharpAsync<t>, FSharpAsync<a1>, FSharpAsync<a2>, FSharpAsync<a3>, FSharpAsync<a4>>(FirstAsync, SecondAsync, ThirdAsync, FourthAsync, FifthAsync, SixthAsync, r7));
            }
        }

        /// <summary>
        /// Awaits the pending seventh step and hands its computation, together with the six already
        /// gathered, to SevenAsyncTupleReturner.
        /// </summary>
        [Serializable]
        [DebuggerNonUserCode]
        internal sealed class SevenAsyncTupleSixthBinder<r, s, t, a1, a2, a3, a4> : FSharpFunc<FSharpAsync<a3>, FSharpAsync<Tuple<FSharpAsync<r>, FSharpAsync<s>, FSharpAsync<t>, FSharpAsync<a1>, FSharpAsync<a2>, FSharpAsync<a3>, FSharpAsync<a4>>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<FSharpAsync<a4>> PendingSeventhAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<r> FirstAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<s> SecondAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<t> ThirdAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<a1> FourthAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<a2> FifthAsync;

            internal SevenAsyncTupleSixthBinder(FSharpAsync<FSharpAsync<a4>> PendingSeventhAsync, FSharpAsync<r> FirstAsync, FSharpAsync<s> SecondAsync, FSharpAsync<t> ThirdAsync, FSharpAsync<a1> FourthAsync, FSharpAsync<a2> FifthAsync)
            {
                this.PendingSeventhAsync = PendingSeventhAsync;
                this.FirstAsync = FirstAsync;
                this.SecondAsync = SecondAsync;
                this.ThirdAsync = ThirdAsync;
                this.FourthAsync = FourthAsync;
                this.FifthAsync = FifthAsync;
            }

            public override FSharpAsync<Tuple<FSharpAsync<r>, FSharpAsync<s>, FSharpAsync<t>, FSharpAsync<a1>, FSharpAsync<a2>, FSharpAsync<a3>, FSharpAsync<a4>>> Invoke(FSharpAsync<a3> r6)
            {
                // The seventh pending step is awaited only after the sixth has produced r6. The
                // pending steps run strictly one after another and never overlap.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(PendingSeventhAsync, (FSharpFunc<FSharpAsync<a4>, FSharpAsync<Tuple<FSharpAsync<r>, FSharpAsync<s>, FSharpAsync<t>, FSharpAsync<a1>, FSharpAsync<a2>, FSharpAsync<a3>, FSharpAsync<a4>>>>)new fsharp.SevenAsyncTupleReturner<r, s, t, a1, a2, a3, a4>(FirstAsync, SecondAsync, ThirdAsync, FourthAsync, FifthAsync, r6));
            }
        }

        /// <summary>
        /// Awaits the pending sixth step. Each binder drops one pending field and gains one ready
        /// computation, so every stage carries six fields.
        /// </summary>
        [Serializable]
        [DebuggerNonUserCode]
        internal sealed class SevenAsyncTupleFifthBinder<r, s, t, a1, a2, a3, a4> : FSharpFunc<FSharpAsync<a2>, FSharpAsync<Tuple<FSharpAsync<r>, FSharpAsync<s>, FSharpAsync<t>, FSharpAsync<a1>, FSharpAsync<a2>, FSharpAsync<a3>, FSharpAsync<a4>>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<FSharpAsync<a3>> PendingSixthAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<FSharpAsync<a4>> PendingSeventhAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<r> FirstAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<s> SecondAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<t> ThirdAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<a1> FourthAsync;

            internal SevenAsyncTupleFifthBinder(FSharpAsync<FSharpAsync<a3>> PendingSixthAsync, FSharpAsync<FSharpAsync<a4>> PendingSeventhAsync, FSharpAsync<r> FirstAsync, FSharpAsync<s> SecondAsync, FSharpAsync<t> ThirdAsync, FSharpAsync<a1> FourthAsync)
            {
                this.PendingSixthAsync = PendingSixthAsync;
                this.PendingSeventhAsync = PendingSeventhAsync;
                this.FirstAsync = FirstAsync;
                this.SecondAsync = SecondAsync;
                this.ThirdAsync = ThirdAsync;
                this.FourthAsync = FourthAsync;
            }

            public override FSharpAsync<Tuple<FSharpAsync<r>, FSharpAsync<s>, FSharpAsync<t>, FSharpAsync<a1>, FSharpAsync<a2>, FSharpAsync<a3>, FSharpAsync<a4>>> Invoke(FSharpAsync<a2> r5)
            {
                // r5 goes into the fifth slot. Constructor arguments must follow
                // SevenAsyncTupleSixthBinder's parameter order. If several type arguments are the
                // same type, swapped slots would still compile.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(PendingSixthAsync, (FSharpFunc<FSharpAsync<a3>, FSharpAsync<Tuple<FSharpAsync<r>, FSharpAsync<s>, FSharpAsync<t>, FSharpAsync<a1>, FSharpAsync<a2>, FSharpAsync<a3>, FSharpAsync<a4>>>>)new fsharp.SevenAsyncTupleSixthBinder<r, s, t, a1, a2, a3, a4>(PendingSeventhAsync, FirstAsync, SecondAsync, ThirdAsync, FourthAsync, r5));
            }
        }

        /// <summary>
        /// Awaits the pending fifth step. Pending steps yield computations rather than values, so
        /// nothing gathered by this chain has been awaited for its own result.
        /// </summary>
        [Serializable]
        [DebuggerNonUserCode]
        internal sealed class SevenAsyncTupleFourthBinder<r, s, t, a1, a2, a3, a4> : FSharpFunc<FSharpAsync<a1>, FSharpAsync<Tuple<FSharpAsync<r>, FSharpAsync<s>, FSharpAsync<t>, FSharpAsync<a1>, FSharpAsync<a2>, FSharpAsync<a3>, FSharpAsync<a4>>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<FSharpAsync<a2>> PendingFifthAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<FSharpAsync<a3>> PendingSixthAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<FSharpAsync<a4>> PendingSeventhAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<r> FirstAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<s> SecondAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<t> ThirdAsync;

            internal SevenAsyncTupleFourthBinder(FSharpAsync<FSharpAsync<a2>> PendingFifthAsync, FSharpAsync<FSharpAsync<a3>> PendingSixthAsync, FSharpAsync<FSharpAsync<a4>> PendingSeventhAsync, FSharpAsync<r> FirstAsync, FSharpAsync<s> SecondAsync, FSharpAsync<t> ThirdAsync)
            {
                this.PendingFifthAsync = PendingFifthAsync;
                this.PendingSixthAsync = PendingSixthAsync;
                this.PendingSeventhAsync = PendingSeventhAsync;
                this.FirstAsync = FirstAsync;
                this.SecondAsync = SecondAsync;
                this.ThirdAsync = ThirdAsync;
            }

            public override FSharpAsync<Tuple<FSharpAsync<r>, FSharpAsync<s>, FSharpAsync<t>, FSharpAsync<a1>, FSharpAsync<a2>, FSharpAsync<a3>, FSharpAsync<a4>>> Invoke(FSharpAsync<a1> r4)
            {
                // Same chaining one step earlier: r4 becomes the fourth slot, and the fifth
                // pending step is awaited next.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(PendingFifthAsync, (FSharpFunc<FSharpAsync<a2>, FSharpAsync<Tuple<FSharpAsync<r>, FSharpAsync<s>, FSharpAsync<t>, FSharpAsync<a1>, FSharpAsync<a2>, FSharpAsync<a3>, FSharpAsync<a4>>>>)new fsharp.SevenAsyncTupleFifthBinder<r, s, t, a1, a2, a3, a4>(PendingSixthAsync, PendingSeventhAsync, FirstAsync, SecondAsync, ThirdAsync, r4));
            }
        }

        [Serializable]
        [DebuggerNonUserCode]
        internal sealed partial class SevenAsyncTupleState<r, s, t, a1, a2, a3, a4> : FSharpFunc<FSharpAsync<t>, FSharpAsync<Tuple<FSharpAsync<r>, FSharpAsync<s>, FSharpAsync<t>, FSharpAsync<a1>, FSharpAsync<a2>, FSharpAsync<a3>, FSharpAsync<a4>>>>
        {
            /// <summary>
            /// State before the third slot is filled. The first two computations are ready and four
            /// steps are still pending, each yielding a computation when awaited. As a function
            /// this type takes the third computation, of type t.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<FSharpAsync<a1>> PendingFourthAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<FSharpAsync<a2>> PendingFifthAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<FSharpAsync<a3>> PendingSixthAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<FSharpAsync<a4>> PendingSeventhAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<r> FirstAsync;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public readonly FSharpAsync<s> SecondAsync;

            /// <summary>
            /// Arguments follow the field order, pending steps first and ready computations last.
            /// The binders below keep the same order.
            /// </summary>
            internal SevenAsyncTupleState(FSharpAsync<FSharpAsync<a1>> PendingFourthAsync, FSharpAsync<FSharpAsync<a2>> PendingFifthAsync, FSharpAsync<FSharpAsync<a3>> PendingSixthAsync, FSharpAsync<FSharpAsync<a4>> PendingSeventhAsync, FSharpAsync<r> FirstAsync, FSharpAsync<s> SecondAsync)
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
