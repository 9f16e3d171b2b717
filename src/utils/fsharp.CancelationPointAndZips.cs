/*
 * Defines CancelationPoint, a three-case tagged union whose cases are Canceled, Subscribed
 * carrying a unit-to-unit F# function, and Initialized. It also defines F# function objects that
 * run up to five FSharpAsync computations in sequence and gather their results into one tuple. The
 * union's cases are nested subclasses: callers test them with the Is properties or the numeric
 * Tag, and the debugger shows them through proxy classes and an F# %A rendering. The zip closures
 * form chains. Each Invoke receives the previous computation's result, binds the next computation
 * through the default async builder, and passes along a new closure holding every result gathered
 * so far, until a completion closure returns the full tuple. Because each step is a Bind, the
 * computations run strictly one after another, and a failure in an earlier one keeps later ones
 * from starting.
 */
using System;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Control;

namespace utils
{
    public static partial class fsharp
    {
        public abstract partial class CancelationPoint{
            /// <summary>
            /// The internal constructor keeps code outside this assembly from deriving further
            /// cases of the union.
            /// </summary>
            internal CancelationPoint()
            {
            }
            /// <summary>
            /// Case with no data, reported by Tag as 0; it is internal, so outside code obtains it
            /// through Canceled and detects it with IsCanceled.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(CancelationPoint.CanceledDebugProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            internal sealed class _Canceled : CancelationPoint
            {
                public _Canceled()
                    : base()
                {
                }
            }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static CancelationPoint Canceled
            {
                // Returns the stored _unique_Canceled instance rather than constructing a new
                // _Canceled on each access.
                get
                {
                    return _unique_Canceled;
                }
            }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsCanceled
            {
                get
                {
                    // A type test rather than a comparison against the Canceled instance, so any
                    // _Canceled object counts as canceled.
                    return this is CancelationPoint._Canceled;
                }
            }
            /// <summary>
            /// Builds a Subscribed case for callers outside the assembly, who cannot reach its
            /// internal constructor; the function is stored as given, with no null check.
            /// </summary>
            public static CancelationPoint NewSubscribed(FSharpFunc<Unit, Unit> item)
            {
                return new CancelationPoint.Subscribed(item);
            }
            /// <summary>
            /// Data-carrying case, reported by Tag as 1; it is not sealed, so a class deriving from
            /// it within the assembly also passes IsSubscribed and reports Tag 1.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(CancelationPoint.SubscribedDebugProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            public class Subscribed : CancelationPoint
            {
                /// <summary>
                /// Backing field for Item; SubscribedDebugProxy reads it directly, and it is hidden
                /// from the debugger so that the function is shown only once.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpFunc<Unit, Unit> item;
                
                internal Subscribed(FSharpFunc<Unit, Unit> item)
                    : base()
                {
                    this.item = item;
                }
                public FSharpFunc<Unit, Unit> Item
                {
                    get {
                        return this.item;
                    }
                }
            }
            /// <summary>
            /// Uses the `is` operator, so it is true for Subscribed and for any type derived from
            /// it.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsSubscribed
            {
                get
                {
                    return this is CancelationPoint.Subscribed;
                }
            }
            /// <summary>
            /// Second data-free case, reported by Tag as 2 and obtained through Initialized.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(CancelationPoint.InitializedDebugProxy))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            internal sealed class _Initialized : CancelationPoint
            {
                public _Initialized()
                    : base()
                {
                }
            }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static CancelationPoint Initialized
            {
                get
                {
                    // Returns the stored _unique_Initialized instance instead of allocating a new
                    // case object.
                    return _unique_Initialized;
                }
            }
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsInitialized
            {
                get
                {
                    return this is CancelationPoint._Initialized;
                }
            }
            /// <summary>
            /// Numbers the cases by runtime type: Initialized gives 2, Subscribed gives 1, and any
            /// other case, including Canceled, gives 0. For example, NewSubscribed(f).Tag is 1 and
            /// Canceled.Tag is 0.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag
            {
                get
                {
                    int tag;
                    if (this is CancelationPoint._Initialized)
                    { 
                        tag = 2; 
                    }
                    else
                    {
                        if (this is CancelationPoint.Subscribed)
                        { 
                            tag = 1; 
                        }
                        else
                        {
                            // The fallback branch, so any case other than Initialized and
                            // Subscribed, including Canceled, maps to 0.
                            tag = 0; 
                        }
                    }
                    return tag;
                }
            }
            /// <summary>
            /// Formats through F# printf with the %+A structured format, which writes the case name
            /// along with any Item it carries.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<CancelationPoint, string>, Unit, string, string, CancelationPoint>("%+A"))
                                                                  .Invoke(this);
            }

