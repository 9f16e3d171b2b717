/*
 * Builds, from C#, an F# async workflow that runs nine asynchronous sources one after another and
 * collects their results into one nested tuple. Each step class is an F# function object. It
 * receives the result of one source and keeps it with the results already gathered and the sources
 * still pending. It then binds the next source to a new instance of the following step. The chain
 * runs TupleBindStep2, 3, 4, 52, 62, 72 and 82, and ends in TupleReturnContinuation, which returns
 * the finished tuple. Each Bind waits for its source to complete before the next step runs, so a
 * failing source stops the chain before any later source starts.
 */
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using System;
using System.Diagnostics;

namespace utils {
    public static partial class fsharp {
        internal sealed partial class AsyncTupleOuterBinder<T1, T2, T3, T4, T5, T6, T7, T8, T9>
          : FSharpFunc<Unit, FSharpAsync<Tuple<FSharpAsync<T1>,FSharpAsync<T2>,FSharpAsync<T3>,FSharpAsync<T4>,FSharpAsync<T5>,FSharpAsync<T6>,FSharpAsync<T7>,Tuple<FSharpAsync<T8>,FSharpAsync<T9>>>>>
        {
            /// <summary>
            /// The unit argument is not used. Calling Invoke only builds the async, and no source
            /// runs until that async is started. By the type arguments of Bind, Source1 must yield
            /// an FSharpAsync&lt;T1&gt;. The final tuple therefore holds asyncs rather than plain
            /// values. The eighth and ninth sit in a nested Tuple, because System.Tuple takes seven
            /// items and then a rest slot.
            /// </summary>
            public override FSharpAsync<Tuple<FSharpAsync<T1>,FSharpAsync<T2>,FSharpAsync<T3>,FSharpAsync<T4>,FSharpAsync<T5>,FSharpAsync<T6>,FSharpAsync<T7>,Tuple<FSharpAsync<T8>,FSharpAsync<T9>>>> Invoke(Unit unitVar) {
                // Source1 is awaited first. Its FSharpAsync<T1> result goes to TupleBindFirst,
                // which is built with Source2 through Source9 so the later bindings can follow in
                // order.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<FSharpAsync<T1>,Tuple<FSharpAsync<T1>,FSharpAsync<T2>,FSharpAsync<T3>,FSharpAsync<T4>,FSharpAsync<T5>,FSharpAsync<T6>,FSharpAsync<T7>,Tuple<FSharpAsync<T8>,FSharpAsync<T9>>>>(this.Source1, new TupleBindFirst<T1,T2,T3,T4,T5,T6,T7,T8,T9>(Source2, Source3, Source4, Source5, Source6, Source7, Source8, Source9));
            }
        }

        /// <summary>
        /// Last link of the chain. It already holds the first eight results and is invoked with the
        /// ninth, so it never awaits anything itself.
        /// </summary>
        [Serializable]
        internal sealed class TupleReturnContinuation<T1,T2,T3,T4,T5,T6,T7,T8,T9>
          : FSharpFunc<T9,FSharpAsync<Tuple<T1,T2,T3,T4,T5,T6,T7,Tuple<T8,T9>>>>
        {
            /// <summary>
            /// DebuggerBrowsable with Never hides a captured field from debugger variable views.
            /// Every field in these classes carries it, and it has no effect on how the chain runs.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T1 Value1;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T2 Value2;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T3 Value3;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T4 Value4;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T5 Value5;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T6 Value6;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T7 Value7;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T8 Value8;

            /// <summary>
            /// These fields are written only here within this code. A new instance is built on each
            /// pass through TupleBindStep82, so two runs of the same workflow never share captured
            /// results.
            /// </summary>
            internal TupleReturnContinuation(T1 value1, T2 value2, T3 value3, T4 value4, T5 value5, T6 value6, T7 value7, T8 value8) {
                this.Value1 = value1;
                this.Value2 = value2;
                this.Value3 = value3;
                this.Value4 = value4;
                this.Value5 = value5;
                this.Value6 = value6;
                this.Value7 = value7;
                this.Value8 = value8;
            }

            /// <summary>
            /// Return wraps the tuple in an async that completes at once with it and starts no
            /// further work. For results 1 through 9 it gives Tuple(1,2,3,4,5,6,7,Tuple(8,9)),
            /// where the eighth and ninth values are read as Rest.Item1 and Rest.Item2.
            /// </summary>
            public override FSharpAsync<Tuple<T1,T2,T3,T4,T5,T6,T7,Tuple<T8,T9>>> Invoke(T9 value9) {
                // Value8 goes into the nested pair together with the parameter value9, which keeps
                // the same order as the sources.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<Tuple<T1,T2,T3,T4,T5,T6,T7,Tuple<T8,T9>>>(new Tuple<T1,T2,T3,T4,T5,T6,T7,Tuple<T8,T9>>(Value1, Value2, Value3, Value4, Value5, Value6, Value7, new Tuple<T8,T9>(Value8, value9)));
            }
        }

