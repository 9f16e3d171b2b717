/*
 * Combines several F# asynchronous computations into one computation whose result is a tuple of
 * all their results, for groups of three, four and five. Each group is a chain of FSharpFunc
 * closures built on the default async builder. A Delay entry closure binds the value returned by
 * xc to a stateless Runner, and the Runner wraps a BindFirst closure in Delay. Each Bind step then
 * awaits one computation and passes its result, plus the values gathered so far, to the next
 * closure, until a Return closure builds the tuple. The inner computations run one after another
 * in argument order, never at the same time, and each step builds a fresh closure, so results
 * captured in one run stay within that run.
 */
namespace utils {
    using Microsoft.FSharp.Control;
    using Microsoft.FSharp.Core;
    using System;
    
    
    public static partial class fsharp {
        
        /// <summary>
        /// Last link of the three-way chain. It holds the first two results and, when given the
        /// third, puts all three into a tuple. Example: constructed with 1 and "a", Invoke(true)
        /// yields an async that completes with (1, "a", true).
        /// </summary>
        [System.Serializable()]
        internal sealed class TripleReturn<T1, T2, T3> : Microsoft.FSharp.Core.FSharpFunc<T3, Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3>>> {
            
            /// <summary>
            /// Hidden from debugger variable views. It is set once by the constructor and read only
            /// by Invoke.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public T1 First;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public T2 Second;
            
            /// <summary>
            /// Only stores the values already produced by earlier steps; no computation starts
            /// here.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TripleReturn(T1 first, T2 second) {
                this.First = first;
                this.Second = second;
            }
            
            /// <summary>
            /// Called by the Bind in TripleBindThird once the third computation has produced its
            /// value.
            /// </summary>
            public override Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3>> Invoke(T3 third) {
                // Return wraps a value that is already known, so this async completes without
                // further waiting. Tuple order follows the type parameters T1, T2, T3, not the
                // order in which the closures were built.
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Return<Tuple<T1, T2, T3>>(new Tuple<T1, T2, T3>(First, Second, third));
            }
        }
        
        /// <summary>
        /// Continuation that Bind calls with the second result. It carries the still-pending third
        /// computation together with the first result captured one step earlier.
        /// </summary>
        [System.Serializable()]
        internal sealed class TripleBindThird<T1, T2, T3> : Microsoft.FSharp.Core.FSharpFunc<T2, Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3>>> {
            
            /// <summary>
            /// Not yet run when this closure is created; it starts only when Invoke binds it.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T3> ThirdAsync;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public T1 First;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TripleBindThird(Microsoft.FSharp.Control.FSharpAsync<T3> thirdAsync, T1 first) {
                this.ThirdAsync = thirdAsync;
                this.First = first;
            }
            