            /// <summary>
            /// Called by the DebuggerDisplay attributes on the case classes, whose nq specifier
            /// shows the returned text without quotes; it uses a different format spec from
            /// ToString, so the debugger's text can differ from ToString output.
            /// </summary>
            internal object __DebugDisplay()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<CancelationPoint, string>, Unit, string, string, CancelationPoint>("%+0.8A"))
                                                                  .Invoke(this);
            }

            /// <summary>
            /// The debugger shows this proxy in place of a _Canceled; with _obj hidden and no other
            /// members, the case shows nothing to expand.
            /// </summary>
            internal class CanceledDebugProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal CancelationPoint._Canceled _obj;
                public CanceledDebugProxy(CancelationPoint._Canceled obj)
                {
                    _obj = obj;
                }
            }

            /// <summary>
            /// The debugger's view of Subscribed shows only Item, read from the wrapped object's
            /// item field, while the object itself stays hidden.
            /// </summary>
            internal class SubscribedDebugProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal CancelationPoint.Subscribed _obj;
                public SubscribedDebugProxy(CancelationPoint.Subscribed obj)
                {
                    _obj = obj;
                }
                public FSharpFunc<Unit, Unit> Item
                {
                    get {
                        return _obj.item;
                    }
                }
            }

            /// <summary>
            /// The debugger's view of _Initialized, which, like the canceled proxy, has no visible
            /// members.
            /// </summary>
            internal class InitializedDebugProxy
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal CancelationPoint._Initialized _obj;
                public InitializedDebugProxy(CancelationPoint._Initialized obj)
                {
                    _obj = obj;
                }
            }
        }



        /// <summary>
        /// Continuation that turns a plain function into an async-returning one, for use after a
        /// Bind.
        /// </summary>
        [Serializable]
        internal sealed class AsyncMapContinuation<a, b> : FSharpFunc<a, FSharpAsync<b>>
        {
            public FSharpFunc<a, b> cont;
            internal AsyncMapContinuation(FSharpFunc<a, b> cont)
                : base()
            {
                this.cont = cont;
            }
            /// <summary>
            /// cont runs as soon as Invoke is called, before Return wraps its value, so an
            /// exception from cont is raised by Invoke itself rather than by the returned async.
            /// </summary>
            public override FSharpAsync<b> Invoke(a res)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<b>(cont.Invoke(res));
            }
        }

        /// <summary>
        /// Unit-taking thunk that captures the computation comp and the function cont; both are
        /// public fields that are set once here and never checked for null.
        /// </summary>
        [Serializable]
        internal sealed class AsyncBindThunk<a, b> : FSharpFunc<Unit, FSharpAsync<b>>
        {
            public FSharpFunc<a, b> cont;
            
            public FSharpAsync<a> comp;
            internal AsyncBindThunk(FSharpFunc<a, b> cont, FSharpAsync<a> comp)
                : base()
            {
                this.cont = cont;
                this.comp = comp;
            }
        }

        /// <summary>
        /// Final step of the two-way zip: it holds the first result and pairs it with the second
        /// result when invoked.
        /// </summary>
        [Serializable]
        internal sealed class FirstPairContinuation<a, b> : FSharpFunc<b, FSharpAsync<Tuple<a, b>>>
        {
            public a First;
            internal FirstPairContinuation(a r1)
                : base()
            {
                this.First = r1;
            }
            /// <summary>
            /// Returns Tuple(First, r2) in that order; for example, First = 3 and r2 = "a" give
            /// Tuple(3, "a").
            /// </summary>
            public override FSharpAsync<Tuple<a, b>> Invoke(b r2)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<Tuple<a, b>>(new Tuple<a, b>(this.First, r2));
            }
        }

        /// <summary>
        /// First step of the two-way zip, invoked with the first computation's result and holding
        /// the second computation still to run.
        /// </summary>
        [Serializable]
        internal sealed class ZipWithSecondAsync<a, b> : FSharpFunc<a, FSharpAsync<Tuple<a, b>>>
        {
            public FSharpAsync<b> Second;
            internal ZipWithSecondAsync(FSharpAsync<b> c2)
                : base()
            {
                this.Second = c2;
            }
            public override FSharpAsync<Tuple<a, b>> Invoke(a r1)
            {
                // Bind starts Second only now that r1 exists, so the two computations never
                // overlap, and r1 travels on inside the new FirstPairContinuation.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<b, Tuple<a, b>>(this.Second, new FirstPairContinuation<a, b>(r1));
            }
        }

        /// <summary>
        /// Holds both computations of a two-way zip as a unit-taking thunk, with the first in First
        /// and the second in Second.
        /// </summary>
        [Serializable]
        internal sealed class ZipPairAsync<a, b> : FSharpFunc<Unit, FSharpAsync<Tuple<a, b>>>
        {
            public FSharpAsync<a> First;
            
            public FSharpAsync<b> Second;
            internal ZipPairAsync(FSharpAsync<a> c1, FSharpAsync<b> c2)
                : base()
            {
                this.First = c1;
                this.Second = c2;
            }
        }

        /// <summary>
        /// Final step of the three-way zip, holding the first two results until the third arrives.
        /// </summary>
        [Serializable]
        internal sealed class TupleThreeCompletion<a, b, c> : FSharpFunc<c, FSharpAsync<Tuple<a, b, c>>>
        {
            public a First;
            
            public b Second;
            internal TupleThreeCompletion(a r1, b r2)
                : base()
            {
                this.First = r1;
                this.Second = r2;
            }
            /// <summary>
            /// Builds the tuple in argument order, so r1 = 1, r2 = "x" and r3 = true give Tuple(1,
            /// "x", true).
            /// </summary>
            public override FSharpAsync<Tuple<a, b, c>> Invoke(c r3)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<Tuple<a, b, c>>(new Tuple<a, b, c>(this.First, this.Second, r3));
            }
        }

        /// <summary>
        /// Middle step of the three-way zip: it holds the third computation and the first result
        /// while waiting for the second result.
        /// </summary>
        [Serializable]
        internal sealed class BindThirdContinuation<a, b, c> : FSharpFunc<b, FSharpAsync<Tuple<a, b, c>>>
        {
            public FSharpAsync<c> Third;
            
            public a First;
            internal BindThirdContinuation(FSharpAsync<c> c3, a r1)
                : base()
            {
                this.Third = c3;
                this.First = r1;
            }
            public override FSharpAsync<Tuple<a, b, c>> Invoke(b r2)
            {
                // Binds Third and hands both earlier results to TupleThreeCompletion, so Third
                // starts only after the first two have finished.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<c, Tuple<a, b, c>>(this.Third, new TupleThreeCompletion<a, b, c>(this.First, r2));
            }
        }

        /// <summary>
        /// Entry continuation of the three-way zip, holding the second and third computations while
        /// waiting for the first result.
        /// </summary>
        [Serializable]
        internal sealed class ZipThreeAfterFirst<a, b, c> : FSharpFunc<a, FSharpAsync<Tuple<a, b, c>>>
        {
            public FSharpAsync<b> Second;
            
            public FSharpAsync<c> Third;
            internal ZipThreeAfterFirst(FSharpAsync<b> c2, FSharpAsync<c> c3)
                : base()
            {
                this.Second = c2;
                this.Third = c3;
            }
            /// <summary>
            /// Traced with computations that yield 1, "x" and true: Invoke(1) binds Second, then
            /// BindThirdContinuation.Invoke("x") binds Third, and TupleThreeCompletion.Invoke(true)
            /// returns Tuple(1, "x", true).
            /// </summary>
            public override FSharpAsync<Tuple<a, b, c>> Invoke(a r1)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<b, Tuple<a, b, c>>(this.Second, new BindThirdContinuation<a, b, c>(this.Third, r1));
            }
        }

        /// <summary>
        /// Holds the three computations of a three-way zip, in tuple order, as a unit-taking thunk.
        /// </summary>
        [Serializable]
        internal sealed class ZipThreeAsync<a, b, c> : FSharpFunc<Unit, FSharpAsync<Tuple<a, b, c>>>
        {
            public FSharpAsync<a> First;
            
            public FSharpAsync<b> Second;
            
            public FSharpAsync<c> Third;
            internal ZipThreeAsync(FSharpAsync<a> c1, FSharpAsync<b> c2, FSharpAsync<c> c3)
                : base()
            {
                this.First = c1;
                this.Second = c2;
                this.Third = c3;
            }
        }

        /// <summary>
        /// Final step of the four-way zip, holding the first three results.
        /// </summary>
        [Serializable]
        internal sealed class TupleFourCompletion<a, b, c, d> : FSharpFunc<d, FSharpAsync<Tuple<a, b, c, d>>>
        {
            public a First;
            
            public b Second;
            
            public c Third;
            internal TupleFourCompletion(a r1, b r2, c r3)
                : base()
            {
                this.First = r1;
                this.Second = r2;
                this.Third = r3;
            }
            /// <summary>
            /// Appends r4 after the stored results, so the tuple keeps the order in which the
            /// computations were given.
            /// </summary>
            public override FSharpAsync<Tuple<a, b, c, d>> Invoke(d r4)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<Tuple<a, b, c, d>>(new Tuple<a, b, c, d>(this.First, this.Second, this.Third, r4));
            }
        }

        /// <summary>
        /// Third link of the four-way chain: it is invoked with the third result and holds the
        /// fourth computation plus the first two results.
        /// </summary>
        [Serializable]
        internal sealed class BindFourthContinuation<a, b, c, d> : FSharpFunc<c, FSharpAsync<Tuple<a, b, c, d>>>
        {
            public FSharpAsync<d> Fourth;
            
            public a First;
            
            public b Second;
            internal BindFourthContinuation(FSharpAsync<d> c4, a r1, b r2)
                : base()
            {
                this.Fourth = c4;
                this.First = r1;
                this.Second = r2;
            }
            public override FSharpAsync<Tuple<a, b, c, d>> Invoke(c r3)
            {
                // Starts Fourth only after r3 is known and passes all three earlier results to the
                // completion closure.
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<d, Tuple<a, b, c, d>>(this.Fourth, new TupleFourCompletion<a, b, c, d>(this.First, this.Second, r3));
            }
        }

        /// <summary>
        /// Second link of the four-way chain: it is invoked with the second result and holds the
        /// remaining two computations plus the first result.
        /// </summary>
        [Serializable]
        internal sealed class ZipFourAfterThird<a, b, c, d> : FSharpFunc<b, FSharpAsync<Tuple<a, b, c, d>>>
        {
            public FSharpAsync<c> Third;
            
            public FSharpAsync<d> Fourth;
            
            public a First;
            internal ZipFourAfterThird(FSharpAsync<c> c3, FSharpAsync<d> c4, a r1)
                : base()
            {
                this.Third = c3;
                this.Fourth = c4;
                this.First = r1;
            }
            /// <summary>
            /// Binds Third next, carrying r1 and the new r2 forward so that no earlier result is
            /// lost.
            /// </summary>
            public override FSharpAsync<Tuple<a, b, c, d>> Invoke(b r2)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<c, Tuple<a, b, c, d>>(this.Third, new BindFourthContinuation<a, b, c, d>(this.Fourth, this.First, r2));
            }
        }

        /// <summary>
        /// Entry continuation of the four-way zip, invoked with the first result and holding the
        /// three computations still to run.
        /// </summary>
        [Serializable]
        internal sealed class ZipFourAfterFirst<a, b, c, d> : FSharpFunc<a, FSharpAsync<Tuple<a, b, c, d>>>
        {
            public FSharpAsync<b> Second;
            
            public FSharpAsync<c> Third;
            
            public FSharpAsync<d> Fourth;
            internal ZipFourAfterFirst(FSharpAsync<b> c2, FSharpAsync<c> c3, FSharpAsync<d> c4)
                : base()
            {
                this.Second = c2;
                this.Third = c3;
                this.Fourth = c4;
            }
            /// <summary>
            /// With results 1, 2, 3 and 4, the chain runs ZipFourAfterThird with 2,
            /// BindFourthContinuation with 3 and TupleFourCompletion with 4, producing Tuple(1, 2,
            /// 3, 4).
            /// </summary>
            public override FSharpAsync<Tuple<a, b, c, d>> Invoke(a r1)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Bind<b, Tuple<a, b, c, d>>(this.Second, new ZipFourAfterThird<a, b, c, d>(this.Third, this.Fourth, r1));
            }
        }

        /// <summary>
        /// Holds the four computations of a four-way zip, in tuple order, as a unit-taking thunk.
        /// </summary>
        [Serializable]
        internal sealed class ZipFourAsync<a, b, c, d> : FSharpFunc<Unit, FSharpAsync<Tuple<a, b, c, d>>>
        {
            public FSharpAsync<a> First;
            
            public FSharpAsync<b> Second;
            
            public FSharpAsync<c> Third;
            
            public FSharpAsync<d> Fourth;
            internal ZipFourAsync(FSharpAsync<a> c1, FSharpAsync<b> c2, FSharpAsync<c> c3, FSharpAsync<d> c4)
                : base()
            {
                this.First = c1;
                this.Second = c2;
                this.Third = c3;
                this.Fourth = c4;
            }
        }

        /// <summary>
        /// Final step of the five-way zip, holding the first four results.
        /// </summary>
        [Serializable]
        internal sealed class TupleFiveCompletion<a, b, c, d, e> : FSharpFunc<e, FSharpAsync<Tuple<a, b, c, d, e>>>
        {
            public a First;
            
            public b Second;
            
            public c Third;
            
            public d Fourth;
            internal TupleFiveCompletion(a r1, b r2, c r3, d r4)
                : base()
            {
                this.First = r1;
                this.Second = r2;
                this.Third = r3;
                this.Fourth = r4;
            }
            /// <summary>
            /// Returns the five-item tuple with r5 last, matching the order of the computations.
            /// </summary>
            public override FSharpAsync<Tuple<a, b, c, d, e>> Invoke(e r5)
            {
                return ExtraTopLevelOperators.DefaultAsyncBuilder.Return<Tuple<a, b, c, d, e>>(new Tuple<a, b, c, d, e>(this.First, this.Second, this.Third, this.Fourth, r5));
            }
        }

        [Serializable]
        internal sealed partial class BindFifthContinuation<a, b, c, d, e> : FSharpFunc<d, FSharpAsync<Tuple<a, b, c, d, e>>>
        {
            /// <summary>
            /// The fifth computation, still to be started, stored alongside the first three
            /// results.
            /// </summary>
            public FSharpAsync<e> Fifth;
            
            public a First;
            
            public b Second;
            
            public c Third;
            /// <summary>
            /// Captures c5 and r1 to r3 for the step that is invoked with the fourth result, so
            /// that every earlier result reaches the five-way completion.
            /// </summary>
            internal BindFifthContinuation(FSharpAsync<e> c5, a r1, b r2, c r3)
                : base()
            {
                this.Fifth = c5;
                this.First = r1;
                this.Second = r2;
                this.Third = r3;
            }
        }
    }
}
