/*
 * Builds async workflows that run a fixed series of outer asyncs, each of which yields an inner
 * FSharpAsync, and collect those inner asyncs into a five- or six-element Tuple. Each stage is an
 * FSharpFunc closure. Its Invoke receives the inner async from the step before and uses
 * DefaultAsyncBuilder.Bind to run the next outer async. It passes Bind a new closure holding the
 * outer asyncs still to run plus every inner async gathered so far. For six elements the chain
 * runs SixTupleBindThird, SixTupleBindFourth, SixTupleBindFifth, SixTupleBindSixth and then
 * SixTupleReturn, which wraps all six with Return. The outer asyncs run strictly in index order,
 * and these closures only store the inner asyncs and never start them.
 */
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using System;

namespace utils
{
    public static partial class fsharp
    {
        /// <summary>
        /// Stage of the five-element chain that is called with the first inner async; it still
        /// carries the outer asyncs for positions two to five.
        /// </summary>
        [Serializable]
        internal sealed class FiveTupleBindSecond<T1, T2, T3, T4, T5> : FSharpFunc<FSharpAsync<T1>, FSharpAsync<Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>>>>
        {
            /// <summary>
            /// Outer async whose result becomes the second tuple element; it is started only when
            /// the workflow built by Invoke is run, not when this object is constructed.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T2>> Continuation2;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T3>> Continuation3;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T4>> Continuation4;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T5>> Continuation5;

            [System.Diagnostics.DebuggerNonUserCode]
            internal FiveTupleBindSecond(FSharpAsync<FSharpAsync<T2>> continuation2, FSharpAsync<FSharpAsync<T3>> continuation3, FSharpAsync<FSharpAsync<T4>> continuation4, FSharpAsync<FSharpAsync<T5>> continuation5)
            {
                this.Continuation2 = continuation2;
                this.Continuation3 = continuation3;
                this.Continuation4 = continuation4;
                this.Continuation5 = continuation5;
            }

            /// <summary>
            /// Gets the result by binding Continuation2 and handing the rest of the chain to a
            /// FiveTupleBindThird closure. Invoke captures value1 there so that it survives until
            /// the final tuple is built.
            /// </summary>
            public override FSharpAsync<Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>>> Invoke(FSharpAsync<T1> value1)
            {
                // Continuation2 must finish before the FiveTupleBindThird closure is called, so
                // outer asyncs three to five cannot begin before it completes; if it throws, Bind
                // passes the exception on and the later stages never run.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<FSharpAsync<T2>, Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>>>(this.Continuation2, new fsharp.FiveTupleBindThird<T1, T2, T3, T4, T5>(this.Continuation3, this.Continuation4, this.Continuation5, value1));
            }
        }

        /// <summary>
        /// Holds all five outer asyncs in one object, before any of them has produced an inner
        /// async.
        /// </summary>
        [Serializable]
        internal sealed class FiveTupleCaptures<T1, T2, T3, T4, T5> : FSharpFunc<Unit, FSharpAsync<Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>>>>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T1>> Continuation1;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T2>> Continuation2;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T3>> Continuation3;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T4>> Continuation4;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T5>> Continuation5;

            [System.Diagnostics.DebuggerNonUserCode]
            internal FiveTupleCaptures(FSharpAsync<FSharpAsync<T1>> continuation1, FSharpAsync<FSharpAsync<T2>> continuation2, FSharpAsync<FSharpAsync<T3>> continuation3, FSharpAsync<FSharpAsync<T4>> continuation4, FSharpAsync<FSharpAsync<T5>> continuation5)
            {
                this.Continuation1 = continuation1;
                this.Continuation2 = continuation2;
                this.Continuation3 = continuation3;
                this.Continuation4 = continuation4;
                this.Continuation5 = continuation5;
            }
        }

        /// <summary>
        /// Last stage of the six-element chain: it already holds inner asyncs one to five and
        /// receives the sixth as the Invoke argument.
        /// </summary>
        [Serializable]
        internal sealed class SixTupleReturn<T1, T2, T3, T4, T5, T6> : FSharpFunc<FSharpAsync<T6>, FSharpAsync<Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>>>>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<T1> Value1;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<T2> Value2;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<T3> Value3;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<T4> Value4;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<T5> Value5;