        /// <summary>
        /// Receives the eighth result. Source9 is the only source still pending. Across the chain
        /// each step holds eight fields: here one source plus seven values.
        /// </summary>
        [Serializable]
        internal sealed class TupleBindStep82<T1,T2,T3,T4,T5,T6,T7,T8,T9>
          : FSharpFunc<T8,FSharpAsync<Tuple<T1,T2,T3,T4,T5,T6,T7,Tuple<T8,T9>>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<T9> Source9;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T1 Value1;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T2 Value2;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T3 Value3;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T4 Value4;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T5 Value5;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T6 Value6;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T7 Value7;

            /// <summary>
            /// Source9 and the seven earlier results are captured as given. Nothing here awaits or
            /// checks them.
            /// </summary>
            internal TupleBindStep82(FSharpAsync<T9> source9, T1 value1, T2 value2, T3 value3, T4 value4, T5 value5, T6 value6, T7 value7) {
                this.Source9 = source9;
                this.Value1 = value1;
                this.Value2 = value2;
                this.Value3 = value3;
                this.Value4 = value4;
                this.Value5 = value5;
                this.Value6 = value6;
                this.Value7 = value7;
            }

            /// <summary>
            /// Binds the last source. Its result arrives as value9 in TupleReturnContinuation,
            /// which carries the seven stored values plus value8.
            /// </summary>
            public override FSharpAsync<Tuple<T1,T2,T3,T4,T5,T6,T7,Tuple<T8,T9>>> Invoke(T8 value8) {
                // Bind runs Source9 only when this step is invoked, which happens after Source8
                // has completed.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<T9,Tuple<T1,T2,T3,T4,T5,T6,T7,Tuple<T8,T9>>>(Source9, new TupleReturnContinuation<T1,T2,T3,T4,T5,T6,T7,T8,T9>(Value1, Value2, Value3, Value4, Value5, Value6, Value7, value8));
            }
        }

        /// <summary>
        /// Receives the seventh result and holds the two sources still pending, Source8 and
        /// Source9, plus the first six results.
        /// </summary>
        [Serializable]
        internal sealed class TupleBindStep72<T1,T2,T3,T4,T5,T6,T7,T8,T9>
          : FSharpFunc<T7,FSharpAsync<Tuple<T1,T2,T3,T4,T5,T6,T7,Tuple<T8,T9>>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<T8> Source8;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<T9> Source9;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T1 Value1;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T2 Value2;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T3 Value3;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T4 Value4;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T5 Value5;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T6 Value6;

            /// <summary>
            /// Captures two pending sources and six earlier results, eight fields in all, matching
            /// the shrinking-sources, growing-values pattern.
            /// </summary>
            internal TupleBindStep72(FSharpAsync<T8> source8, FSharpAsync<T9> source9, T1 value1, T2 value2, T3 value3, T4 value4, T5 value5, T6 value6) {
                this.Source8 = source8;
                this.Source9 = source9;
                this.Value1 = value1;
                this.Value2 = value2;
                this.Value3 = value3;
                this.Value4 = value4;
                this.Value5 = value5;
                this.Value6 = value6;
            }

