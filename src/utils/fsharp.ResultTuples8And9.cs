/*
 * Runs eight or nine F# asynchronous computations one after another and collects their results
 * into one System.Tuple. Each class is a continuation. Its Invoke receives the previous
 * computation's result and packs the results gathered so far, plus the computations still to run,
 * into the next continuation. It then binds the next computation to that continuation through the
 * default async builder. Results move forward only through constructor arguments, and the shown
 * code never writes a field after construction, so steps share no state. The eight-value chain
 * starts at AsyncBindStep1 and ends by handing its values to Tuple8Final, while the nine-value
 * chain ends in AsyncReturnPair.
 */
using System;
using System.Diagnostics;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
namespace utils
{
    public static partial class fsharp
    {
        /// <summary>
        /// Last link of the eight-value chain. It holds the first six results and the final
        /// computation, and it runs once the seventh result arrives. The result type nests the
        /// eighth value in a one-element Tuple&lt;h&gt; because the eight-arity System.Tuple
        /// accepts only a tuple as its last item.
        /// </summary>
        [Serializable]
        internal sealed class AsyncBindStep8<a, b, c, d, e, f, g, h> : FSharpFunc<g, FSharpAsync<Tuple<a, b, c, d, e, f, g, Tuple<h>>>>
        {
            /// <summary>
            /// The eighth computation. It starts only after the seventh has produced value7, so it
            /// never overlaps an earlier computation.
            /// </summary>
            public FSharpAsync<h> PendingAsync8;
            /// <summary>
            /// Results one to six, in order. Each keeps its own generic type, so the final tuple is
            /// fully typed without casts.
            /// </summary>
            public a Captured1;
            public b Captured2;
            public c Captured3;
            public d Captured4;
            public e Captured5;
            public f Captured6;
            /// <summary>
            /// Pending computation first, captured results after: every step in this file takes its
            /// arguments in that order.
            /// </summary>
            [DebuggerNonUserCode]
            internal AsyncBindStep8(FSharpAsync<h> pendingAsync8, a captured1, b captured2, c captured3, d captured4, e captured5, f captured6)
            {
                this.PendingAsync8 = pendingAsync8;
                this.Captured1 = captured1;
                this.Captured2 = captured2;
                this.Captured3 = captured3;
                this.Captured4 = captured4;
                this.Captured5 = captured5;
                this.Captured6 = captured6;
            }
            /// <summary>
            /// Called by the async builder with the seventh result. It runs nothing itself; it
            /// returns a computation that waits for PendingAsync8 and then passes that result to
            /// the continuation built here.
            /// </summary>
            public override FSharpAsync<Tuple<a, b, c, d, e, f, g, Tuple<h>>> Invoke(g value7)
            {
                // All seven earlier values are known at this point, so they are fixed into the
                // continuation that Bind will call with the eighth result.
                var next = new Tuple8Final<a, b, c, d, e, f, g, h>(this.Captured1, this.Captured2, this.Captured3, this.Captured4, this.Captured5, this.Captured6, value7);
                // If PendingAsync8 throws or is cancelled, Bind passes that on and never calls the
                // continuation, so no tuple is built and the captured results are dropped.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<h, Tuple<a, b, c, d, e, f, g, Tuple<h>>>(this.PendingAsync8, next);
            }
        }
        /// <summary>
        /// Each instance is marked serializable, so serializing one also requires every captured
        /// value and pending computation to be serializable. Compared with AsyncBindStep8, this
        /// step has one more pending computation and one fewer captured value. Fields plus the
        /// incoming argument stay at eight along the chain: here 2 + 5 + value6.
        /// </summary>
        [Serializable]
        internal sealed class AsyncBindStep7<a, b, c, d, e, f, g, h> : FSharpFunc<f, FSharpAsync<Tuple<a, b, c, d, e, f, g, Tuple<h>>>>
        {
            /// <summary>
            /// Only PendingAsync7 is run by this step. PendingAsync8 is stored and passed on
            /// unchanged.
            /// </summary>
            public FSharpAsync<g> PendingAsync7;
            public FSharpAsync<h> PendingAsync8;
            public a Captured1;
            public b Captured2;
            public c Captured3;
            public d Captured4;
            public e Captured5;
            [DebuggerNonUserCode]
            internal AsyncBindStep7(FSharpAsync<g> pendingAsync7, FSharpAsync<h> pendingAsync8, a captured1, b captured2, c captured3, d captured4, e captured5)
            {
                this.PendingAsync7 = pendingAsync7;
                this.PendingAsync8 = pendingAsync8;
                this.Captured1 = captured1;
                this.Captured2 = captured2;
                this.Captured3 = captured3;
                this.Captured4 = captured4;
                this.Captured5 = captured5;
            }
            /// <summary>
            /// Receives the sixth result and schedules the seventh computation.
            /// </summary>
            public override FSharpAsync<Tuple<a, b, c, d, e, f, g, Tuple<h>>> Invoke(f value6)
            {
                // value6 goes last in the argument list, after Captured1 to Captured5, so it
                // becomes the sixth captured value of the next step.
                var next = new AsyncBindStep8<a, b, c, d, e, f, g, h>(this.PendingAsync8, this.Captured1, this.Captured2, this.Captured3, this.Captured4, this.Captured5, value6);
                // Binding PendingAsync7 before the later steps keeps positions fixed: the seventh
                // result always lands in the seventh slot, however long each computation takes.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<g, Tuple<a, b, c, d, e, f, g, Tuple<h>>>(this.PendingAsync7, next);
            }
        }
        /// <summary>
        /// Step that receives the fifth result. It carries the three computations still to run
        /// (six, seven, eight) and the first four results.
        /// </summary>
        [Serializable]
        internal sealed class AsyncBindStep6<a, b, c, d, e, f, g, h> : FSharpFunc<e, FSharpAsync<Tuple<a, b, c, d, e, f, g, Tuple<h>>>>
        {
            /// <summary>
            /// PendingAsync6 is run next. PendingAsync7 and PendingAsync8 are only handed forward.
            /// </summary>
            public FSharpAsync<f> PendingAsync6;
            public FSharpAsync<g> PendingAsync7;
            public FSharpAsync<h> PendingAsync8;
            public a Captured1;
            public b Captured2;
            public c Captured3;
            public d Captured4;
            [DebuggerNonUserCode]
            internal AsyncBindStep6(FSharpAsync<f> pendingAsync6, FSharpAsync<g> pendingAsync7, FSharpAsync<h> pendingAsync8, a captured1, b captured2, c captured3, d captured4)
            {
                this.PendingAsync6 = pendingAsync6;
                this.PendingAsync7 = pendingAsync7;
                this.PendingAsync8 = pendingAsync8;
                this.Captured1 = captured1;
                this.Captured2 = captured2;
                this.Captured3 = captured3;
                this.Captured4 = captured4;
            }
            /// <summary>
            /// Invoked with the fifth result once the fifth computation completes.
            /// </summary>
            public override FSharpAsync<Tuple<a, b, c, d, e, f, g, Tuple<h>>> Invoke(e value5)
            {
                // The next step gets one fewer pending computation, dropping PendingAsync6, and
                // one more captured value, value5.
                var next = new AsyncBindStep7<a, b, c, d, e, f, g, h>(this.PendingAsync7, this.PendingAsync8, this.Captured1, this.Captured2, this.Captured3, this.Captured4, value5);
                // The sixth computation starts only now, so at most one computation of the chain
                // is in progress at any time.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<f, Tuple<a, b, c, d, e, f, g, Tuple<h>>>(this.PendingAsync6, next);
            }
        }
        /// <summary>
        /// Step that receives the fourth result. It still owns computations five to eight and keeps
        /// the first three results.
        /// </summary>
        [Serializable]
        internal sealed class AsyncBindStep5<a, b, c, d, e, f, g, h> : FSharpFunc<d, FSharpAsync<Tuple<a, b, c, d, e, f, g, Tuple<h>>>>
        {
            /// <summary>
            /// Four computations are still waiting. Each is bound only when its turn comes, not
            /// started on construction.
            /// </summary>
            public FSharpAsync<e> PendingAsync5;
            public FSharpAsync<f> PendingAsync6;
            public FSharpAsync<g> PendingAsync7;
            public FSharpAsync<h> PendingAsync8;
            public a Captured1;
            public b Captured2;
            public c Captured3;
            [DebuggerNonUserCode]
            internal AsyncBindStep5(FSharpAsync<e> pendingAsync5, FSharpAsync<f> pendingAsync6, FSharpAsync<g> pendingAsync7, FSharpAsync<h> pendingAsync8, a captured1, b captured2, c captured3)
            {
                this.PendingAsync5 = pendingAsync5;
                this.PendingAsync6 = pendingAsync6;
                this.PendingAsync7 = pendingAsync7;
                this.PendingAsync8 = pendingAsync8;
                this.Captured1 = captured1;
                this.Captured2 = captured2;
                this.Captured3 = captured3;
            }
            /// <summary>
            /// Invoked with the fourth result.
            /// </summary>
            public override FSharpAsync<Tuple<a, b, c, d, e, f, g, Tuple<h>>> Invoke(d value4)
            {
                // value4 joins Captured1 to Captured3 as the fourth captured value of
                // AsyncBindStep6.
                var next = new AsyncBindStep6<a, b, c, d, e, f, g, h>(this.PendingAsync6, this.PendingAsync7, this.PendingAsync8, this.Captured1, this.Captured2, this.Captured3, value4);
                // PendingAsync5 drives the chain from here. A failure in it skips every later
                // computation.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<e, Tuple<a, b, c, d, e, f, g, Tuple<h>>>(this.PendingAsync5, next);
            }
        }
        /// <summary>
        /// Step that receives the third result, with five computations still to run and two results
        /// captured.
        /// </summary>
        [Serializable]
        internal sealed class AsyncBindStep4<a, b, c, d, e, f, g, h> : FSharpFunc<c, FSharpAsync<Tuple<a, b, c, d, e, f, g, Tuple<h>>>>
        {
            /// <summary>
            /// Computations four to eight, kept in order. Swapping two fields of the same type
            /// would silently reorder the results.
            /// </summary>
            public FSharpAsync<d> PendingAsync4;
            public FSharpAsync<e> PendingAsync5;
            public FSharpAsync<f> PendingAsync6;
            public FSharpAsync<g> PendingAsync7;
            public FSharpAsync<h> PendingAsync8;
            public a Captured1;
            public b Captured2;
            [DebuggerNonUserCode]
            internal AsyncBindStep4(FSharpAsync<d> pendingAsync4, FSharpAsync<e> pendingAsync5, FSharpAsync<f> pendingAsync6, FSharpAsync<g> pendingAsync7, FSharpAsync<h> pendingAsync8, a captured1, b captured2)
            {
                this.PendingAsync4 = pendingAsync4;
                this.PendingAsync5 = pendingAsync5;
                this.PendingAsync6 = pendingAsync6;
                this.PendingAsync7 = pendingAsync7;
                this.PendingAsync8 = pendingAsync8;
                this.Captured1 = captured1;
                this.Captured2 = captured2;
            }
            /// <summary>
            /// Invoked with the third result.
            /// </summary>
            public override FSharpAsync<Tuple<a, b, c, d, e, f, g, Tuple<h>>> Invoke(c value3)
            {
                // The argument order matches AsyncBindStep5's constructor: pending computations
                // five to eight, then the three results.
                var next = new AsyncBindStep5<a, b, c, d, e, f, g, h>(this.PendingAsync5, this.PendingAsync6, this.PendingAsync7, this.PendingAsync8, this.Captured1, this.Captured2, value3);
                // Binding PendingAsync4 here means the fourth computation begins only after the
                // first three have finished.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<d, Tuple<a, b, c, d, e, f, g, Tuple<h>>>(this.PendingAsync4, next);
            }
        }
        /// <summary>
        /// Step that receives the second result. It holds only the first result and the six
        /// computations from three to eight.
        /// </summary>
        [Serializable]
        internal sealed class AsyncBindStep3<a, b, c, d, e, f, g, h> : FSharpFunc<b, FSharpAsync<Tuple<a, b, c, d, e, f, g, Tuple<h>>>>
        {
            /// <summary>
            /// PendingAsync3 is run next. The rest are passed forward one step at a time.
            /// </summary>
            public FSharpAsync<c> PendingAsync3;
            public FSharpAsync<d> PendingAsync4;
            public FSharpAsync<e> PendingAsync5;
            public FSharpAsync<f> PendingAsync6;
            public FSharpAsync<g> PendingAsync7;
            public FSharpAsync<h> PendingAsync8;
            public a Captured1;
            [DebuggerNonUserCode]
            internal AsyncBindStep3(FSharpAsync<c> pendingAsync3, FSharpAsync<d> pendingAsync4, FSharpAsync<e> pendingAsync5, FSharpAsync<f> pendingAsync6, FSharpAsync<g> pendingAsync7, FSharpAsync<h> pendingAsync8, a captured1)
            {
                this.PendingAsync3 = pendingAsync3;
                this.PendingAsync4 = pendingAsync4;
                this.PendingAsync5 = pendingAsync5;
                this.PendingAsync6 = pendingAsync6;
                this.PendingAsync7 = pendingAsync7;
                this.PendingAsync8 = pendingAsync8;
                this.Captured1 = captured1;
            }
            /// <summary>
            /// Invoked with the second result.
            /// </summary>
            public override FSharpAsync<Tuple<a, b, c, d, e, f, g, Tuple<h>>> Invoke(b value2)
            {
                // value2 becomes the second captured value, after Captured1, for AsyncBindStep4.
                var next = new AsyncBindStep4<a, b, c, d, e, f, g, h>(this.PendingAsync4, this.PendingAsync5, this.PendingAsync6, this.PendingAsync7, this.PendingAsync8, this.Captured1, value2);
                // The third computation starts only after the second has produced value2.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<c, Tuple<a, b, c, d, e, f, g, Tuple<h>>>(this.PendingAsync3, next);
            }
        }
        /// <summary>
        /// First step that receives a result, value1 from the first computation. It has no captured
        /// values yet, only the seven computations still to run.
        /// </summary>
        [Serializable]
        internal sealed class AsyncBindStep2<a, b, c, d, e, f, g, h> : FSharpFunc<a, FSharpAsync<Tuple<a, b, c, d, e, f, g, Tuple<h>>>>
        {
            /// <summary>
            /// Seven computations, two to eight. Only PendingAsync2 is bound here.
            /// </summary>
            public FSharpAsync<b> PendingAsync2;
            public FSharpAsync<c> PendingAsync3;
            public FSharpAsync<d> PendingAsync4;
            public FSharpAsync<e> PendingAsync5;
            public FSharpAsync<f> PendingAsync6;
            public FSharpAsync<g> PendingAsync7;
            public FSharpAsync<h> PendingAsync8;
            [DebuggerNonUserCode]
            internal AsyncBindStep2(FSharpAsync<b> pendingAsync2, FSharpAsync<c> pendingAsync3, FSharpAsync<d> pendingAsync4, FSharpAsync<e> pendingAsync5, FSharpAsync<f> pendingAsync6, FSharpAsync<g> pendingAsync7, FSharpAsync<h> pendingAsync8)
            {
                this.PendingAsync2 = pendingAsync2;
                this.PendingAsync3 = pendingAsync3;
                this.PendingAsync4 = pendingAsync4;
                this.PendingAsync5 = pendingAsync5;
                this.PendingAsync6 = pendingAsync6;
                this.PendingAsync7 = pendingAsync7;
                this.PendingAsync8 = pendingAsync8;
            }
            /// <summary>
            /// Invoked with the first result.
            /// </summary>
            public override FSharpAsync<Tuple<a, b, c, d, e, f, g, Tuple<h>>> Invoke(a value1)
            {
                // From here on, each step carries the results already obtained, starting with
                // value1.
                var next = new AsyncBindStep3<a, b, c, d, e, f, g, h>(this.PendingAsync3, this.PendingAsync4, this.PendingAsync5, this.PendingAsync6, this.PendingAsync7, this.PendingAsync8, value1);
                // The second computation runs only after the first has completed.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<b, Tuple<a, b, c, d, e, f, g, Tuple<h>>>(this.PendingAsync2, next);
            }
        }
        /// <summary>
        /// Entry of the eight-value chain. It ignores its Unit argument and holds all eight
        /// computations, and nothing starts until the async returned by Invoke is run. Running that
        /// async twice runs all eight computations again, because each Invoke builds new
        /// continuation objects instead of reusing earlier results.
        /// </summary>
        [Serializable]
        internal sealed class AsyncBindStep1<a, b, c, d, e, f, g, h> : FSharpFunc<Unit, FSharpAsync<Tuple<a, b, c, d, e, f, g, Tuple<h>>>>
        {
            /// <summary>
            /// All eight computations, in the order they run and the order their results appear in
            /// the tuple.
            /// </summary>
            public FSharpAsync<a> PendingAsync1;
            public FSharpAsync<b> PendingAsync2;
            public FSharpAsync<c> PendingAsync3;
            public FSharpAsync<d> PendingAsync4;
            public FSharpAsync<e> PendingAsync5;
            public FSharpAsync<f> PendingAsync6;
            public FSharpAsync<g> PendingAsync7;
            public FSharpAsync<h> PendingAsync8;
            [DebuggerNonUserCode]
            internal AsyncBindStep1(FSharpAsync<a> pendingAsync1, FSharpAsync<b> pendingAsync2, FSharpAsync<c> pendingAsync3, FSharpAsync<d> pendingAsync4, FSharpAsync<e> pendingAsync5, FSharpAsync<f> pendingAsync6, FSharpAsync<g> pendingAsync7, FSharpAsync<h> pendingAsync8)
            {
                this.PendingAsync1 = pendingAsync1;
                this.PendingAsync2 = pendingAsync2;
                this.PendingAsync3 = pendingAsync3;
                this.PendingAsync4 = pendingAsync4;
                this.PendingAsync5 = pendingAsync5;
                this.PendingAsync6 = pendingAsync6;
                this.PendingAsync7 = pendingAsync7;
                this.PendingAsync8 = pendingAsync8;
            }
            /// <summary>
            /// The Unit argument carries no data. Calling Invoke only builds the bound computation;
            /// it does not run it.
            /// </summary>
            public override FSharpAsync<Tuple<a, b, c, d, e, f, g, Tuple<h>>> Invoke(Unit unitVar)
            {
                // PendingAsync1 is not passed on, because this step is the only one that runs it.
                var next = new AsyncBindStep2<a, b, c, d, e, f, g, h>(this.PendingAsync2, this.PendingAsync3, this.PendingAsync4, this.PendingAsync5, this.PendingAsync6, this.PendingAsync7, this.PendingAsync8);
                // PendingAsync1 is the only computation bound here. The other seven ride along in
                // AsyncBindStep2 until their turn.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<a, Tuple<a, b, c, d, e, f, g, Tuple<h>>>(this.PendingAsync1, next);
            }
        }
        /// <summary>
        /// End of the nine-value chain. It holds the first eight results and, given the ninth,
        /// returns the finished tuple without starting any further computation.
        /// </summary>
        [Serializable]
        internal sealed class AsyncReturnPair<a, b, c, d, e, f, g, h, i> : FSharpFunc<i, FSharpAsync<Tuple<a, b, c, d, e, f, g, Tuple<h, i>>>>
        {
            /// <summary>
            /// Results one to eight. The first seven fill the tuple's flat slots and the eighth
            /// goes into the nested rest tuple.
            /// </summary>
            public a Captured1;
            public b Captured2;
            public c Captured3;
            public d Captured4;
            public e Captured5;
            public f Captured6;
            public g Captured7;
            public h Captured8;
            [DebuggerNonUserCode]
            internal AsyncReturnPair(a captured1, b captured2, c captured3, d captured4, e captured5, f captured6, g captured7, h captured8)
            {
                this.Captured1 = captured1;
                this.Captured2 = captured2;
                this.Captured3 = captured3;
                this.Captured4 = captured4;
                this.Captured5 = captured5;
                this.Captured6 = captured6;
                this.Captured7 = captured7;
                this.Captured8 = captured8;
            }
            /// <summary>
            /// Example: if the nine computations return 1 to 9, the result is Tuple(1, 2, 3, 4, 5,
            /// 6, 7, Tuple(8, 9)), and callers read the last two as Rest.Item1 and Rest.Item2.
            /// </summary>
            public override FSharpAsync<Tuple<a, b, c, d, e, f, g, Tuple<h, i>>> Invoke(i value9)
            {
                // The eight-arity System.Tuple constructor rejects a last argument that is not a
                // tuple, so values eight and nine are packed into Tuple<h, i>. Return wraps a
                // value that is already computed and does no waiting.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<Tuple<a, b, c, d, e, f, g, Tuple<h, i>>>(new Tuple<a, b, c, d, e, f, g, Tuple<h, i>>(this.Captured1, this.Captured2, this.Captured3, this.Captured4, this.Captured5, this.Captured6, this.Captured7, new Tuple<h, i>(this.Captured8, value9)));
            }
        }
        /// <summary>
        /// Step of the nine-value chain that receives the eighth result and runs the ninth, last
        /// computation.
        /// </summary>
        [Serializable]
        internal sealed class AsyncBindPairStep9<a, b, c, d, e, f, g, h, i> : FSharpFunc<h, FSharpAsync<Tuple<a, b, c, d, e, f, g, Tuple<h, i>>>>
        {
            /// <summary>
            /// The ninth computation. Its result is the only value not yet held when this step
            /// runs.
            /// </summary>
            public FSharpAsync<i> PendingAsync9;
            public a Captured1;
            public b Captured2;
            public c Captured3;
            public d Captured4;
            public e Captured5;
            public f Captured6;
            /// <summary>
            /// Captured7 is the last flat slot of the tuple. Later values go into the nested part.
            /// </summary>
            public g Captured7;
            [DebuggerNonUserCode]
            internal AsyncBindPairStep9(FSharpAsync<i> pendingAsync9, a captured1, b captured2, c captured3, d captured4, e captured5, f captured6, g captured7)
            {
                this.PendingAsync9 = pendingAsync9;
                this.Captured1 = captured1;
                this.Captured2 = captured2;
                this.Captured3 = captured3;
                this.Captured4 = captured4;
                this.Captured5 = captured5;
                this.Captured6 = captured6;
                this.Captured7 = captured7;
            }
            /// <summary>
            /// Invoked with the eighth result.
            /// </summary>
            public override FSharpAsync<Tuple<a, b, c, d, e, f, g, Tuple<h, i>>> Invoke(h value8)
            {
                // All eight results go to AsyncReturnPair, which only has to wait for the ninth.
                var next = new AsyncReturnPair<a, b, c, d, e, f, g, h, i>(this.Captured1, this.Captured2, this.Captured3, this.Captured4, this.Captured5, this.Captured6, this.Captured7, value8);
                // If PendingAsync9 fails, AsyncReturnPair is never invoked and no tuple is
                // produced.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<i, Tuple<a, b, c, d, e, f, g, Tuple<h, i>>>(this.PendingAsync9, next);
            }
        }
        /// <summary>
        /// Receives the seventh result and runs the eighth computation. It keeps six results and
        /// the last two computations.
        /// </summary>
        [Serializable]
        internal sealed class AsyncBindPairStep8<a, b, c, d, e, f, g, h, i> : FSharpFunc<g, FSharpAsync<Tuple<a, b, c, d, e, f, g, Tuple<h, i>>>>
        {
            /// <summary>
            /// PendingAsync8 runs next. PendingAsync9 is passed on unchanged.
            /// </summary>
            public FSharpAsync<h> PendingAsync8;
            public FSharpAsync<i> PendingAsync9;
            public a Captured1;
            public b Captured2;
            public c Captured3;
            public d Captured4;
            public e Captured5;
            public f Captured6;
            [DebuggerNonUserCode]
            internal AsyncBindPairStep8(FSharpAsync<h> pendingAsync8, FSharpAsync<i> pendingAsync9, a captured1, b captured2, c captured3, d captured4, e captured5, f captured6)
            {
                this.PendingAsync8 = pendingAsync8;
                this.PendingAsync9 = pendingAsync9;
                this.Captured1 = captured1;
                this.Captured2 = captured2;
                this.Captured3 = captured3;
                this.Captured4 = captured4;
                this.Captured5 = captured5;
                this.Captured6 = captured6;
            }
            /// <summary>
            /// Invoked with the seventh result.
            /// </summary>
            public override FSharpAsync<Tuple<a, b, c, d, e, f, g, Tuple<h, i>>> Invoke(g value7)
            {
                // value7 becomes Captured7 of AsyncBindPairStep9, which is the seventh item of the
                // final tuple.
                var next = new AsyncBindPairStep9<a, b, c, d, e, f, g, h, i>(this.PendingAsync9, this.Captured1, this.Captured2, this.Captured3, this.Captured4, this.Captured5, this.Captured6, value7);
                // The eighth computation starts only after the seventh has completed.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<h, Tuple<a, b, c, d, e, f, g, Tuple<h, i>>>(this.PendingAsync8, next);
            }
        }
        /// <summary>
        /// Receives the sixth result. Fields plus the incoming argument stay at nine throughout
        /// this chain: here 3 + 5 + value6.
        /// </summary>
        [Serializable]
        internal sealed class AsyncBindPairStep7<a, b, c, d, e, f, g, h, i> : FSharpFunc<f, FSharpAsync<Tuple<a, b, c, d, e, f, g, Tuple<h, i>>>>
        {
            /// <summary>
            /// Computations seven to nine, still waiting their turn.
            /// </summary>
            public FSharpAsync<g> PendingAsync7;
            public FSharpAsync<h> PendingAsync8;
            public FSharpAsync<i> PendingAsync9;
            public a Captured1;
            public b Captured2;
            public c Captured3;
            public d Captured4;
            public e Captured5;
            [DebuggerNonUserCode]
            internal AsyncBindPairStep7(FSharpAsync<g> pendingAsync7, FSharpAsync<h> pendingAsync8, FSharpAsync<i> pendingAsync9, a captured1, b captured2, c captured3, d captured4, e captured5)
            {
                this.PendingAsync7 = pendingAsync7;
                this.PendingAsync8 = pendingAsync8;
                this.PendingAsync9 = pendingAsync9;
                this.Captured1 = captured1;
                this.Captured2 = captured2;
                this.Captured3 = captured3;
                this.Captured4 = captured4;
                this.Captured5 = captured5;
            }
            /// <summary>
            /// Invoked with the sixth result.
            /// </summary>
            public override FSharpAsync<Tuple<a, b, c, d, e, f, g, Tuple<h, i>>> Invoke(f value6)
            {
                // The next step drops PendingAsync7 and gains value6 as its sixth captured value.
                var next = new AsyncBindPairStep8<a, b, c, d, e, f, g, h, i>(this.PendingAsync8, this.PendingAsync9, this.Captured1, this.Captured2, this.Captured3, this.Captured4, this.Captured5, value6);
                // Binding PendingAsync7 keeps computations strictly one after another.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<g, Tuple<a, b, c, d, e, f, g, Tuple<h, i>>>(this.PendingAsync7, next);
            }
        }
        /// <summary>
        /// Receives the fifth result. It carries computations six to nine and the first four
        /// results.
        /// </summary>
        [Serializable]
        internal sealed class AsyncBindPairStep6<a, b, c, d, e, f, g, h, i> : FSharpFunc<e, FSharpAsync<Tuple<a, b, c, d, e, f, g, Tuple<h, i>>>>
        {
            /// <summary>
            /// Only PendingAsync6 is bound by this step. The other three are handed forward.
            /// </summary>
            public FSharpAsync<f> PendingAsync6;
            public FSharpAsync<g> PendingAsync7;
            public FSharpAsync<h> PendingAsync8;
            public FSharpAsync<i> PendingAsync9;
            public a Captured1;
            public b Captured2;
            public c Captured3;
            public d Captured4;
            [DebuggerNonUserCode]
            internal AsyncBindPairStep6(FSharpAsync<f> pendingAsync6, FSharpAsync<g> pendingAsync7, FSharpAsync<h> pendingAsync8, FSharpAsync<i> pendingAsync9, a captured1, b captured2, c captured3, d captured4)
            {
                this.PendingAsync6 = pendingAsync6;
                this.PendingAsync7 = pendingAsync7;
                this.PendingAsync8 = pendingAsync8;
                this.PendingAsync9 = pendingAsync9;
                this.Captured1 = captured1;
                this.Captured2 = captured2;
                this.Captured3 = captured3;
                this.Captured4 = captured4;
            }
            /// <summary>
            /// Invoked with the fifth result.
            /// </summary>
            public override FSharpAsync<Tuple<a, b, c, d, e, f, g, Tuple<h, i>>> Invoke(e value5)
            {
                // value5 is appended after Captured1 to Captured4 in AsyncBindPairStep7's
                // constructor.
                var next = new AsyncBindPairStep7<a, b, c, d, e, f, g, h, i>(this.PendingAsync7, this.PendingAsync8, this.PendingAsync9, this.Captured1, this.Captured2, this.Captured3, this.Captured4, value5);
                // The sixth computation begins only now. A failure in it skips computations seven
                // to nine.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<f, Tuple<a, b, c, d, e, f, g, Tuple<h, i>>>(this.PendingAsync6, next);
            }
        }
        /// <summary>
        /// Receives the fourth result, with five computations still to run and three results
        /// captured.
        /// </summary>
        [Serializable]
        internal sealed class AsyncBindPairStep5<a, b, c, d, e, f, g, h, i> : FSharpFunc<d, FSharpAsync<Tuple<a, b, c, d, e, f, g, Tuple<h, i>>>>
        {
            /// <summary>
            /// Computations five to nine, held in run order.
            /// </summary>
            public FSharpAsync<e> PendingAsync5;
            public FSharpAsync<f> PendingAsync6;
            public FSharpAsync<g> PendingAsync7;
            public FSharpAsync<h> PendingAsync8;
            public FSharpAsync<i> PendingAsync9;
            public a Captured1;
            public b Captured2;
            public c Captured3;
            [DebuggerNonUserCode]
            internal AsyncBindPairStep5(FSharpAsync<e> pendingAsync5, FSharpAsync<f> pendingAsync6, FSharpAsync<g> pendingAsync7, FSharpAsync<h> pendingAsync8, FSharpAsync<i> pendingAsync9, a captured1, b captured2, c captured3)
            {
                this.PendingAsync5 = pendingAsync5;
                this.PendingAsync6 = pendingAsync6;
                this.PendingAsync7 = pendingAsync7;
                this.PendingAsync8 = pendingAsync8;
                this.PendingAsync9 = pendingAsync9;
                this.Captured1 = captured1;
                this.Captured2 = captured2;
                this.Captured3 = captured3;
            }
            /// <summary>
            /// Invoked with the fourth result.
            /// </summary>
            public override FSharpAsync<Tuple<a, b, c, d, e, f, g, Tuple<h, i>>> Invoke(d value4)
            {
                // value4 becomes the fourth captured value of AsyncBindPairStep6.
                var next = new AsyncBindPairStep6<a, b, c, d, e, f, g, h, i>(this.PendingAsync6, this.PendingAsync7, this.PendingAsync8, this.PendingAsync9, this.Captured1, this.Captured2, this.Captured3, value4);
                // PendingAsync5 is bound next, so the fifth result lands in the fifth slot.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<e, Tuple<a, b, c, d, e, f, g, Tuple<h, i>>>(this.PendingAsync5, next);
            }
        }
        /// <summary>
        /// Receives the third result, with six computations still to run and the first two results
        /// captured.
        /// </summary>
        [Serializable]
        internal sealed class AsyncBindPairStep4<a, b, c, d, e, f, g, h, i> : FSharpFunc<c, FSharpAsync<Tuple<a, b, c, d, e, f, g, Tuple<h, i>>>>
        {
            /// <summary>
            /// Computations four to nine. Swapping fields of the same type here would silently
            /// reorder the results.
            /// </summary>
            public FSharpAsync<d> PendingAsync4;
            public FSharpAsync<e> PendingAsync5;
            public FSharpAsync<f> PendingAsync6;
            public FSharpAsync<g> PendingAsync7;
            public FSharpAsync<h> PendingAsync8;
            public FSharpAsync<i> PendingAsync9;
            public a Captured1;
            public b Captured2;
            [DebuggerNonUserCode]
            internal AsyncBindPairStep4(FSharpAsync<d> pendingAsync4, FSharpAsync<e> pendingAsync5, FSharpAsync<f> pendingAsync6, FSharpAsync<g> pendingAsync7, FSharpAsync<h> pendingAsync8, FSharpAsync<i> pendingAsync9, a captured1, b captured2)
            {
                this.PendingAsync4 = pendingAsync4;
                this.PendingAsync5 = pendingAsync5;
                this.PendingAsync6 = pendingAsync6;
                this.PendingAsync7 = pendingAsync7;
                this.PendingAsync8 = pendingAsync8;
                this.PendingAsync9 = pendingAsync9;
                this.Captured1 = captured1;
                this.Captured2 = captured2;
            }
            /// <summary>
            /// Invoked with the third result.
            /// </summary>
            public override FSharpAsync<Tuple<a, b, c, d, e, f, g, Tuple<h, i>>> Invoke(c value3)
            {
                // The argument order matches AsyncBindPairStep5: pending computations five to
                // nine, then the three results.
                var next = new AsyncBindPairStep5<a, b, c, d, e, f, g, h, i>(this.PendingAsync5, this.PendingAsync6, this.PendingAsync7, this.PendingAsync8, this.PendingAsync9, this.Captured1, this.Captured2, value3);
                // The fourth computation starts only after the third has produced value3.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<d, Tuple<a, b, c, d, e, f, g, Tuple<h, i>>>(this.PendingAsync4, next);
            }
        }
        [Serializable]
        internal sealed partial class AsyncBindPairStep3<a, b, c, d, e, f, g, h, i> : FSharpFunc<b, FSharpAsync<Tuple<a, b, c, d, e, f, g, Tuple<h, i>>>>
        {
            /// <summary>
            /// Computations three to nine, seven in all, kept in run order and handed on one at a
            /// time.
            /// </summary>
            public FSharpAsync<c> PendingAsync3;
            public FSharpAsync<d> PendingAsync4;
            public FSharpAsync<e> PendingAsync5;
            public FSharpAsync<f> PendingAsync6;
            public FSharpAsync<g> PendingAsync7;
            public FSharpAsync<h> PendingAsync8;
            public FSharpAsync<i> PendingAsync9;
            /// <summary>
            /// The first result, the only value already obtained at this stage of the nine-value
            /// chain.
            /// </summary>
            public a Captured1;
            /// <summary>
            /// Pending computations first, then the captured result, matching the order used by the
            /// other steps.
            /// </summary>
            [DebuggerNonUserCode]
            internal AsyncBindPairStep3(FSharpAsync<c> pendingAsync3, FSharpAsync<d> pendingAsync4, FSharpAsync<e> pendingAsync5, FSharpAsync<f> pendingAsync6, FSharpAsync<g> pendingAsync7, FSharpAsync<h> pendingAsync8, FSharpAsync<i> pendingAsync9, a captured1)
            {
                this.PendingAsync3 = pendingAsync3;
                this.PendingAsync4 = pendingAsync4;
                this.PendingAsync5 = pendingAsync5;
                this.PendingAsync6 = pendingAsync6;
                this.PendingAsync7 = pendingAsync7;
                this.PendingAsync8 = pendingAsync8;
                this.PendingAsync9 = pendingAsync9;
                this.Captured1 = captured1;
            }
        }
    }
}