            [System.Diagnostics.DebuggerNonUserCode]
            internal SixTupleReturn(FSharpAsync<T1> value1, FSharpAsync<T2> value2, FSharpAsync<T3> value3, FSharpAsync<T4> value4, FSharpAsync<T5> value5)
            {
                this.Value1 = value1;
                this.Value2 = value2;
                this.Value3 = value3;
                this.Value4 = value4;
                this.Value5 = value5;
            }

            /// <summary>
            /// Runs no outer async; it only completes the workflow with the assembled tuple.
            /// </summary>
            public override FSharpAsync<Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>>> Invoke(FSharpAsync<T6> value6)
            {
                // Tuple order follows the type parameters, so value6 comes last even though it is
                // the only one passed in directly; the inner asyncs go into the tuple as they are,
                // unstarted.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>>>(new Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>>(this.Value1, this.Value2, this.Value3, this.Value4, this.Value5, value6));
            }
        }

        /// <summary>
        /// Second-to-last six-element stage: it keeps one outer async (Continuation6) and four
        /// inner asyncs, and Invoke receives the fifth. Like every six-element stage, the captured
        /// count stays at five, here 1 continuation plus 4 values.
        /// </summary>
        [Serializable]
        internal sealed class SixTupleBindSixth<T1, T2, T3, T4, T5, T6> : FSharpFunc<FSharpAsync<T5>, FSharpAsync<Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>>>>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T6>> Continuation6;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<T1> Value1;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<T2> Value2;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<T3> Value3;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<T4> Value4;

            [System.Diagnostics.DebuggerNonUserCode]
            internal SixTupleBindSixth(FSharpAsync<FSharpAsync<T6>> continuation6, FSharpAsync<T1> value1, FSharpAsync<T2> value2, FSharpAsync<T3> value3, FSharpAsync<T4> value4)
            {
                this.Continuation6 = continuation6;
                this.Value1 = value1;
                this.Value2 = value2;
                this.Value3 = value3;
                this.Value4 = value4;
            }

            /// <summary>
            /// The argument here is the fifth inner async, even though the class name refers to the
            /// sixth; the sixth comes from running Continuation6.
            /// </summary>
            public override FSharpAsync<Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>>> Invoke(FSharpAsync<T5> value5)
            {
                // Once Continuation6 yields its inner async, SixTupleReturn gets value1 to value5
                // from this closure and that result as value6.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<FSharpAsync<T6>, Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>>>(this.Continuation6, new fsharp.SixTupleReturn<T1, T2, T3, T4, T5, T6>(this.Value1, this.Value2, this.Value3, this.Value4, value5));
            }
        }

        /// <summary>
        /// Six-element stage that keeps two outer asyncs (Continuation5, Continuation6) and three
        /// inner asyncs; Invoke receives the fourth inner async, again 2 plus 3 gives five captured
        /// members.
        /// </summary>
        [Serializable]
        internal sealed class SixTupleBindFifth<T1, T2, T3, T4, T5, T6> : FSharpFunc<FSharpAsync<T4>, FSharpAsync<Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>>>>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T5>> Continuation5;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T6>> Continuation6;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<T1> Value1;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<T2> Value2;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<T3> Value3;

            [System.Diagnostics.DebuggerNonUserCode]
            internal SixTupleBindFifth(FSharpAsync<FSharpAsync<T5>> continuation5, FSharpAsync<FSharpAsync<T6>> continuation6, FSharpAsync<T1> value1, FSharpAsync<T2> value2, FSharpAsync<T3> value3)
            {
                this.Continuation5 = continuation5;
                this.Continuation6 = continuation6;
                this.Value1 = value1;
                this.Value2 = value2;
                this.Value3 = value3;
            }

            /// <summary>
            /// Value4 is passed straight into the next closure's constructor, so it is never stored
            /// in a field of this class.
            /// </summary>
            public override FSharpAsync<Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>>> Invoke(FSharpAsync<T4> value4)
            {
                // Binds Continuation5 and gives SixTupleBindSixth the one outer async left plus
                // inner asyncs one to four.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<FSharpAsync<T5>, Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>>>(this.Continuation5, new fsharp.SixTupleBindSixth<T1, T2, T3, T4, T5, T6>(this.Continuation6, this.Value1, this.Value2, this.Value3, value4));
            }
        }

        /// <summary>
        /// Six-element stage that keeps outer asyncs four to six and inner asyncs one and two;
        /// Invoke receives the third inner async.
        /// </summary>
        [Serializable]
        internal sealed class SixTupleBindFourth<T1, T2, T3, T4, T5, T6> : FSharpFunc<FSharpAsync<T3>, FSharpAsync<Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>>>>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T4>> Continuation4;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T5>> Continuation5;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T6>> Continuation6;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<T1> Value1;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<T2> Value2;

            [System.Diagnostics.DebuggerNonUserCode]
            internal SixTupleBindFourth(FSharpAsync<FSharpAsync<T4>> continuation4, FSharpAsync<FSharpAsync<T5>> continuation5, FSharpAsync<FSharpAsync<T6>> continuation6, FSharpAsync<T1> value1, FSharpAsync<T2> value2)
            {
                this.Continuation4 = continuation4;
                this.Continuation5 = continuation5;
                this.Continuation6 = continuation6;
                this.Value1 = value1;
                this.Value2 = value2;
            }

            /// <summary>
            /// Result is the workflow for the rest of the chain: run Continuation4, then go on
            /// through SixTupleBindFifth.
            /// </summary>
            public override FSharpAsync<Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>>> Invoke(FSharpAsync<T3> value3)
            {
                // Constructor argument order matters here: the remaining continuations come first
                // and then the values in index order, with value3 last, matching the
                // SixTupleBindFifth parameters.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<FSharpAsync<T4>, Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>>>(this.Continuation4, new fsharp.SixTupleBindFifth<T1, T2, T3, T4, T5, T6>(this.Continuation5, this.Continuation6, this.Value1, this.Value2, value3));
            }
        }

        /// <summary>
        /// First six-element stage shown here: it holds outer asyncs three to six and only the
        /// first inner async, and Invoke receives the second.
        /// </summary>
        [Serializable]
        internal sealed class SixTupleBindThird<T1, T2, T3, T4, T5, T6> : FSharpFunc<FSharpAsync<T2>, FSharpAsync<Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>>>>
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T3>> Continuation3;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T4>> Continuation4;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T5>> Continuation5;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T6>> Continuation6;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<T1> Value1;

            /// <summary>
            /// Every field is copied from the arguments unchanged, so passing a null outer async is
            /// not rejected here.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCode]
            internal SixTupleBindThird(FSharpAsync<FSharpAsync<T3>> continuation3, FSharpAsync<FSharpAsync<T4>> continuation4, FSharpAsync<FSharpAsync<T5>> continuation5, FSharpAsync<FSharpAsync<T6>> continuation6, FSharpAsync<T1> value1)
            {
                this.Continuation3 = continuation3;
                this.Continuation4 = continuation4;
                this.Continuation5 = continuation5;
                this.Continuation6 = continuation6;
                this.Value1 = value1;
            }

            /// <summary>
            /// Starts the chain that runs Continuation3 through Continuation6 in order and finishes
            /// with a six-element tuple of inner asyncs.
            /// </summary>
            public override FSharpAsync<Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>>> Invoke(FSharpAsync<T2> value2)
            {
                // Continuation3 runs first. Its inner async reaches SixTupleBindFourth, which gets
                // value1 and value2 from this closure, so each stage passes on one more value and
                // one fewer continuation.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<FSharpAsync<T3>, Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>>>(this.Continuation3, new fsharp.SixTupleBindFourth<T1, T2, T3, T4, T5, T6>(this.Continuation4, this.Continuation5, this.Continuation6, this.Value1, value2));
            }
        }
    }
}
