/*
 * Builds F# async workflows out of FSharpFunc closures that gather several inner asyncs into one
 * tuple. Each closure holds some outer asyncs, each of which yields another FSharpAsync when run.
 * Its Invoke receives one such inner async, binds the next outer async on DefaultAsyncBuilder, and
 * hands a new closure the values collected so far plus those still pending. The seven-wide chain
 * runs AsyncBindStep42, then AsyncSixBindFifth, AsyncSixBindSixth and finally AsyncSixReturnTuple,
 * which wraps all seven inner asyncs in a Tuple through Return. The closures here pass the inner
 * asyncs along without running them, so the outer asyncs run one after another in position order.
 * No state is shared between closures; every step copies references into fresh fields.
 */
using System;
using System.Diagnostics;
using System.Linq.Expressions;
using Microsoft.FSharp.Core;

namespace utils
{
    public static partial class fsharp
    {
        /// <summary>
        /// Six-wide step entered with the first inner async. It runs the second outer async and
        /// continues into SixTupleBindThird, carrying the four remaining outer asyncs and the T1
        /// async.
        /// </summary>
        [Serializable]
        internal sealed class AsyncSixBindFirst<T1, T2, T3, T4, T5, T6> : FSharpFunc<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>>>>
        {
            /// <summary>
            /// Outer async whose result, the T2 inner async, is the next value to collect; it is
            /// the one bound in Invoke.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T2>> AsyncSecond;
            /// <summary>
            /// AsyncThird through AsyncSixth are not run here. They are forwarded unchanged in the
            /// order third, fourth, fifth, sixth, which must match the parameter order of the
            /// SixTupleBindThird constructor.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T3>> AsyncThird;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T4>> AsyncFourth;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T5>> AsyncFifth;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T6>> AsyncSixth;
            /// <summary>
            /// Stores the five outer asyncs for positions 2 to 6; position 1 is absent because it
            /// arrives later as the argument of Invoke.
            /// </summary>
            [DebuggerNonUserCode]
            internal AsyncSixBindFirst(Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T2>> asyncSecond, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T3>> asyncThird, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T4>> asyncFourth, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T5>> asyncFifth, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T6>> asyncSixth)
            {
                this.AsyncSecond = asyncSecond;
                this.AsyncThird = asyncThird;
                this.AsyncFourth = asyncFourth;
                this.AsyncFifth = asyncFifth;
                this.AsyncSixth = asyncSixth;
            }

            /// <summary>
            /// Bind first runs AsyncSecond; only when it completes is the continuation invoked with
            /// the T2 async it produced, so the later outer asyncs cannot start before the second
            /// finishes. If AsyncSecond fails or is cancelled, the continuation is never called and
            /// the error surfaces from the returned workflow.
            /// </summary>
            public override Microsoft.FSharp.Control.FSharpAsync<Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>>> Invoke(Microsoft.FSharp.Control.FSharpAsync<T1> first)
            {
                // The continuation must accept FSharpAsync<T2>, as fixed by the first type
                // argument of Bind, and it receives the T1 async through its constructor rather
                // than as an argument.
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Microsoft.FSharp.Control.FSharpAsync<T2>, Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>>>(this.AsyncSecond, new fsharp.SixTupleBindThird<T1, T2, T3, T4, T5, T6>(this.AsyncThird, this.AsyncFourth, this.AsyncFifth, this.AsyncSixth, first));
            }
        }
        [Serializable]
        internal sealed partial class AsyncSixStart<T1, T2, T3, T4, T5, T6> : FSharpFunc<Unit, Microsoft.FSharp.Control.FSharpAsync<Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>>>>
        {
            /// <summary>
            /// AsyncSixStart holds all six outer asyncs, positions 1 to 6, behind a Unit argument,
            /// so a workflow can be created before any of them runs. AsyncSixBindFirst carries the
            /// same set minus AsyncFirst.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T1>> AsyncFirst;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T2>> AsyncSecond;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T3>> AsyncThird;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T4>> AsyncFourth;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T5>> AsyncFifth;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T6>> AsyncSixth;
            /// <summary>
            /// Copies all six references; nothing is started at construction.
            /// </summary>
            [DebuggerNonUserCode]
            internal AsyncSixStart(Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T1>> asyncFirst, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T2>> asyncSecond, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T3>> asyncThird, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T4>> asyncFourth, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T5>> asyncFifth, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T6>> asyncSixth)
            {
                this.AsyncFirst = asyncFirst;
                this.AsyncSecond = asyncSecond;
                this.AsyncThird = asyncThird;
                this.AsyncFourth = asyncFourth;
                this.AsyncFifth = asyncFifth;
                this.AsyncSixth = asyncSixth;
            }
        }
        /// <summary>
        /// Last step of the seven-wide chain. It holds the six inner asyncs already gathered and,
        /// given the seventh, returns the completed tuple without binding anything else.
        /// </summary>
        [Serializable]
        internal sealed class AsyncSixReturnTuple<T1, T2, T3, T4, T5, T6, T7> : FSharpFunc<Microsoft.FSharp.Control.FSharpAsync<T7>, Microsoft.FSharp.Control.FSharpAsync<Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>>>>
        {
            /// <summary>
            /// Input1 to Input6 hold inner asyncs produced by earlier outer asyncs; they are
            /// stored, not awaited.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T1> Input1;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T2> Input2;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T3> Input3;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T4> Input4;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T5> Input5;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T6> Input6;
            /// <summary>
            /// Stores six inner asyncs; the seventh slot is filled only when Invoke is called.
            /// </summary>
            [DebuggerNonUserCode]
            internal AsyncSixReturnTuple(Microsoft.FSharp.Control.FSharpAsync<T1> input1, Microsoft.FSharp.Control.FSharpAsync<T2> input2, Microsoft.FSharp.Control.FSharpAsync<T3> input3, Microsoft.FSharp.Control.FSharpAsync<T4> input4, Microsoft.FSharp.Control.FSharpAsync<T5> input5, Microsoft.FSharp.Control.FSharpAsync<T6> input6)
            {
                this.Input1 = input1;
                this.Input2 = input2;
                this.Input3 = input3;
                this.Input4 = input4;
                this.Input5 = input5;
                this.Input6 = input6;
            }

