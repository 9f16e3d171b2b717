/*
 * Runs a series of outer async computations, each of which yields an inner async, and gathers the
 * inner asyncs into one .NET eight-element tuple; the eighth sits in the nested Tuple<T8> rest
 * slot, as the framework's tuple layout requires beyond seven items. Each stage class is an F#
 * function value. Its Invoke gets the inner async from the previous bind, binds the next pending
 * outer async through the default async builder, and passes a new stage object to that bind as the
 * continuation. Every stage carries seven values: the outer asyncs not yet bound plus the inner
 * asyncs already received, so with the Invoke argument a step sees all eight slots. The Invoke
 * methods shown bind the fourth through eighth outer asyncs in slot order, each only after the
 * previous one has produced its result. The inner asyncs are only carried along and never bound
 * here.
 */
namespace utils {
    using Microsoft.FSharp.Core;
    using System;
    
    
    public static partial class fsharp {
        
        internal sealed partial class AsyncBindStep72<T1, T2, T3, T4, T5, T6, T7, T8> : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.FSharpAsync<T7>, Microsoft.FSharp.Control.FSharpAsync<System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>, System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T8>>>>> {
            
            /// <summary>
            /// Last step of the chain. It runs after the seventh outer async has produced
            /// seventhAsync. It then binds the eighth outer async and gives AsyncReturnTuple the
            /// values Arg1 through Arg6 and seventhAsync, in that order, as the tuple's first seven
            /// slots.
            /// </summary>
            public override Microsoft.FSharp.Control.FSharpAsync<System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>, System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T8>>>> Invoke(Microsoft.FSharp.Control.FSharpAsync<T7> seventhAsync) {
                // Bind returns a cold async, so CapturedEighthContinuation starts only when the
                // composed async runs. Its T8 result then goes to the AsyncReturnTuple function.
                // If the eighth outer async throws or is cancelled, that function is never invoked
                // and the failure reaches whoever runs the composed async. The cast only gives the
                // new object the FSharpFunc binder type that Bind's signature asks for.
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Microsoft.FSharp.Control.FSharpAsync<T8>, System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>, System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T8>>>>(this.CapturedEighthContinuation, ((Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.FSharpAsync<T8>, Microsoft.FSharp.Control.FSharpAsync<System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>, System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T8>>>>>)(new fsharp.AsyncReturnTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this.Arg1, this.Arg2, this.Arg3, this.Arg4, this.Arg5, this.Arg6, seventhAsync))));
            }
        }
        
        /// <summary>
        /// Stage that receives the sixth inner async and binds the seventh outer async. It holds
        /// two pending outer asyncs (seventh, eighth) and five received inner asyncs (first to
        /// fifth), seven values in all.
        /// </summary>
        [System.Serializable()]
        internal sealed class BindSeventhTupleItem<T1, T2, T3, T4, T5, T6, T7, T8> : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>, System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T8>>>>> {
            
            /// <summary>
            /// Outer async whose result fills the seventh slot; Invoke below binds it.
            /// DebuggerBrowsable Never, used on every field in these classes, only hides the field
            /// from debugger variable views.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T7>> CapturedSeventhContinuation;
            
            /// <summary>
            /// Outer async for the eighth slot. This stage does not run it; it only forwards it to
            /// AsyncBindStep72, which binds it last.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T8>> CapturedEighthContinuation;
            
            /// <summary>
            /// FirstAsync through FifthAsync are inner asyncs produced by earlier binds. This class
            /// never starts them and only copies them into the next stage in slot order.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T1> FirstAsync;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T2> SecondAsync;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T3> ThirdAsync;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T4> FourthAsync;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T5> FifthAsync;
            
