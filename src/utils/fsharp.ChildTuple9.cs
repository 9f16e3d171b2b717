/*
 * Collects nine nested async computations into one async whose result is a tuple of their inner
 * computations. It does this by chaining FSharpFunc closures, one per position, each passed as the
 * continuation to the default async builder's Bind. Each stage receives the inner FSharpAsync
 * produced by running one outer computation. It then binds the next outer computation to a new
 * stage that carries the outer computations still to run and every inner one gathered so far. The
 * outer computations therefore run one after another in order a, b, c, d and onward, while the
 * inner ones are only passed along as values. System.Tuple holds at most seven items plus a rest
 * slot, so the last two inner computations sit in a nested Tuple in the eighth position.
 */
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using System;
using System.Diagnostics;

namespace utils
{
    public static partial class fsharp
    {
        internal sealed partial class AsyncBindStage4<a, b, c, d, e, f, g, h, i> : FSharpFunc<FSharpAsync<d>, FSharpAsync<Tuple<FSharpAsync<a>, FSharpAsync<b>, FSharpAsync<c>, FSharpAsync<d>, FSharpAsync<e>, FSharpAsync<f>, FSharpAsync<g>, Tuple<FSharpAsync<h>, FSharpAsync<i>>>>>
        {
            /// <summary>
            /// Receives the fourth inner computation once the fourth outer one has finished.
            /// Together with CapturedA to CapturedC that makes four collected values, with five
            /// outer computations still pending.
            /// </summary>
            public override FSharpAsync<Tuple<FSharpAsync<a>, FSharpAsync<b>, FSharpAsync<c>, FSharpAsync<d>, FSharpAsync<e>, FSharpAsync<f>, FSharpAsync<g>, Tuple<FSharpAsync<h>, FSharpAsync<i>>>> Invoke(FSharpAsync<d> capturedD)
            {
                // Binds Pending5 so the fifth outer computation starts only after the fourth
                // completed. AsyncBindStage5 takes the four unrun outer computations first and
                // then the four inner results in position order.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<FSharpAsync<e>, Tuple<FSharpAsync<a>, FSharpAsync<b>, FSharpAsync<c>, FSharpAsync<d>, FSharpAsync<e>, FSharpAsync<f>, FSharpAsync<g>, Tuple<FSharpAsync<h>, FSharpAsync<i>>>>(this.Pending5, new fsharp.AsyncBindStage5<a, b, c, d, e, f, g, h, i>(this.Pending6, this.Pending7, this.Pending8, this.Pending9, this.CapturedA, this.CapturedB, this.CapturedC, capturedD));
            }
        }
        /// <summary>
        /// Third continuation: holds the six outer computations for positions d through i that have
        /// not run yet, plus the inner results for a and b. As at every stage, collected plus
        /// pending counts sum to nine, here two plus six until Invoke adds c.
        /// </summary>
        [Serializable]
        internal sealed class TupleBindThird<a, b, c, d, e, f, g, h, i> : FSharpFunc<FSharpAsync<c>, FSharpAsync<Tuple<FSharpAsync<a>, FSharpAsync<b>, FSharpAsync<c>, FSharpAsync<d>, FSharpAsync<e>, FSharpAsync<f>, FSharpAsync<g>, Tuple<FSharpAsync<h>, FSharpAsync<i>>>>>
        {
            /// <summary>
            /// Bound as soon as Invoke receives the c result, so it is the only outer computation
            /// here that is not forwarded.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<d>> WrappedD;
            /// <summary>
            /// Passed on unchanged to AsyncBindStage4, which consumes positions e through i in
            /// later binds.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<e>> WrappedE;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<f>> WrappedF;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<g>> WrappedG;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<h>> WrappedH;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<i>> WrappedI;
            /// <summary>
            /// Inner computation from the first stage, carried only as a value so it can fill the
            /// first tuple slot; nothing here awaits it.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<a> CapturedA;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<b> CapturedB;
            /// <summary>
            /// Remaining outer computations come first, then captured inner ones in position order,
            /// matching how TupleBindSecond builds this stage.
            /// </summary>
            [DebuggerNonUserCode]
            internal TupleBindThird(FSharpAsync<FSharpAsync<d>> wrappedD, FSharpAsync<FSharpAsync<e>> wrappedE, FSharpAsync<FSharpAsync<f>> wrappedF, FSharpAsync<FSharpAsync<g>> wrappedG, FSharpAsync<FSharpAsync<h>> wrappedH, FSharpAsync<FSharpAsync<i>> wrappedI, FSharpAsync<a> capturedA, FSharpAsync<b> capturedB)
            {
                this.WrappedD = wrappedD;
                this.WrappedE = wrappedE;
                this.WrappedF = wrappedF;
                this.WrappedG = wrappedG;
                this.WrappedH = wrappedH;
                this.WrappedI = wrappedI;
                this.CapturedA = capturedA;
                this.CapturedB = capturedB;
            }
            /// <summary>
            /// Called by the async builder with the inner computation yielded by the third outer
            /// one.
            /// </summary>
            public override FSharpAsync<Tuple<FSharpAsync<a>, FSharpAsync<b>, FSharpAsync<c>, FSharpAsync<d>, FSharpAsync<e>, FSharpAsync<f>, FSharpAsync<g>, Tuple<FSharpAsync<h>, FSharpAsync<i>>>> Invoke(FSharpAsync<c> capturedC)
            {
                // Binds WrappedD and hands AsyncBindStage4 the five outer computations still to
                // run plus the three inner results; WrappedD is not forwarded because this Bind
                // consumes it.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<FSharpAsync<d>, Tuple<FSharpAsync<a>, FSharpAsync<b>, FSharpAsync<c>, FSharpAsync<d>, FSharpAsync<e>, FSharpAsync<f>, FSharpAsync<g>, Tuple<FSharpAsync<h>, FSharpAsync<i>>>>(this.WrappedD, new fsharp.AsyncBindStage4<a, b, c, d, e, f, g, h, i>(this.WrappedE, this.WrappedF, this.WrappedG, this.WrappedH, this.WrappedI, this.CapturedA, this.CapturedB, capturedC));
            }
        }
        /// <summary>
        /// Second continuation: seven outer computations remain, c through i, and only the a result
        /// has been collected so far.
        /// </summary>
        [Serializable]
        internal sealed class TupleBindSecond<a, b, c, d, e, f, g, h, i> : FSharpFunc<FSharpAsync<b>, FSharpAsync<Tuple<FSharpAsync<a>, FSharpAsync<b>, FSharpAsync<c>, FSharpAsync<d>, FSharpAsync<e>, FSharpAsync<f>, FSharpAsync<g>, Tuple<FSharpAsync<h>, FSharpAsync<i>>>>>
        {
            /// <summary>
            /// Bound directly in Invoke; WrappedD through WrappedI are forwarded to TupleBindThird
            /// untouched.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<c>> WrappedC;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<d>> WrappedD;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<e>> WrappedE;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<f>> WrappedF;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<g>> WrappedG;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<h>> WrappedH;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<i>> WrappedI;
            /// <summary>
            /// Inner computation delivered to TupleBindFirst.Invoke; held until the final tuple is
            /// built.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<a> CapturedA;
            /// <summary>
            /// Argument order mirrors the fields: seven pending outer computations, then the single
            /// captured inner one.
            /// </summary>
            [DebuggerNonUserCode]
            internal TupleBindSecond(FSharpAsync<FSharpAsync<c>> wrappedC, FSharpAsync<FSharpAsync<d>> wrappedD, FSharpAsync<FSharpAsync<e>> wrappedE, FSharpAsync<FSharpAsync<f>> wrappedF, FSharpAsync<FSharpAsync<g>> wrappedG, FSharpAsync<FSharpAsync<h>> wrappedH, FSharpAsync<FSharpAsync<i>> wrappedI, FSharpAsync<a> capturedA)
            {
                this.WrappedC = wrappedC;
                this.WrappedD = wrappedD;
                this.WrappedE = wrappedE;
                this.WrappedF = wrappedF;
                this.WrappedG = wrappedG;
                this.WrappedH = wrappedH;
                this.WrappedI = wrappedI;
                this.CapturedA = capturedA;
            }
            /// <summary>
            /// The builder calls this with the inner b computation after WrappedB, bound in
            /// TupleBindFirst, has run.
            /// </summary>
            public override FSharpAsync<Tuple<FSharpAsync<a>, FSharpAsync<b>, FSharpAsync<c>, FSharpAsync<d>, FSharpAsync<e>, FSharpAsync<f>, FSharpAsync<g>, Tuple<FSharpAsync<h>, FSharpAsync<i>>>> Invoke(FSharpAsync<b> capturedB)
            {
                // Binds WrappedC, so c's outer computation starts only after b's finished, and
                // passes capturedB on as the second collected value.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<FSharpAsync<c>, Tuple<FSharpAsync<a>, FSharpAsync<b>, FSharpAsync<c>, FSharpAsync<d>, FSharpAsync<e>, FSharpAsync<f>, FSharpAsync<g>, Tuple<FSharpAsync<h>, FSharpAsync<i>>>>(this.WrappedC, new fsharp.TupleBindThird<a, b, c, d, e, f, g, h, i>(this.WrappedD, this.WrappedE, this.WrappedF, this.WrappedG, this.WrappedH, this.WrappedI, this.CapturedA, capturedB));
            }
        }
        /// <summary>
        /// First continuation: it receives the inner computation for position a and holds all eight
        /// remaining outer computations, b through i, with nothing captured yet.
        /// </summary>
        [Serializable]
        internal sealed class TupleBindFirst<a, b, c, d, e, f, g, h, i> : FSharpFunc<FSharpAsync<a>, FSharpAsync<Tuple<FSharpAsync<a>, FSharpAsync<b>, FSharpAsync<c>, FSharpAsync<d>, FSharpAsync<e>, FSharpAsync<f>, FSharpAsync<g>, Tuple<FSharpAsync<h>, FSharpAsync<i>>>>>
        {
            /// <summary>
            /// Bound in Invoke; the other seven are forwarded, so each stage holds one fewer outer
            /// computation than the one before.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<b>> WrappedB;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<c>> WrappedC;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<d>> WrappedD;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<e>> WrappedE;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<f>> WrappedF;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<g>> WrappedG;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<h>> WrappedH;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<i>> WrappedI;
            [DebuggerNonUserCode]
            internal TupleBindFirst(FSharpAsync<FSharpAsync<b>> wrappedB, FSharpAsync<FSharpAsync<c>> wrappedC, FSharpAsync<FSharpAsync<d>> wrappedD, FSharpAsync<FSharpAsync<e>> wrappedE, FSharpAsync<FSharpAsync<f>> wrappedF, FSharpAsync<FSharpAsync<g>> wrappedG, FSharpAsync<FSharpAsync<h>> wrappedH, FSharpAsync<FSharpAsync<i>> wrappedI)
            {
                this.WrappedB = wrappedB;
                this.WrappedC = wrappedC;
                this.WrappedD = wrappedD;
                this.WrappedE = wrappedE;
                this.WrappedF = wrappedF;
                this.WrappedG = wrappedG;
                this.WrappedH = wrappedH;
                this.WrappedI = wrappedI;
            }
            /// <summary>
            /// Receives the inner a computation; this is the first value the chain stores.
            /// </summary>
            public override FSharpAsync<Tuple<FSharpAsync<a>, FSharpAsync<b>, FSharpAsync<c>, FSharpAsync<d>, FSharpAsync<e>, FSharpAsync<f>, FSharpAsync<g>, Tuple<FSharpAsync<h>, FSharpAsync<i>>>> Invoke(FSharpAsync<a> capturedA)
            {
                // Binds WrappedB, so b's outer computation starts only after a's has completed. If
                // an outer computation throws or is cancelled, the async builder skips every later
                // continuation and the failure reaches whoever runs the result.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<FSharpAsync<b>, Tuple<FSharpAsync<a>, FSharpAsync<b>, FSharpAsync<c>, FSharpAsync<d>, FSharpAsync<e>, FSharpAsync<f>, FSharpAsync<g>, Tuple<FSharpAsync<h>, FSharpAsync<i>>>>(this.WrappedB, new fsharp.TupleBindSecond<a, b, c, d, e, f, g, h, i>(this.WrappedC, this.WrappedD, this.WrappedE, this.WrappedF, this.WrappedG, this.WrappedH, this.WrappedI, capturedA));
            }
        }
        [Serializable]
        internal sealed partial class AsyncTupleOuterBinder<a, b, c, d, e, f, g, h, i> : FSharpFunc<Unit, FSharpAsync<Tuple<FSharpAsync<a>, FSharpAsync<b>, FSharpAsync<c>, FSharpAsync<d>, FSharpAsync<e>, FSharpAsync<f>, FSharpAsync<g>, Tuple<FSharpAsync<h>, FSharpAsync<i>>>>>
        {
            /// <summary>
            /// Outer computations for positions one through nine, the starting state of the chain;
            /// each yields an inner FSharpAsync of the matching type parameter. The class is a
            /// function from Unit, so holding these runs nothing.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<a>> Source1;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<b>> Source2;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<c>> Source3;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<d>> Source4;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<e>> Source5;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<f>> Source6;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<g>> Source7;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<h>> Source8;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<i>> Source9;
            /// <summary>
            /// Argument order fixes which tuple slot each inner result takes, from source1 in the
            /// first slot to source9 in the second slot of the nested Tuple.
            /// </summary>
            [DebuggerNonUserCode]
            internal AsyncTupleOuterBinder(FSharpAsync<FSharpAsync<a>> source1, FSharpAsync<FSharpAsync<b>> source2, FSharpAsync<FSharpAsync<c>> source3, FSharpAsync<FSharpAsync<d>> source4, FSharpAsync<FSharpAsync<e>> source5, FSharpAsync<FSharpAsync<f>> source6, FSharpAsync<FSharpAsync<g>> source7, FSharpAsync<FSharpAsync<h>> source8, FSharpAsync<FSharpAsync<i>> source9)
            {
                // Only stores references; none of the nine computations is started by
                // construction.
                this.Source1 = source1;
                this.Source2 = source2;
                this.Source3 = source3;
                this.Source4 = source4;
                this.Source5 = source5;
                this.Source6 = source6;
                this.Source7 = source7;
                this.Source8 = source8;
                this.Source9 = source9;
            }
        }
    }
}