            /// <summary>
            /// Return wraps an already available value, so the workflow completes as soon as it
            /// runs and starts none of the seven inner asyncs. Example: with a1 to a6 stored and a7
            /// passed in, the result yields the tuple (a1, a2, a3, a4, a5, a6, a7) in that position
            /// order.
            /// </summary>
            public override Microsoft.FSharp.Control.FSharpAsync<Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>>> Invoke(Microsoft.FSharp.Control.FSharpAsync<T7> input7)
            {
                // The argument order of the Tuple constructor fixes Item1 to Item7. input7 is the
                // only value taken from the call; the rest come from fields.
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Return<Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>>>(new Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>>(this.Input1, this.Input2, this.Input3, this.Input4, this.Input5, this.Input6, input7));
            }
        }
        /// <summary>
        /// Penultimate seven-wide step. It receives the sixth inner async, runs the seventh outer
        /// async, and hands all six collected inner asyncs to AsyncSixReturnTuple.
        /// </summary>
        [Serializable]
        internal sealed class AsyncSixBindSixth<T1, T2, T3, T4, T5, T6, T7> : FSharpFunc<Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>>>>
        {
            /// <summary>
            /// Only outer async still pending at this stage; positions 1 to 5 sit in Input fields
            /// and position 6 comes as the Invoke argument.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T7>> AsyncSeventh;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T1> Input1;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T2> Input2;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T3> Input3;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T4> Input4;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T5> Input5;
            /// <summary>
            /// Holds one pending outer async plus five collected inputs; together with the argument
            /// of Invoke, that covers all seven positions exactly once.
            /// </summary>
            [DebuggerNonUserCode]
            internal AsyncSixBindSixth(Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T7>> asyncSeventh, Microsoft.FSharp.Control.FSharpAsync<T1> input1, Microsoft.FSharp.Control.FSharpAsync<T2> input2, Microsoft.FSharp.Control.FSharpAsync<T3> input3, Microsoft.FSharp.Control.FSharpAsync<T4> input4, Microsoft.FSharp.Control.FSharpAsync<T5> input5)
            {
                this.AsyncSeventh = asyncSeventh;
                this.Input1 = input1;
                this.Input2 = input2;
                this.Input3 = input3;
                this.Input4 = input4;
                this.Input5 = input5;
            }