            /// <summary>
            /// Only stores its arguments and checks none of them for null. Pending outer asyncs
            /// come first, then inner asyncs, each in slot order. Every slot has its own type
            /// parameter, so passing two of them in the wrong order fails to compile.
            /// DebuggerNonUserCode makes the debugger step over this body.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BindSeventhTupleItem(Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T7>> seventhContinuation, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T8>> eighthContinuation, Microsoft.FSharp.Control.FSharpAsync<T1> firstAsync, Microsoft.FSharp.Control.FSharpAsync<T2> secondAsync, Microsoft.FSharp.Control.FSharpAsync<T3> thirdAsync, Microsoft.FSharp.Control.FSharpAsync<T4> fourthAsync, Microsoft.FSharp.Control.FSharpAsync<T5> fifthAsync) {
                this.CapturedSeventhContinuation = seventhContinuation;
                this.CapturedEighthContinuation = eighthContinuation;
                this.FirstAsync = firstAsync;
                this.SecondAsync = secondAsync;
                this.ThirdAsync = thirdAsync;
                this.FourthAsync = fourthAsync;
                this.FifthAsync = fifthAsync;
            }
            
            /// <summary>
            /// Called by the async machinery with the inner async that the sixth outer async
            /// produced. Calling it directly only builds a new async and runs nothing.
            /// </summary>
            public override Microsoft.FSharp.Control.FSharpAsync<System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>, System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T8>>>> Invoke(Microsoft.FSharp.Control.FSharpAsync<T6> sixthAsync) {
                // Binds the seventh outer async. Its result later reaches AsyncBindStep72.Invoke,
                // and this object is built from the eighth outer async, the five stored inner
                // asyncs and the parameter sixthAsync. That makes one pending plus six received,
                // again seven values. The sixth inner async comes from the parameter and not from
                // a field because this call is what delivers it.
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Microsoft.FSharp.Control.FSharpAsync<T7>, System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>, System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T8>>>>(this.CapturedSeventhContinuation, ((Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.FSharpAsync<T7>, Microsoft.FSharp.Control.FSharpAsync<System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>, System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T8>>>>>)(new fsharp.AsyncBindStep72<T1, T2, T3, T4, T5, T6, T7, T8>(this.CapturedEighthContinuation, this.FirstAsync, this.SecondAsync, this.ThirdAsync, this.FourthAsync, this.FifthAsync, sixthAsync))));
            }
        }
        
        /// <summary>
        /// Stage that receives the fifth inner async and binds the sixth outer async. It holds
        /// three pending outer asyncs (sixth to eighth) and four received inner asyncs (first to
        /// fourth).
        /// </summary>
        [System.Serializable()]
        internal sealed class BindSixthTupleItem<T1, T2, T3, T4, T5, T6, T7, T8> : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>, System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T8>>>>> {
            
            /// <summary>
            /// Outer async for the sixth slot, bound by this stage's Invoke. It is the only pending
            /// value this stage runs.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T6>> CapturedSixthContinuation;
            
            /// <summary>
            /// Seventh and eighth outer asyncs, not bound here; they are forwarded unchanged to
            /// BindSeventhTupleItem.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T7>> CapturedSeventhContinuation;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T8>> CapturedEighthContinuation;
            
            /// <summary>
            /// Inner asyncs for slots one to four, carried forward and never started by this stage.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T1> FirstAsync;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T2> SecondAsync;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T3> ThirdAsync;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T4> FourthAsync;
            
            /// <summary>
            /// Stores three pending outer asyncs and four inner asyncs, seven values. No argument
            /// is checked, and the fields stay public and writable after construction.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BindSixthTupleItem(Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T6>> sixthContinuation, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T7>> seventhContinuation, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T8>> eighthContinuation, Microsoft.FSharp.Control.FSharpAsync<T1> firstAsync, Microsoft.FSharp.Control.FSharpAsync<T2> secondAsync, Microsoft.FSharp.Control.FSharpAsync<T3> thirdAsync, Microsoft.FSharp.Control.FSharpAsync<T4> fourthAsync) {
                this.CapturedSixthContinuation = sixthContinuation;
                this.CapturedSeventhContinuation = seventhContinuation;
                this.CapturedEighthContinuation = eighthContinuation;
                this.FirstAsync = firstAsync;
                this.SecondAsync = secondAsync;
                this.ThirdAsync = thirdAsync;
                this.FourthAsync = fourthAsync;
            }
            
            /// <summary>
            /// Receives the inner async produced by the fifth outer async and returns a cold async
            /// that will bind the sixth.
            /// </summary>
            public override Microsoft.FSharp.Control.FSharpAsync<System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>, System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T8>>>> Invoke(Microsoft.FSharp.Control.FSharpAsync<T5> fifthAsync) {
                // Once the sixth outer async completes, its result goes to a BindSeventhTupleItem
                // built from the seventh and eighth outer asyncs, the four stored inner asyncs and
                // fifthAsync. For example, here 3 pending and 4 received become 2 pending and 5
                // received. Each step moves exactly one slot from pending to received, and the
                // total stays at seven.
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Microsoft.FSharp.Control.FSharpAsync<T6>, System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>, System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T8>>>>(this.CapturedSixthContinuation, ((Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>, System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T8>>>>>)(new fsharp.BindSeventhTupleItem<T1, T2, T3, T4, T5, T6, T7, T8>(this.CapturedSeventhContinuation, this.CapturedEighthContinuation, this.FirstAsync, this.SecondAsync, this.ThirdAsync, this.FourthAsync, fifthAsync))));
            }
        }
        
        /// <summary>
        /// Stage that receives the fourth inner async and binds the fifth outer async. It holds
        /// four pending outer asyncs (fifth to eighth) and three received inner asyncs (first to
        /// third).
        /// </summary>
        [System.Serializable()]
        internal sealed class BindFifthTupleItem<T1, T2, T3, T4, T5, T6, T7, T8> : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>, System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T8>>>>> {
            
            /// <summary>
            /// Outer async for the fifth slot, bound by this stage's Invoke.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T5>> CapturedFifthContinuation;
            
            /// <summary>
            /// Sixth to eighth outer asyncs. They are only forwarded, so each of them runs later
            /// and only if every earlier bind succeeded.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T6>> CapturedSixthContinuation;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T7>> CapturedSeventhContinuation;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T8>> CapturedEighthContinuation;
            
            /// <summary>
            /// Inner asyncs for slots one to three, carried forward without being started.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T1> FirstAsync;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T2> SecondAsync;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T3> ThirdAsync;
            
            /// <summary>
            /// Stores four pending outer asyncs and three inner asyncs. The parameter order mirrors
            /// the field order, and BindFourthTupleItem.Invoke passes its values in this same
            /// order.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BindFifthTupleItem(Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T5>> fifthContinuation, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T6>> sixthContinuation, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T7>> seventhContinuation, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T8>> eighthContinuation, Microsoft.FSharp.Control.FSharpAsync<T1> firstAsync, Microsoft.FSharp.Control.FSharpAsync<T2> secondAsync, Microsoft.FSharp.Control.FSharpAsync<T3> thirdAsync) {
                this.CapturedFifthContinuation = fifthContinuation;
                this.CapturedSixthContinuation = sixthContinuation;
                this.CapturedSeventhContinuation = seventhContinuation;
                this.CapturedEighthContinuation = eighthContinuation;
                this.FirstAsync = firstAsync;
                this.SecondAsync = secondAsync;
                this.ThirdAsync = thirdAsync;
            }
            
            /// <summary>
            /// Receives the inner async produced by the fourth outer async and returns a cold async
            /// that binds the fifth.
            /// </summary>
            public override Microsoft.FSharp.Control.FSharpAsync<System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>, System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T8>>>> Invoke(Microsoft.FSharp.Control.FSharpAsync<T4> fourthAsync) {
                // Binds the fifth outer async. Its result reaches a BindSixthTupleItem holding the
                // sixth to eighth outer asyncs, the three stored inner asyncs and fourthAsync. If
                // the fifth outer async fails, the sixth to eighth are never started.
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Microsoft.FSharp.Control.FSharpAsync<T5>, System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>, System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T8>>>>(this.CapturedFifthContinuation, ((Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>, System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T8>>>>>)(new fsharp.BindSixthTupleItem<T1, T2, T3, T4, T5, T6, T7, T8>(this.CapturedSixthContinuation, this.CapturedSeventhContinuation, this.CapturedEighthContinuation, this.FirstAsync, this.SecondAsync, this.ThirdAsync, fourthAsync))));
            }
        }
        
        /// <summary>
        /// Stage that receives the third inner async and binds the fourth outer async. It holds
        /// five pending outer asyncs (fourth to eighth) and two received inner asyncs (first,
        /// second).
        /// </summary>
        [System.Serializable()]
        internal sealed class BindFourthTupleItem<T1, T2, T3, T4, T5, T6, T7, T8> : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>, System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T8>>>>> {
            
            /// <summary>
            /// Outer async for the fourth slot, bound by this stage's Invoke.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T4>> CapturedFourthContinuation;
            
            /// <summary>
            /// Fifth to eighth outer asyncs, forwarded unchanged to BindFifthTupleItem.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T5>> CapturedFifthContinuation;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T6>> CapturedSixthContinuation;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T7>> CapturedSeventhContinuation;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T8>> CapturedEighthContinuation;
            
            /// <summary>
            /// Inner asyncs for slots one and two, carried forward without being started.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T1> FirstAsync;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T2> SecondAsync;
            
            /// <summary>
            /// Stores five pending outer asyncs and two inner asyncs, seven values, like every
            /// stage here. It performs no validation.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BindFourthTupleItem(Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T4>> fourthContinuation, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T5>> fifthContinuation, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T6>> sixthContinuation, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T7>> seventhContinuation, Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T8>> eighthContinuation, Microsoft.FSharp.Control.FSharpAsync<T1> firstAsync, Microsoft.FSharp.Control.FSharpAsync<T2> secondAsync) {
                this.CapturedFourthContinuation = fourthContinuation;
                this.CapturedFifthContinuation = fifthContinuation;
                this.CapturedSixthContinuation = sixthContinuation;
                this.CapturedSeventhContinuation = seventhContinuation;
                this.CapturedEighthContinuation = eighthContinuation;
                this.FirstAsync = firstAsync;
                this.SecondAsync = secondAsync;
            }
            
            /// <summary>
            /// Receives the inner async produced by the third outer async and returns a cold async
            /// that binds the fourth.
            /// </summary>
            public override Microsoft.FSharp.Control.FSharpAsync<System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>, System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T8>>>> Invoke(Microsoft.FSharp.Control.FSharpAsync<T3> thirdAsync) {
                // Binds the fourth outer async and continues with a BindFifthTupleItem built from
                // the fifth to eighth outer asyncs, the two stored inner asyncs and thirdAsync.
                // That is 4 pending plus 3 received. Since each Bind continuation starts the next
                // bind, the outer asyncs run strictly one after another, never in parallel.
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Microsoft.FSharp.Control.FSharpAsync<T4>, System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>, System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T8>>>>(this.CapturedFourthContinuation, ((Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>, System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T8>>>>>)(new fsharp.BindFifthTupleItem<T1, T2, T3, T4, T5, T6, T7, T8>(this.CapturedFifthContinuation, this.CapturedSixthContinuation, this.CapturedSeventhContinuation, this.CapturedEighthContinuation, this.FirstAsync, this.SecondAsync, thirdAsync))));
            }
        }
        
        [System.Serializable()]
        internal sealed partial class BindThirdTupleItem<T1, T2, T3, T4, T5, T6, T7, T8> : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>, Microsoft.FSharp.Control.FSharpAsync<T5>, Microsoft.FSharp.Control.FSharpAsync<T6>, Microsoft.FSharp.Control.FSharpAsync<T7>, System.Tuple<Microsoft.FSharp.Control.FSharpAsync<T8>>>>> {
            
            /// <summary>
            /// Outer async for the third slot. This stage holds six pending outer asyncs (third to
            /// eighth) and one received inner async, again seven values.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T3>> CapturedThirdContinuation;
            
            /// <summary>
            /// Fourth to eighth outer asyncs, still pending at this stage and bound later in slot
            /// order by the stages above.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T4>> CapturedFourthContinuation;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T5>> CapturedFifthContinuation;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T6>> CapturedSixthContinuation;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T7>> CapturedSeventhContinuation;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<Microsoft.FSharp.Control.FSharpAsync<T8>> CapturedEighthContinuation;
            
            /// <summary>
            /// Inner async for the first slot, the only result already received at this stage.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T1> FirstAsync;
        }
    }
}
