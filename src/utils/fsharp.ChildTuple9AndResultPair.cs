/*
 * Gathers the results of several asynchronous computations into a System.Tuple by chaining F#
 * async Bind calls, with one continuation object per step. In the nine-way chain, each outer
 * computation yields another FSharpAsync rather than a plain value. Each step class holds the
 * outer computations still to run plus the inner asyncs obtained so far, binds the next one and
 * passes everything on, so outer computations run strictly in position order while the inner
 * asyncs reach the tuple unstarted. The pair types run two computations in order and pair their
 * plain results, with AsyncPairComposition binding xc's result into AsyncPairBuilder. If a bound
 * computation throws, later ones never run and the exception ends the whole async.
 */
using System;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

namespace utils
{
    [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.Module)]
    public static partial class fsharp
    {
        internal sealed partial class AsyncTupleStep4<T1, T2, T3, T4, T5, T6, T7, T8, T9> : FSharpFunc<FSharpAsync<T3>, FSharpAsync<global::System.Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>, FSharpAsync<T7>, global::System.Tuple<FSharpAsync<T8>, FSharpAsync<T9>>>>>
        {
            /// <summary>
            /// Fourth link of the nine-way chain: AsyncTupleStep3 builds it once the second outer
            /// computation has finished, and it keeps the six outer computations not yet run
            /// together with the first two inner asyncs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AsyncTupleStep4(FSharpAsync<FSharpAsync<T4>> pendingAsync4, FSharpAsync<FSharpAsync<T5>> pendingAsync5, FSharpAsync<FSharpAsync<T6>> pendingAsync6, FSharpAsync<FSharpAsync<T7>> pendingAsync7, FSharpAsync<FSharpAsync<T8>> pendingAsync8, FSharpAsync<FSharpAsync<T9>> pendingAsync9, FSharpAsync<T1> firstResult, FSharpAsync<T2> input2)
            {
                // Outer computations for positions four to nine are kept in order; only
                // PendingAsync4 is bound here, and the rest are forwarded untouched to
                // TupleBindStep5.
                this.PendingAsync4 = pendingAsync4;
                this.PendingAsync5 = pendingAsync5;
                this.PendingAsync6 = pendingAsync6;
                this.PendingAsync7 = pendingAsync7;
                this.PendingAsync8 = pendingAsync8;
                this.PendingAsync9 = pendingAsync9;
                // FirstResult and Input2 are the inner asyncs from positions one and two; they are
                // stored as values and this class never starts them.
                this.FirstResult = firstResult;
                this.Input2 = input2;
            }

            /// <summary>
            /// The nine-element result is seven items plus a nested Tuple&lt;T8, T9&gt;, because
            /// System.Tuple keeps elements beyond the seventh in its last slot. Callers read the
            /// eighth and ninth values through Rest.Item1 and Rest.Item2.
            /// </summary>
            public override FSharpAsync<global::System.Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>, FSharpAsync<T7>, global::System.Tuple<FSharpAsync<T8>, FSharpAsync<T9>>>> Invoke(FSharpAsync<T3> thirdResult)
            {
                // Binds the fourth outer computation and continues in TupleBindStep5 with the
                // remaining five outer computations and the three inner asyncs gathered so far;
                // thirdResult is passed on unrun, and a failure in PendingAsync4 ends the chain
                // before positions five to nine are touched.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<FSharpAsync<T4>, global::System.Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>, FSharpAsync<T7>, global::System.Tuple<FSharpAsync<T8>, FSharpAsync<T9>>>>(PendingAsync4, new global::utils.fsharp.TupleBindStep5<T1, T2, T3, T4, T5, T6, T7, T8, T9>(PendingAsync5, PendingAsync6, PendingAsync7, PendingAsync8, PendingAsync9, FirstResult, Input2, thirdResult));
            }
        }

        /// <summary>
        /// Third link: AsyncTupleStep2 builds it after the first outer computation finishes, and it
        /// holds outer computations three to nine plus the inner async from position one.
        /// </summary>
        [global::System.Serializable]
        internal sealed class AsyncTupleStep3<T1, T2, T3, T4, T5, T6, T7, T8, T9> : FSharpFunc<FSharpAsync<T2>, FSharpAsync<global::System.Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>, FSharpAsync<T7>, global::System.Tuple<FSharpAsync<T8>, FSharpAsync<T9>>>>>
        {
            /// <summary>
            /// Step3Async is the only field this class binds itself; Step4Async through Step9Async
            /// are copied into AsyncTupleStep4 in the same order, so swapping any two would put
            /// results in the wrong tuple slots.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T3>> Step3Async;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T4>> Step4Async;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T5>> Step5Async;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T6>> Step6Async;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T7>> Step7Async;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T8>> Step8Async;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T9>> Step9Async;
            /// <summary>
            /// Inner async obtained from the first outer computation, kept unrun until it lands in
            /// the tuple's first slot.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<T1> FirstResult;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AsyncTupleStep3(FSharpAsync<FSharpAsync<T3>> step3Async, FSharpAsync<FSharpAsync<T4>> step4Async, FSharpAsync<FSharpAsync<T5>> step5Async, FSharpAsync<FSharpAsync<T6>> step6Async, FSharpAsync<FSharpAsync<T7>> step7Async, FSharpAsync<FSharpAsync<T8>> step8Async, FSharpAsync<FSharpAsync<T9>> step9Async, FSharpAsync<T1> firstResult)
            {
                this.Step3Async = step3Async;
                this.Step4Async = step4Async;
                this.Step5Async = step5Async;
                this.Step6Async = step6Async;
                this.Step7Async = step7Async;
                this.Step8Async = step8Async;
                this.Step9Async = step9Async;
                this.FirstResult = firstResult;
            }

            /// <summary>
            /// secondResult is the inner async yielded by the second outer computation; it travels
            /// with FirstResult into AsyncTupleStep4, where it becomes Input2.
            /// </summary>
            public override FSharpAsync<global::System.Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>, FSharpAsync<T7>, global::System.Tuple<FSharpAsync<T8>, FSharpAsync<T9>>>> Invoke(FSharpAsync<T2> secondResult)
            {
                // Binding Step3Async here means the third outer computation starts only after the
                // second has completed, which keeps the positional order of execution.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<FSharpAsync<T3>, global::System.Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>, FSharpAsync<T7>, global::System.Tuple<FSharpAsync<T8>, FSharpAsync<T9>>>>(Step3Async, new global::utils.fsharp.AsyncTupleStep4<T1, T2, T3, T4, T5, T6, T7, T8, T9>(Step4Async, Step5Async, Step6Async, Step7Async, Step8Async, Step9Async, FirstResult, secondResult));
            }
        }

        /// <summary>
        /// Second link: it is constructed with outer computations two to nine and invoked with the
        /// inner async from position one.
        /// </summary>
        [global::System.Serializable]
        internal sealed class AsyncTupleStep2<T1, T2, T3, T4, T5, T6, T7, T8, T9> : FSharpFunc<FSharpAsync<T1>, FSharpAsync<global::System.Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>, FSharpAsync<T7>, global::System.Tuple<FSharpAsync<T8>, FSharpAsync<T9>>>>>
        {
            /// <summary>
            /// Step2Async is bound in Invoke; the other seven are handed on to AsyncTupleStep3
            /// without being run.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T2>> Step2Async;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T3>> Step3Async;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T4>> Step4Async;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T5>> Step5Async;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T6>> Step6Async;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T7>> Step7Async;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T8>> Step8Async;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T9>> Step9Async;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AsyncTupleStep2(FSharpAsync<FSharpAsync<T2>> step2Async, FSharpAsync<FSharpAsync<T3>> step3Async, FSharpAsync<FSharpAsync<T4>> step4Async, FSharpAsync<FSharpAsync<T5>> step5Async, FSharpAsync<FSharpAsync<T6>> step6Async, FSharpAsync<FSharpAsync<T7>> step7Async, FSharpAsync<FSharpAsync<T8>> step8Async, FSharpAsync<FSharpAsync<T9>> step9Async)
            {
                this.Step2Async = step2Async;
                this.Step3Async = step3Async;
                this.Step4Async = step4Async;
                this.Step5Async = step5Async;
                this.Step6Async = step6Async;
                this.Step7Async = step7Async;
                this.Step8Async = step8Async;
                this.Step9Async = step9Async;
            }

            /// <summary>
            /// firstResult is the inner async from position one; it is forwarded as
            /// AsyncTupleStep3's FirstResult and is not started.
            /// </summary>
            public override FSharpAsync<global::System.Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>, FSharpAsync<T7>, global::System.Tuple<FSharpAsync<T8>, FSharpAsync<T9>>>> Invoke(FSharpAsync<T1> firstResult)
            {
                // With outer computations a1 to a9, a2 starts here only after a1 has finished;
                // then AsyncTupleStep3 binds a3, AsyncTupleStep4 binds a4, and TupleBindStep5
                // takes over from a5.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<FSharpAsync<T2>, global::System.Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>, FSharpAsync<T7>, global::System.Tuple<FSharpAsync<T8>, FSharpAsync<T9>>>>(Step2Async, new global::utils.fsharp.AsyncTupleStep3<T1, T2, T3, T4, T5, T6, T7, T8, T9>(Step3Async, Step4Async, Step5Async, Step6Async, Step7Async, Step8Async, Step9Async, firstResult));
            }
        }

        /// <summary>
        /// Holds all nine outer computations in tuple order, each yielding an inner FSharpAsync
        /// rather than a plain value; its function type takes unit as argument.
        /// </summary>
        [global::System.Serializable]
        internal sealed class AsyncTupleStep1<T1, T2, T3, T4, T5, T6, T7, T8, T9> : FSharpFunc<Unit, FSharpAsync<global::System.Tuple<FSharpAsync<T1>, FSharpAsync<T2>, FSharpAsync<T3>, FSharpAsync<T4>, FSharpAsync<T5>, FSharpAsync<T6>, FSharpAsync<T7>, global::System.Tuple<FSharpAsync<T8>, FSharpAsync<T9>>>>>
        {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T1>> Step1Async;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T2>> Step2Async;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T3>> Step3Async;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T4>> Step4Async;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T5>> Step5Async;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T6>> Step6Async;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T7>> Step7Async;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T8>> Step8Async;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<FSharpAsync<T9>> Step9Async;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AsyncTupleStep1(FSharpAsync<FSharpAsync<T1>> step1Async, FSharpAsync<FSharpAsync<T2>> step2Async, FSharpAsync<FSharpAsync<T3>> step3Async, FSharpAsync<FSharpAsync<T4>> step4Async, FSharpAsync<FSharpAsync<T5>> step5Async, FSharpAsync<FSharpAsync<T6>> step6Async, FSharpAsync<FSharpAsync<T7>> step7Async, FSharpAsync<FSharpAsync<T8>> step8Async, FSharpAsync<FSharpAsync<T9>> step9Async)
            {
                // Arguments are stored in the same positional order as the tuple's type parameters
                // T1 to T9.
                this.Step1Async = step1Async;
                this.Step2Async = step2Async;
                this.Step3Async = step3Async;
                this.Step4Async = step4Async;
                this.Step5Async = step5Async;
                this.Step6Async = step6Async;
                this.Step7Async = step7Async;
                this.Step8Async = step8Async;
                this.Step9Async = step9Async;
            }
        }

        /// <summary>
        /// Final link of the pair chain: it holds the first result and, when given the second,
        /// wraps both in an already completed async; for example, Value 3 and second "a" give
        /// Tuple(3, "a").
        /// </summary>
        [global::System.Serializable]
        internal sealed class AsyncPairReturn<T1, T2> : FSharpFunc<T2, FSharpAsync<global::System.Tuple<T1, T2>>>
        {
            /// <summary>
            /// Result of the first computation, fixed at construction; the same value is reused if
            /// Invoke runs more than once.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public T1 Value;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AsyncPairReturn(T1 value)
            {
                this.Value = value;
            }

            public override FSharpAsync<global::System.Tuple<T1, T2>> Invoke(T2 second)
            {
                // Return does no further work, so the pair is ready as soon as the second
                // computation has completed.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<global::System.Tuple<T1, T2>>(new global::System.Tuple<T1, T2>(Value, second));
            }
        }

        /// <summary>
        /// Middle link of the pair chain: it is invoked with the first computation's result and
        /// binds the second computation.
        /// </summary>
        [global::System.Serializable]
        internal sealed class AsyncPairBindSecond<T1, T2> : FSharpFunc<T1, FSharpAsync<global::System.Tuple<T1, T2>>>
        {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<T2> SecondAsync;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AsyncPairBindSecond(FSharpAsync<T2> secondAsync)
            {
                this.SecondAsync = secondAsync;
            }

            public override FSharpAsync<global::System.Tuple<T1, T2>> Invoke(T1 first)
            {
                // The second computation starts only here, after the first has finished, so the
                // two never overlap; first is captured in AsyncPairReturn so it survives across
                // the bind.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<T2, global::System.Tuple<T1, T2>>(SecondAsync, new global::utils.fsharp.AsyncPairReturn<T1, T2>(first));
            }
        }

        /// <summary>
        /// Body of the delayed pair computation: it is invoked with unit each time the delayed
        /// async is started, binds the first computation and continues in AsyncPairBindSecond.
        /// </summary>
        [global::System.Serializable]
        internal sealed class AsyncPairThunk<T1, T2> : FSharpFunc<Unit, FSharpAsync<global::System.Tuple<T1, T2>>>
        {
            /// <summary>
            /// Both computations are captured unstarted; FirstAsync both runs first and fills Item1
            /// of the resulting tuple.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<T1> FirstAsync;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public FSharpAsync<T2> SecondAsync;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AsyncPairThunk(FSharpAsync<T1> firstAsync, FSharpAsync<T2> secondAsync)
            {
                this.FirstAsync = firstAsync;
                this.SecondAsync = secondAsync;
            }

            public override FSharpAsync<global::System.Tuple<T1, T2>> Invoke(Unit unitVar)
            {
                // Because this runs inside Delay and F# asyncs are cold, starting the resulting
                // async twice runs both computations twice rather than reusing earlier results.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<T1, global::System.Tuple<T1, T2>>(FirstAsync, new global::utils.fsharp.AsyncPairBindSecond<T1, T2>(SecondAsync));
            }
        }

        /// <summary>
        /// Stateless function from a pair of computations to an async of their paired results; it
        /// has no fields, so one shared Instance serves every call for a given T1 and T2.
        /// </summary>
        [global::System.Serializable]
        internal sealed class AsyncPairBuilder<T1, T2> : FSharpFunc<global::System.Tuple<FSharpAsync<T1>, FSharpAsync<T2>>, FSharpAsync<global::System.Tuple<T1, T2>>>
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AsyncPairBuilder()
            {
            }

            public override FSharpAsync<global::System.Tuple<T1, T2>> Invoke(global::System.Tuple<FSharpAsync<T1>, FSharpAsync<T2>> comp)
            {
                // The two items are unpacked at once, but nothing runs yet: Delay defers building
                // the Bind chain until the returned async is started, and ReturnFrom hands that
                // delayed async back as it is.
                FSharpAsyncBuilder builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
                FSharpAsync<T1> firstAsync = comp.Item1;
                FSharpAsync<T2> secondAsync = comp.Item2;
                return builder.ReturnFrom<global::System.Tuple<T1, T2>>(ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<global::System.Tuple<T1, T2>>(new global::utils.fsharp.AsyncPairThunk<T1, T2>(firstAsync, secondAsync)));
            }

            /// <summary>
            /// One instance exists per closed pair of type arguments; the static initializer
            /// creates it and AsyncPairComposition reuses it.
            /// </summary>
            internal static readonly global::utils.fsharp.AsyncPairBuilder<T1, T2> Instance = new global::utils.fsharp.AsyncPairBuilder<T1, T2>();
        }

        /// <summary>
        /// Unit-taking body that pairs the results of comp1 and comp2; it binds xc's result and
        /// passes what that yields to AsyncPairBuilder.
        /// </summary>
        [global::System.Serializable]
        internal sealed class AsyncPairComposition<T1, T2> : FSharpFunc<Unit, FSharpAsync<global::System.Tuple<T1, T2>>>
        {
            /// <summary>
            /// The two computations exactly as given to the constructor; Invoke reads these fields
            /// at call time, so reassigning them before invocation changes what gets paired.
            /// </summary>
            public FSharpAsync<T1> comp1;
            public FSharpAsync<T2> comp2;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AsyncPairComposition(FSharpAsync<T1> comp1, FSharpAsync<T2> comp2)
            {
                this.comp1 = comp1;
                this.comp2 = comp2;
            }

            public override FSharpAsync<global::System.Tuple<T1, T2>> Invoke(Unit unitVar)
            {
                // Bind's type arguments fix xc's result as an async yielding a pair of FSharpAsync
                // values; once that completes, AsyncPairBuilder.Instance turns the pair into an
                // async that runs the first, then the second, and returns Tuple<T1, T2>. The cast
                // only restates the instance as its FSharpFunc base type.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<global::System.Tuple<FSharpAsync<T1>, FSharpAsync<T2>>, global::System.Tuple<T1, T2>>(global::utils.fsharp.xc<T1, T2>(comp1, comp2), (FSharpFunc<global::System.Tuple<FSharpAsync<T1>, FSharpAsync<T2>>, FSharpAsync<global::System.Tuple<T1, T2>>>)global::utils.fsharp.AsyncPairBuilder<T1, T2>.Instance);
            }
        }
    }
}