            /// <summary>
            /// Binds the third computation and passes its value to a new TripleReturn holding the
            /// first and second results. Because a fresh TripleReturn is built on every call, no
            /// captured value is shared between separate runs.
            /// </summary>
            public override Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3>> Invoke(T2 second) {
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<T3, Tuple<T1, T2, T3>>(ThirdAsync, ((Microsoft.FSharp.Core.FSharpFunc<T3, Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3>>>)(new fsharp.TripleReturn<T1, T2, T3>(First, second))));
            }
        }
        
        /// <summary>
        /// Continuation that Bind calls with the first result. It still holds both the second and
        /// the third computations, and neither has run yet.
        /// </summary>
        [System.Serializable()]
        internal sealed class TripleBindSecond<T1, T2, T3> : Microsoft.FSharp.Core.FSharpFunc<T1, Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3>>> {
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T2> SecondAsync;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T3> ThirdAsync;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TripleBindSecond(Microsoft.FSharp.Control.FSharpAsync<T2> secondAsync, Microsoft.FSharp.Control.FSharpAsync<T3> thirdAsync) {
                this.SecondAsync = secondAsync;
                this.ThirdAsync = thirdAsync;
            }
            
            /// <summary>
            /// Awaits the second computation first, so the third starts only after the second
            /// finishes. If the second fails, Bind propagates the exception, the continuation is
            /// never invoked and the third computation never starts.
            /// </summary>
            public override Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3>> Invoke(T1 first) {
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<T2, Tuple<T1, T2, T3>>(SecondAsync, ((Microsoft.FSharp.Core.FSharpFunc<T2, Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3>>>)(new fsharp.TripleBindThird<T1, T2, T3>(ThirdAsync, first))));
            }
        }
        
        /// <summary>
        /// Start of the three-way bind chain. It takes F# unit so the chain can be created lazily
        /// by Delay rather than when the runner is called.
        /// </summary>
        [System.Serializable()]
        internal sealed class TripleBindFirst<T1, T2, T3> : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3>>> {
            
            /// <summary>
            /// The three computations stay unstarted here. Only Invoke starts the first one, and
            /// each later one is handed on to the next closure.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T1> FirstAsync;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T2> SecondAsync;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T3> ThirdAsync;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TripleBindFirst(Microsoft.FSharp.Control.FSharpAsync<T1> firstAsync, Microsoft.FSharp.Control.FSharpAsync<T2> secondAsync, Microsoft.FSharp.Control.FSharpAsync<T3> thirdAsync) {
                this.FirstAsync = firstAsync;
                this.SecondAsync = secondAsync;
                this.ThirdAsync = thirdAsync;
            }
            
            /// <summary>
            /// Delay calls this generator each time the delayed async is started. Running the
            /// combined computation twice therefore runs all three inner computations twice, each
            /// time with a new chain of closures.
            /// </summary>
            public override Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3>> Invoke(Microsoft.FSharp.Core.Unit unitVar) {
                // Binds the first computation and continues with TripleBindSecond, which owns the
                // two remaining ones. Trace with results 1, "a", true: this step yields 1,
                // TripleBindSecond's Bind yields "a", TripleBindThird's Bind yields true, and
                // TripleReturn returns (1, "a", true).
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<T1, Tuple<T1, T2, T3>>(FirstAsync, ((Microsoft.FSharp.Core.FSharpFunc<T1, Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3>>>)(new fsharp.TripleBindSecond<T1, T2, T3>(SecondAsync, ThirdAsync))));
            }
        }
        
        /// <summary>
        /// Stateless function that maps a tuple of three computations to one computation of the
        /// tuple of their results. One shared Instance serves every caller of the same type
        /// instantiation.
        /// </summary>
        [System.Serializable()]
        internal sealed class TripleRunner<T1, T2, T3> : Microsoft.FSharp.Core.FSharpFunc<Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>>, Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3>>> {
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TripleRunner() {
            }
            
            /// <summary>
            /// Unpacks the three computations and wraps a new TripleBindFirst in Delay, so none of
            /// them starts inside Invoke itself.
            /// </summary>
            public override Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3>> Invoke(Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>> comp) {
                // The builder instance whose ReturnFrom passes the delayed chain through as this
                // step's result.
                Microsoft.FSharp.Control.FSharpAsyncBuilder d = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder;
                Microsoft.FSharp.Control.FSharpAsync<T1> a = comp.Item1;
                Microsoft.FSharp.Control.FSharpAsync<T2> b = comp.Item2;
                Microsoft.FSharp.Control.FSharpAsync<T3> c = comp.Item3;
                // ReturnFrom returns the delayed computation as it is, so the bind chain becomes
                // the rest of whatever async bound this runner.
                return d.ReturnFrom<Tuple<T1, T2, T3>>(Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Tuple<T1, T2, T3>>(((Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3>>>)(new fsharp.TripleBindFirst<T1, T2, T3>(a, b, c)))));
            }
            
            /// <summary>
            /// Holds no fields, so one static instance per closed generic type is reused instead of
            /// allocating a runner for each call.
            /// </summary>
            internal static readonly fsharp.TripleRunner<T1, T2, T3> Instance = new fsharp.TripleRunner<T1, T2, T3>();
        }
        
        /// <summary>
        /// Entry closure for the three-way case. When invoked with unit, it binds the value xc
        /// returns for the three stored computations and passes that value to
        /// TripleRunner.Instance.
        /// </summary>
        [System.Serializable()]
        internal sealed class TripleDelay<T1, T2, T3> : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3>>> {
            
            /// <summary>
            /// Public mutable fields that the constructor assigns once and that each Invoke reads.
            /// </summary>
            public Microsoft.FSharp.Control.FSharpAsync<T1> comp1;
            
            public Microsoft.FSharp.Control.FSharpAsync<T2> comp2;
            
            public Microsoft.FSharp.Control.FSharpAsync<T3> comp3;
            
            /// <summary>
            /// Stores the three computations without starting them; work begins only when Invoke
            /// runs.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TripleDelay(Microsoft.FSharp.Control.FSharpAsync<T1> comp1, Microsoft.FSharp.Control.FSharpAsync<T2> comp2, Microsoft.FSharp.Control.FSharpAsync<T3> comp3) {
                this.comp1 = comp1;
                this.comp2 = comp2;
                this.comp3 = comp3;
            }
            
            /// <summary>
            /// Each call builds a new bind over the stored computations, so invoking it again
            /// repeats the whole sequence.
            /// </summary>
            public override Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3>> Invoke(Microsoft.FSharp.Core.Unit unitVar) {
                // The bound value must be a tuple of three computations with the same T1, T2, T3.
                // The Runner takes that tuple apart and runs its items in order, so the final
                // result has type Tuple<T1, T2, T3>.
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>>, Tuple<T1, T2, T3>>(fsharp.xc(comp1, comp2, comp3), ((Microsoft.FSharp.Core.FSharpFunc<Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>>, Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3>>>)(fsharp.TripleRunner<T1, T2, T3>.Instance)));
            }
        }
        
        /// <summary>
        /// Four-way counterpart of TripleReturn. It holds the first three results and builds the
        /// 4-tuple once the fourth arrives.
        /// </summary>
        [System.Serializable()]
        internal sealed class QuadReturn<T1, T2, T3, T4> : Microsoft.FSharp.Core.FSharpFunc<T4, Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3, T4>>> {
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public T1 First;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public T2 Second;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public T3 Third;
            
            /// <summary>
            /// Receives the results collected by the earlier Bind steps, in type-parameter order.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QuadReturn(T1 first, T2 second, T3 third) {
                this.First = first;
                this.Second = second;
                this.Third = third;
            }
            
            public override Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3, T4>> Invoke(T4 fourth) {
                // Example: built with 1, "a" and true, Invoke('z') returns an async that completes
                // with (1, "a", true, 'z').
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Return<Tuple<T1, T2, T3, T4>>(new Tuple<T1, T2, T3, T4>(First, Second, Third, fourth));
            }
        }
        
        /// <summary>
        /// Continuation invoked with the third result. It captures the first two results and the
        /// pending fourth computation.
        /// </summary>
        [System.Serializable()]
        internal sealed class QuadBindFourth<T1, T2, T3, T4> : Microsoft.FSharp.Core.FSharpFunc<T3, Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3, T4>>> {
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T4> FourthAsync;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public T1 First;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public T2 Second;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QuadBindFourth(Microsoft.FSharp.Control.FSharpAsync<T4> fourthAsync, T1 first, T2 second) {
                this.FourthAsync = fourthAsync;
                this.First = first;
                this.Second = second;
            }
            
            public override Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3, T4>> Invoke(T3 third) {
                // The fourth computation starts only after the third has delivered its value,
                // which keeps the order strictly left to right.
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<T4, Tuple<T1, T2, T3, T4>>(FourthAsync, ((Microsoft.FSharp.Core.FSharpFunc<T4, Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3, T4>>>)(new fsharp.QuadReturn<T1, T2, T3, T4>(First, Second, third))));
            }
        }
        
        /// <summary>
        /// Continuation invoked with the second result. It still holds the third and fourth
        /// computations plus the first result.
        /// </summary>
        [System.Serializable()]
        internal sealed class QuadBindThird<T1, T2, T3, T4> : Microsoft.FSharp.Core.FSharpFunc<T2, Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3, T4>>> {
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T3> ThirdAsync;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T4> FourthAsync;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public T1 First;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QuadBindThird(Microsoft.FSharp.Control.FSharpAsync<T3> thirdAsync, Microsoft.FSharp.Control.FSharpAsync<T4> fourthAsync, T1 first) {
                this.ThirdAsync = thirdAsync;
                this.FourthAsync = fourthAsync;
                this.First = first;
            }
            
            public override Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3, T4>> Invoke(T2 second) {
                // Passes the first result along unchanged and adds the second, so QuadBindFourth
                // receives both values and the one computation left to await.
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<T3, Tuple<T1, T2, T3, T4>>(ThirdAsync, ((Microsoft.FSharp.Core.FSharpFunc<T3, Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3, T4>>>)(new fsharp.QuadBindFourth<T1, T2, T3, T4>(FourthAsync, First, second))));
            }
        }
        
        /// <summary>
        /// Continuation invoked with the first result. It keeps the three later computations, none
        /// of which has started.
        /// </summary>
        [System.Serializable()]
        internal sealed class QuadBindSecond<T1, T2, T3, T4> : Microsoft.FSharp.Core.FSharpFunc<T1, Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3, T4>>> {
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T2> SecondAsync;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T3> ThirdAsync;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T4> FourthAsync;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QuadBindSecond(Microsoft.FSharp.Control.FSharpAsync<T2> secondAsync, Microsoft.FSharp.Control.FSharpAsync<T3> thirdAsync, Microsoft.FSharp.Control.FSharpAsync<T4> fourthAsync) {
                this.SecondAsync = secondAsync;
                this.ThirdAsync = thirdAsync;
                this.FourthAsync = fourthAsync;
            }
            
            public override Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3, T4>> Invoke(T1 first) {
                // Awaits the second computation. A failure there stops the chain, so the third and
                // fourth computations are never started.
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<T2, Tuple<T1, T2, T3, T4>>(SecondAsync, ((Microsoft.FSharp.Core.FSharpFunc<T2, Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3, T4>>>)(new fsharp.QuadBindThird<T1, T2, T3, T4>(ThirdAsync, FourthAsync, first))));
            }
        }
        
        /// <summary>
        /// Head of the four-way chain. It takes unit so the whole chain can be deferred by Delay.
        /// </summary>
        [System.Serializable()]
        internal sealed class QuadBindFirst<T1, T2, T3, T4> : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3, T4>>> {
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T1> FirstAsync;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T2> SecondAsync;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T3> ThirdAsync;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T4> FourthAsync;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QuadBindFirst(Microsoft.FSharp.Control.FSharpAsync<T1> firstAsync, Microsoft.FSharp.Control.FSharpAsync<T2> secondAsync, Microsoft.FSharp.Control.FSharpAsync<T3> thirdAsync, Microsoft.FSharp.Control.FSharpAsync<T4> fourthAsync) {
                this.FirstAsync = firstAsync;
                this.SecondAsync = secondAsync;
                this.ThirdAsync = thirdAsync;
                this.FourthAsync = fourthAsync;
            }
            
            /// <summary>
            /// Called again each time the delayed async starts, which creates a fresh chain for
            /// every run.
            /// </summary>
            public override Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3, T4>> Invoke(Microsoft.FSharp.Core.Unit unitVar) {
                // Trace with results 1, "a", true, 'z': each Bind step adds one value to the state
                // captured by the next closure, and QuadReturn finally produces (1, "a", true,
                // 'z').
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<T1, Tuple<T1, T2, T3, T4>>(FirstAsync, ((Microsoft.FSharp.Core.FSharpFunc<T1, Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3, T4>>>)(new fsharp.QuadBindSecond<T1, T2, T3, T4>(SecondAsync, ThirdAsync, FourthAsync))));
            }
        }
        
        /// <summary>
        /// Stateless four-way runner that turns a tuple of four computations into one computation
        /// of their results. The same shared Instance pattern as TripleRunner applies.
        /// </summary>
        [System.Serializable()]
        internal sealed class QuadRunner<T1, T2, T3, T4> : Microsoft.FSharp.Core.FSharpFunc<Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>>, Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3, T4>>> {
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QuadRunner() {
            }
            
            /// <summary>
            /// Takes the tuple items in Item1 to Item4 order, and that order fixes the order in
            /// which the computations run.
            /// </summary>
            public override Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3, T4>> Invoke(Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>> comp) {
                Microsoft.FSharp.Control.FSharpAsyncBuilder e = Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder;
                Microsoft.FSharp.Control.FSharpAsync<T1> a = comp.Item1;
                Microsoft.FSharp.Control.FSharpAsync<T2> b = comp.Item2;
                Microsoft.FSharp.Control.FSharpAsync<T3> c = comp.Item3;
                Microsoft.FSharp.Control.FSharpAsync<T4> d = comp.Item4;
                // The chain is wrapped in Delay, so the four computations start only when the
                // returned async itself runs.
                return e.ReturnFrom<Tuple<T1, T2, T3, T4>>(Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Delay<Tuple<T1, T2, T3, T4>>(((Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3, T4>>>)(new fsharp.QuadBindFirst<T1, T2, T3, T4>(a, b, c, d)))));
            }
            
            internal static readonly fsharp.QuadRunner<T1, T2, T3, T4> Instance = new fsharp.QuadRunner<T1, T2, T3, T4>();
        }
        
        /// <summary>
        /// Four-way entry closure. When invoked with unit, it binds the value xc returns for the
        /// four stored computations and feeds it to QuadRunner.Instance.
        /// </summary>
        [System.Serializable()]
        internal sealed class QuadDelay<T1, T2, T3, T4> : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3, T4>>> {
            
            public Microsoft.FSharp.Control.FSharpAsync<T1> comp1;
            
            public Microsoft.FSharp.Control.FSharpAsync<T2> comp2;
            
            public Microsoft.FSharp.Control.FSharpAsync<T3> comp3;
            
            public Microsoft.FSharp.Control.FSharpAsync<T4> comp4;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QuadDelay(Microsoft.FSharp.Control.FSharpAsync<T1> comp1, Microsoft.FSharp.Control.FSharpAsync<T2> comp2, Microsoft.FSharp.Control.FSharpAsync<T3> comp3, Microsoft.FSharp.Control.FSharpAsync<T4> comp4) {
                this.comp1 = comp1;
                this.comp2 = comp2;
                this.comp3 = comp3;
                this.comp4 = comp4;
            }
            
            /// <summary>
            /// Each invocation builds a new bind, so repeated starts run the four computations
            /// again.
            /// </summary>
            public override Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3, T4>> Invoke(Microsoft.FSharp.Core.Unit unitVar) {
                // The value bound from xc must be a 4-tuple of computations matching T1 to T4,
                // which QuadRunner then runs in order.
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>>, Tuple<T1, T2, T3, T4>>(fsharp.xc(comp1, comp2, comp3, comp4), ((Microsoft.FSharp.Core.FSharpFunc<Tuple<Microsoft.FSharp.Control.FSharpAsync<T1>, Microsoft.FSharp.Control.FSharpAsync<T2>, Microsoft.FSharp.Control.FSharpAsync<T3>, Microsoft.FSharp.Control.FSharpAsync<T4>>, Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3, T4>>>)(fsharp.QuadRunner<T1, T2, T3, T4>.Instance)));
            }
        }
        
        /// <summary>
        /// Final step of the five-way chain. It holds four results and returns the 5-tuple once the
        /// fifth is supplied.
        /// </summary>
        [System.Serializable()]
        internal sealed class QuintReturn<T1, T2, T3, T4, T5> : Microsoft.FSharp.Core.FSharpFunc<T5, Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3, T4, T5>>> {
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public T1 First;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public T2 Second;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public T3 Third;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public T4 Fourth;
            
            /// <summary>
            /// Receives the four results gathered by the preceding steps, in type-parameter order.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QuintReturn(T1 first, T2 second, T3 third, T4 fourth) {
                this.First = first;
                this.Second = second;
                this.Third = third;
                this.Fourth = fourth;
            }
            
            public override Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3, T4, T5>> Invoke(T5 fifth) {
                // Example: built with 1, "a", true and 'z', Invoke(2.5) completes with (1, "a",
                // true, 'z', 2.5).
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Return<Tuple<T1, T2, T3, T4, T5>>(new Tuple<T1, T2, T3, T4, T5>(First, Second, Third, Fourth, fifth));
            }
        }
        
        /// <summary>
        /// Continuation invoked with the fourth result. It holds the fifth computation and the
        /// first three results.
        /// </summary>
        [System.Serializable()]
        internal sealed class QuintBindFifth<T1, T2, T3, T4, T5> : Microsoft.FSharp.Core.FSharpFunc<T4, Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3, T4, T5>>> {
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T5> FifthAsync;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public T1 First;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public T2 Second;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public T3 Third;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QuintBindFifth(Microsoft.FSharp.Control.FSharpAsync<T5> fifthAsync, T1 first, T2 second, T3 third) {
                this.FifthAsync = fifthAsync;
                this.First = first;
                this.Second = second;
                this.Third = third;
            }
            
            public override Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3, T4, T5>> Invoke(T4 fourth) {
                // Awaits the fifth computation last and hands its value to a new QuintReturn along
                // with the four earlier results.
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<T5, Tuple<T1, T2, T3, T4, T5>>(FifthAsync, ((Microsoft.FSharp.Core.FSharpFunc<T5, Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3, T4, T5>>>)(new fsharp.QuintReturn<T1, T2, T3, T4, T5>(First, Second, Third, fourth))));
            }
        }
        
        /// <summary>
        /// Continuation invoked with the third result. It holds the pending fourth and fifth
        /// computations and the first two results.
        /// </summary>
        [System.Serializable()]
        internal sealed class QuintBindFourth<T1, T2, T3, T4, T5> : Microsoft.FSharp.Core.FSharpFunc<T3, Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3, T4, T5>>> {
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T4> FourthAsync;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Control.FSharpAsync<T5> FifthAsync;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public T1 First;
            
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            public T2 Second;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal QuintBindFourth(Microsoft.FSharp.Control.FSharpAsync<T4> fourthAsync, Microsoft.FSharp.Control.FSharpAsync<T5> fifthAsync, T1 first, T2 second) {
                this.FourthAsync = fourthAsync;
                this.FifthAsync = fifthAsync;
                this.First = first;
                this.Second = second;
            }
            
            public override Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3, T4, T5>> Invoke(T3 third) {
                // Awaits the fourth computation, then QuintBindFifth awaits the fifth, so these
                // two run in that order after the third has finished.
                return Microsoft.FSharp.Core.ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<T4, Tuple<T1, T2, T3, T4, T5>>(FourthAsync, ((Microsoft.FSharp.Core.FSharpFunc<T4, Microsoft.FSharp.Control.FSharpAsync<Tuple<T1, T2, T3, T4, T5>>>)(new fsharp.QuintBindFifth<T1, T2, T3, T4, T5>(FifthAsync, First, Second, third))));
            }
        }
    }
}