            /// <summary>
            /// Binds Source8 and hands its result to TupleBindStep82. That step gets Source9
            /// together with the six stored values and value7, so the argument order matches its
            /// constructor.
            /// </summary>
            public override FSharpAsync<Tuple<T1,T2,T3,T4,T5,T6,T7,Tuple<T8,T9>>> Invoke(T7 value7) {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<T8,Tuple<T1,T2,T3,T4,T5,T6,T7,Tuple<T8,T9>>>(Source8, new TupleBindStep82<T1,T2,T3,T4,T5,T6,T7,T8,T9>(Source9, Value1, Value2, Value3, Value4, Value5, Value6, value7));
            }
        }

        /// <summary>
        /// Receives the sixth result. Sources 7 to 9 are pending, and values 1 to 5 are held.
        /// </summary>
        [Serializable]
        internal sealed class TupleBindStep62<T1,T2,T3,T4,T5,T6,T7,T8,T9>
          : FSharpFunc<T6,FSharpAsync<Tuple<T1,T2,T3,T4,T5,T6,T7,Tuple<T8,T9>>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<T7> Source7;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<T8> Source8;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<T9> Source9;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T1 Value1;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T2 Value2;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T3 Value3;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T4 Value4;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T5 Value5;

            /// <summary>
            /// Three pending sources plus five earlier results. Each later step drops one source
            /// field and gains one value field.
            /// </summary>
            internal TupleBindStep62(FSharpAsync<T7> source7, FSharpAsync<T8> source8, FSharpAsync<T9> source9, T1 value1, T2 value2, T3 value3, T4 value4, T5 value5) {
                this.Source7 = source7;
                this.Source8 = source8;
                this.Source9 = source9;
                this.Value1 = value1;
                this.Value2 = value2;
                this.Value3 = value3;
                this.Value4 = value4;
                this.Value5 = value5;
            }

            /// <summary>
            /// Binds Source7. TupleBindStep72 is given the remaining sources 8 and 9, the five
            /// stored values, and value6 in the sixth value slot.
            /// </summary>
            public override FSharpAsync<Tuple<T1,T2,T3,T4,T5,T6,T7,Tuple<T8,T9>>> Invoke(T6 value6) {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<T7,Tuple<T1,T2,T3,T4,T5,T6,T7,Tuple<T8,T9>>>(Source7, new TupleBindStep72<T1,T2,T3,T4,T5,T6,T7,T8,T9>(Source8, Source9, Value1, Value2, Value3, Value4, Value5, value6));
            }
        }

        /// <summary>
        /// Receives the fifth result. It holds sources 6 to 9 and values 1 to 4.
        /// </summary>
        [Serializable]
        internal sealed class TupleBindStep52<T1,T2,T3,T4,T5,T6,T7,T8,T9>
          : FSharpFunc<T5,FSharpAsync<Tuple<T1,T2,T3,T4,T5,T6,T7,Tuple<T8,T9>>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<T6> Source6;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<T7> Source7;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<T8> Source8;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<T9> Source9;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T1 Value1;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T2 Value2;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T3 Value3;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T4 Value4;

            /// <summary>
            /// Four pending sources plus four earlier results. The split is even here, and the
            /// total stays at eight.
            /// </summary>
            internal TupleBindStep52(FSharpAsync<T6> source6, FSharpAsync<T7> source7, FSharpAsync<T8> source8, FSharpAsync<T9> source9, T1 value1, T2 value2, T3 value3, T4 value4) {
                this.Source6 = source6;
                this.Source7 = source7;
                this.Source8 = source8;
                this.Source9 = source9;
                this.Value1 = value1;
                this.Value2 = value2;
                this.Value3 = value3;
                this.Value4 = value4;
            }

            /// <summary>
            /// Binds Source6. Source6 is not passed on, because its result becomes the value6
            /// argument of TupleBindStep62.
            /// </summary>
            public override FSharpAsync<Tuple<T1,T2,T3,T4,T5,T6,T7,Tuple<T8,T9>>> Invoke(T5 value5) {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<T6,Tuple<T1,T2,T3,T4,T5,T6,T7,Tuple<T8,T9>>>(Source6, new TupleBindStep62<T1,T2,T3,T4,T5,T6,T7,T8,T9>(Source7, Source8, Source9, Value1, Value2, Value3, Value4, value5));
            }
        }

        /// <summary>
        /// Receives the fourth result. Sources 5 to 9 are pending, and values 1 to 3 are held.
        /// </summary>
        [Serializable]
        internal sealed class TupleBindStep4<T1,T2,T3,T4,T5,T6,T7,T8,T9>
          : FSharpFunc<T4,FSharpAsync<Tuple<T1,T2,T3,T4,T5,T6,T7,Tuple<T8,T9>>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<T5> Source5;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<T6> Source6;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<T7> Source7;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<T8> Source8;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<T9> Source9;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T1 Value1;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T2 Value2;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T3 Value3;

            /// <summary>
            /// Five pending sources and three earlier results. For example, this instance carries
            /// Source5 through Source9 together with Value1, Value2 and Value3.
            /// </summary>
            internal TupleBindStep4(FSharpAsync<T5> source5, FSharpAsync<T6> source6, FSharpAsync<T7> source7, FSharpAsync<T8> source8, FSharpAsync<T9> source9, T1 value1, T2 value2, T3 value3) {
                this.Source5 = source5;
                this.Source6 = source6;
                this.Source7 = source7;
                this.Source8 = source8;
                this.Source9 = source9;
                this.Value1 = value1;
                this.Value2 = value2;
                this.Value3 = value3;
            }

            /// <summary>
            /// Binds Source5 and builds TupleBindStep52 from the four remaining sources, the three
            /// stored values, and value4.
            /// </summary>
            public override FSharpAsync<Tuple<T1,T2,T3,T4,T5,T6,T7,Tuple<T8,T9>>> Invoke(T4 value4) {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<T5,Tuple<T1,T2,T3,T4,T5,T6,T7,Tuple<T8,T9>>>(Source5, new TupleBindStep52<T1,T2,T3,T4,T5,T6,T7,T8,T9>(Source6, Source7, Source8, Source9, Value1, Value2, Value3, value4));
            }
        }

        /// <summary>
        /// Receives the third result. Sources 4 to 9 are pending, and values 1 and 2 are held.
        /// </summary>
        [Serializable]
        internal sealed class TupleBindStep3<T1,T2,T3,T4,T5,T6,T7,T8,T9>
          : FSharpFunc<T3,FSharpAsync<Tuple<T1,T2,T3,T4,T5,T6,T7,Tuple<T8,T9>>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<T4> Source4;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<T5> Source5;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<T6> Source6;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<T7> Source7;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<T8> Source8;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<T9> Source9;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T1 Value1;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T2 Value2;

            /// <summary>
            /// Six pending sources plus two earlier results. The constructor takes sources first
            /// and values last, like every step in the chain.
            /// </summary>
            internal TupleBindStep3(FSharpAsync<T4> source4, FSharpAsync<T5> source5, FSharpAsync<T6> source6, FSharpAsync<T7> source7, FSharpAsync<T8> source8, FSharpAsync<T9> source9, T1 value1, T2 value2) {
                this.Source4 = source4;
                this.Source5 = source5;
                this.Source6 = source6;
                this.Source7 = source7;
                this.Source8 = source8;
                this.Source9 = source9;
                this.Value1 = value1;
                this.Value2 = value2;
            }

            /// <summary>
            /// Binds Source4 and passes sources 5 to 9, Value1, Value2 and value3 to
            /// TupleBindStep4.
            /// </summary>
            public override FSharpAsync<Tuple<T1,T2,T3,T4,T5,T6,T7,Tuple<T8,T9>>> Invoke(T3 value3) {
                // If Source4 raises, the async builder skips the continuation, and later sources
                // are never started.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<T4,Tuple<T1,T2,T3,T4,T5,T6,T7,Tuple<T8,T9>>>(Source4, new TupleBindStep4<T1,T2,T3,T4,T5,T6,T7,T8,T9>(Source5, Source6, Source7, Source8, Source9, Value1, Value2, value3));
            }
        }

        /// <summary>
        /// Receives the second result. Its constructor takes the first result already gathered and
        /// the seven sources not yet run.
        /// </summary>
        [Serializable]
        internal sealed class TupleBindStep2<T1,T2,T3,T4,T5,T6,T7,T8,T9>
          : FSharpFunc<T2,FSharpAsync<Tuple<T1,T2,T3,T4,T5,T6,T7,Tuple<T8,T9>>>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<T3> Source3;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<T4> Source4;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<T5> Source5;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<T6> Source6;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<T7> Source7;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<T8> Source8;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpAsync<T9> Source9;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public T1 Value1;

            /// <summary>
            /// Seven pending sources plus one earlier result. This is the widest source list in the
            /// value-collecting chain.
            /// </summary>
            internal TupleBindStep2(FSharpAsync<T3> source3, FSharpAsync<T4> source4, FSharpAsync<T5> source5, FSharpAsync<T6> source6, FSharpAsync<T7> source7, FSharpAsync<T8> source8, FSharpAsync<T9> source9, T1 value1) {
                this.Source3 = source3;
                this.Source4 = source4;
                this.Source5 = source5;
                this.Source6 = source6;
                this.Source7 = source7;
                this.Source8 = source8;
                this.Source9 = source9;
                this.Value1 = value1;
            }

            /// <summary>
            /// Binds Source3. Its result becomes value3 in TupleBindStep3, which is given sources 4
            /// to 9, Value1, and value2.
            /// </summary>
            public override FSharpAsync<Tuple<T1,T2,T3,T4,T5,T6,T7,Tuple<T8,T9>>> Invoke(T2 value2) {
                // Each Invoke allocates one new step object, so the full chain from here to the
                // returned tuple creates seven more function objects for each run.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<T3,Tuple<T1,T2,T3,T4,T5,T6,T7,Tuple<T8,T9>>>(Source3, new TupleBindStep3<T1,T2,T3,T4,T5,T6,T7,T8,T9>(Source4, Source5, Source6, Source7, Source8, Source9, Value1, value2));
            }
        }
    }
}