            public override Microsoft.FSharp.Control.FSharpAsync<Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>>> Invoke(Microsoft.FSharp.Control.FSharpAsync<T6> input6)
            {
                // AsyncSeventh runs first, and its result, the T7 async, becomes the argument of
                // AsyncSixReturnTuple.Invoke. input6 is placed after Input5 so the positions stay
                // in order.
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Microsoft.FSharp.Control.FSharpAsync<T7>, Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>>>(this.AsyncSeventh, new fsharp.AsyncSixReturnTuple<T1, T2, T3, T4, T5, T6, T7>(this.Input1, this.Input2, this.Input3, this.Input4, this.Input5, input6));
            }
        }
        /// <summary>
        /// Third-from-last step. It receives the fifth inner async, runs AsyncSixth, and continues
        /// into AsyncSixBindSixth with AsyncSeventh still pending.
        /// </summary>
        [Serializable]
        internal sealed class AsyncSixBindFifth<T1, T2, T3, T4, T5, T6, T7> : FSharpFunc<Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>>>>
        {
            /// <summary>
            /// Bound in Invoke. AsyncSeventh is only forwarded, so it runs after AsyncSixth
            /// completes.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T6>> AsyncSixth;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T7>> AsyncSeventh;
            /// <summary>
            /// Input1 to Input4 are inner asyncs gathered by earlier steps; input5 joins them in
            /// Invoke.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T1> Input1;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T2> Input2;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T3> Input3;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T4> Input4;
            [DebuggerNonUserCode]
            internal AsyncSixBindFifth(Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T6>> asyncSixth, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T7>> asyncSeventh, Microsoft.FSharp.Control.FSharpAsync<T1> input1, Microsoft.FSharp.Control.FSharpAsync<T2> input2, Microsoft.FSharp.Control.FSharpAsync<T3> input3, Microsoft.FSharp.Control.FSharpAsync<T4> input4)
            {
                this.AsyncSixth = asyncSixth;
                this.AsyncSeventh = asyncSeventh;
                this.Input1 = input1;
                this.Input2 = input2;
                this.Input3 = input3;
                this.Input4 = input4;
            }

            public override Microsoft.FSharp.Control.FSharpAsync<Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>>> Invoke(Microsoft.FSharp.Control.FSharpAsync<T5> input5)
            {
                // The new AsyncSixBindSixth gets AsyncSeventh first, then Input1 to Input4
                // followed by input5, matching its constructor, which takes the pending async
                // before the five inputs.
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Microsoft.FSharp.Control.FSharpAsync<T6>, Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>>>(this.AsyncSixth, new fsharp.AsyncSixBindSixth<T1, T2, T3, T4, T5, T6, T7>(this.AsyncSeventh, this.Input1, this.Input2, this.Input3, this.Input4, input5));
            }
        }
        /// <summary>
        /// Seven-wide step that takes the fourth inner async and, through the following closures,
        /// runs AsyncFifth, AsyncSixth and AsyncSeventh one after another. Trace: invoked with a4,
        /// it binds AsyncFifth to get a5. AsyncSixBindFifth then binds AsyncSixth to get a6,
        /// AsyncSixBindSixth binds AsyncSeventh to get a7, and AsyncSixReturnTuple returns (a1,
        /// ..., a7).
        /// </summary>
        [Serializable]
        internal sealed class AsyncBindStep42<T1, T2, T3, T4, T5, T6, T7> : FSharpFunc<Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>>>>
        {
            /// <summary>
            /// Three outer asyncs are pending here and three inputs collected. Each later step
            /// moves one position from the pending group to the collected group, so every
            /// seven-wide closure holds six fields.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T5>> AsyncFifth;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T6>> AsyncSixth;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T7>> AsyncSeventh;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T1> Input1;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T2> Input2;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T3> Input3;
            /// <summary>
            /// Parameters come as pending outer asyncs first (fifth, sixth, seventh), then Input1
            /// to Input3. Callers must keep that order, since swapped arguments still compile when
            /// type arguments coincide.
            /// </summary>
            [DebuggerNonUserCode]
            internal AsyncBindStep42(Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T5>> asyncFifth, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T6>> asyncSixth, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T7>> asyncSeventh, Microsoft.FSharp.Control.FSharpAsync<T1> input1, Microsoft.FSharp.Control.FSharpAsync<T2> input2, Microsoft.FSharp.Control.FSharpAsync<T3> input3)
            {
                this.AsyncFifth = asyncFifth;
                this.AsyncSixth = asyncSixth;
                this.AsyncSeventh = asyncSeventh;
                this.Input1 = input1;
                this.Input2 = input2;
                this.Input3 = input3;
            }

            public override Microsoft.FSharp.Control.FSharpAsync<Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>>> Invoke(Microsoft.FSharp.Control.FSharpAsync<T4> input4)
            {
                // If any of AsyncFifth, AsyncSixth or AsyncSeventh fails, the later ones never run
                // and no tuple is produced.
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Microsoft.FSharp.Control.FSharpAsync<T5>, Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>>>(this.AsyncFifth, new fsharp.AsyncSixBindFifth<T1, T2, T3, T4, T5, T6, T7>(this.AsyncSixth, this.AsyncSeventh, this.Input1, this.Input2, this.Input3, input4));
            }
        }

    }

}
