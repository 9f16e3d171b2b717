/*
 * Runs five, six or seven FSharpAsync computations strictly one after another and gathers their
 * results into a System.Tuple, using hand-written F# closures instead of a computation expression.
 * Each StepK class holds the results already received and the asyncs still to run. Its Invoke
 * takes the Kth result and passes the next async to DefaultAsyncBuilder.Bind, together with a new
 * next-step object that carries everything forward. The Final classes end a chain by wrapping the
 * collected values with Return. The Start classes store every async and take Unit, and
 * BindFifthContinuation handles the fourth result of the five-item chain.
 */
using System;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using Operators = Microsoft.FSharp.Core.ExtraTopLevelOperators;

namespace utils
{
    public static partial class fsharp
    {
        /// <summary>
        /// Step of the five-item chain that receives the second result; it still owns the third,
        /// fourth and fifth asyncs and keeps the first result captured by Tuple5Step1.
        /// </summary>
        [Serializable]
        internal sealed class Tuple5Step2<T1, T2, T3, T4, T5> : FSharpFunc<T2, FSharpAsync<Tuple<T1, T2, T3, T4, T5>>>
        {
            /// <summary>
            /// Stored asyncs are cold descriptions, so holding them here starts no work; each runs
            /// only when a later Bind reaches it, and so the computations never overlap.
            /// </summary>
            public FSharpAsync<T5> FifthAsync;
            public FSharpAsync<T4> FourthAsync;
            public FSharpAsync<T3> ThirdAsync;
            public T1 First;
            /// <summary>
            /// Marks the constructor as non-user code, so the debugger steps over this plain field
            /// copying.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Tuple5Step2(FSharpAsync<T3> thirdAsync, FSharpAsync<T4> fourthAsync, FSharpAsync<T5> fifthAsync, T1 first)
            {
                this.FifthAsync = fifthAsync;
                this.FourthAsync = fourthAsync;
                this.ThirdAsync = thirdAsync;
                this.First = first;
            }

            /// <summary>
            /// Bind calls this with the value SecondAsync produced and then binds ThirdAsync, so
            /// the third computation starts only after the second has finished. If SecondAsync
            /// faults or is cancelled, Bind never calls this method and the later asyncs never
            /// start.
            /// </summary>
            public override FSharpAsync<Tuple<T1, T2, T3, T4, T5>> Invoke(T2 second)
            {
                // Constructor arguments go asyncs first, then results in order. When two type
                // parameters are the same type, a swapped argument still compiles, so keep
                // positions aligned with Tuple5Step3's constructor.
                return Operators.DefaultAsyncBuilder.Bind(ThirdAsync, new Tuple5Step3<T1, T2, T3, T4, T5>(FourthAsync, FifthAsync, First, second));
            }
        }

        [Serializable]
        internal sealed partial class Tuple5Start<T1, T2, T3, T4, T5> : FSharpFunc<Unit, FSharpAsync<Tuple<T1, T2, T3, T4, T5>>>
        {
            /// <summary>
            /// Entry object for the five-item chain: it holds all five asyncs and is typed as a
            /// function from Unit, the shape of a delayed async body.
            /// </summary>
            public FSharpAsync<T5> FifthAsync;
            public FSharpAsync<T4> FourthAsync;
            public FSharpAsync<T3> ThirdAsync;
            public FSharpAsync<T2> SecondAsync;
            public FSharpAsync<T1> FirstAsync;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Tuple5Start(FSharpAsync<T1> firstAsync, FSharpAsync<T2> secondAsync, FSharpAsync<T3> thirdAsync, FSharpAsync<T4> fourthAsync, FSharpAsync<T5> fifthAsync)
            {
                this.FifthAsync = fifthAsync;
                this.FourthAsync = fourthAsync;
                this.ThirdAsync = thirdAsync;
                this.SecondAsync = secondAsync;
                this.FirstAsync = firstAsync;
            }

        }

        /// <summary>
        /// Step of the seven-item chain that receives the third result; it keeps the first two
        /// results and still owns asyncs four through seven.
        /// </summary>
        [Serializable]
        internal sealed class Tuple7Step3<T1, T2, T3, T4, T5, T6, T7> : FSharpFunc<T3, FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6, T7>>>
        {
            public FSharpAsync<T7> SeventhAsync;
            public FSharpAsync<T6> SixthAsync;
            public FSharpAsync<T5> FifthAsync;
            public FSharpAsync<T4> FourthAsync;
            public T1 First;
            public T2 Second;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Tuple7Step3(FSharpAsync<T4> fourthAsync, FSharpAsync<T5> fifthAsync, FSharpAsync<T6> sixthAsync, FSharpAsync<T7> seventhAsync, T1 first, T2 second)
            {
                this.SeventhAsync = seventhAsync;
                this.SixthAsync = sixthAsync;
                this.FifthAsync = fifthAsync;
                this.FourthAsync = fourthAsync;
                this.First = first;
                this.Second = second;
            }

            /// <summary>
            /// With earlier results 1 and 2 and a third value of 3, this binds FourthAsync and
            /// hands Tuple7Step4 the values (1, 2, 3) plus the three remaining asyncs. Each step
            /// grows the carried values by one and shrinks the pending asyncs by one.
            /// </summary>
            public override FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6, T7>> Invoke(T3 third)
            {
                return Operators.DefaultAsyncBuilder.Bind(FourthAsync, new Tuple7Step4<T1, T2, T3, T4, T5, T6, T7>(FifthAsync, SixthAsync, SeventhAsync, First, Second, third));
            }
        }

        /// <summary>
        /// Step of the seven-item chain that holds the first result and receives the second, with
        /// asyncs three to seven still pending.
        /// </summary>
        [Serializable]
        internal sealed class Tuple7Step2<T1, T2, T3, T4, T5, T6, T7> : FSharpFunc<T2, FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6, T7>>>
        {
            public FSharpAsync<T7> SeventhAsync;
            public FSharpAsync<T6> SixthAsync;
            public FSharpAsync<T5> FifthAsync;
            public FSharpAsync<T4> FourthAsync;
            public FSharpAsync<T3> ThirdAsync;
            public T1 First;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Tuple7Step2(FSharpAsync<T3> thirdAsync, FSharpAsync<T4> fourthAsync, FSharpAsync<T5> fifthAsync, FSharpAsync<T6> sixthAsync, FSharpAsync<T7> seventhAsync, T1 first)
            {
                this.SeventhAsync = seventhAsync;
                this.SixthAsync = sixthAsync;
                this.FifthAsync = fifthAsync;
                this.FourthAsync = fourthAsync;
                this.ThirdAsync = thirdAsync;
                this.First = first;
            }

            /// <summary>
            /// Binds ThirdAsync and forwards the second result into Tuple7Step3. No SecondAsync
            /// field is kept, because that computation has already completed by the time this runs.
            /// </summary>
            public override FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6, T7>> Invoke(T2 second)
            {
                return Operators.DefaultAsyncBuilder.Bind(ThirdAsync, new Tuple7Step3<T1, T2, T3, T4, T5, T6, T7>(FourthAsync, FifthAsync, SixthAsync, SeventhAsync, First, second));
            }
        }

        /// <summary>
        /// Closing step of the six-item chain: it holds the first five results and is invoked with
        /// the sixth, so no async remains to bind.
        /// </summary>
        [Serializable]
        internal sealed class Tuple6Final<T1, T2, T3, T4, T5, T6> : FSharpFunc<T6, FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6>>>
        {
            public T5 Fifth;
            public T4 Fourth;
            public T3 Third;
            public T2 Second;
            public T1 First;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Tuple6Final(T1 first, T2 second, T3 third, T4 fourth, T5 fifth)
            {
                this.Fifth = fifth;
                this.Fourth = fourth;
                this.Third = third;
                this.Second = second;
                this.First = first;

            }

            /// <summary>
            /// Uses Return rather than Bind because every computation has already produced its
            /// value. The tuple is built in order from First to sixth, whatever order the
            /// constructor assigns the fields in.
            /// </summary>
            public override FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6>> Invoke(T6 sixth)
            {
                return Operators.DefaultAsyncBuilder.Return(new Tuple<T1, T2, T3, T4, T5, T6>(First, Second, Third, Fourth, Fifth, sixth));
            }
        }

        /// <summary>
        /// Step of the six-item chain, created by Tuple6Step3, that receives the fourth result; it
        /// holds results one to three and the fifth and sixth asyncs.
        /// </summary>
        [Serializable]
        internal sealed class Tuple6Step4<T1, T2, T3, T4, T5, T6> : FSharpFunc<T4, FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6>>>
        {
            public FSharpAsync<T6> SixthAsync;
            public FSharpAsync<T5> FifthAsync;
            public T1 First;
            public T2 Second;
            public T3 Third;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Tuple6Step4(FSharpAsync<T5> fifthAsync, FSharpAsync<T6> sixthAsync, T1 first, T2 second, T3 third)
            {
                this.SixthAsync = sixthAsync;
                this.FifthAsync = fifthAsync;
                this.First = first;
                this.Second = second;
                this.Third = third;
            }

            /// <summary>
            /// Binds FifthAsync and passes the four known results into Tuple6Step5, which will bind
            /// the sixth and last async.
            /// </summary>
            public override FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6>> Invoke(T4 fourth)
            {
                return Operators.DefaultAsyncBuilder.Bind(FifthAsync, new Tuple6Step5<T1, T2, T3, T4, T5, T6>(SixthAsync, First, Second, Third, fourth));
            }
        }

        [Serializable]
        internal sealed partial class Tuple6Start<T1, T2, T3, T4, T5, T6> : FSharpFunc<Unit, FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6>>>
        {
            /// <summary>
            /// Entry object for the six-item chain; it stores all six asyncs and takes Unit, the
            /// shape of a delayed async body.
            /// </summary>
            public FSharpAsync<T6> SixthAsync;
            public FSharpAsync<T5> FifthAsync;
            public FSharpAsync<T4> FourthAsync;
            public FSharpAsync<T3> ThirdAsync;
            public FSharpAsync<T2> SecondAsync;
            public FSharpAsync<T1> FirstAsync;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Tuple6Start(FSharpAsync<T1> firstAsync, FSharpAsync<T2> secondAsync, FSharpAsync<T3> thirdAsync, FSharpAsync<T4> fourthAsync, FSharpAsync<T5> fifthAsync, FSharpAsync<T6> sixthAsync)
            {
                this.SixthAsync = sixthAsync;
                this.FifthAsync = fifthAsync;
                this.FourthAsync = fourthAsync;
                this.ThirdAsync = thirdAsync;
                this.SecondAsync = secondAsync;
                this.FirstAsync = firstAsync;
            }

        }

        internal sealed partial class BindFifthContinuation<T1, T2, T3, T4, T5> : FSharpFunc<T4, FSharpAsync<Tuple<T1, T2, T3, T4, T5>>>
        {
            /// <summary>
            /// Invoked with the fourth result of the five-item chain. Fifth must be an async here,
            /// because Bind takes it as the computation to run; it is the value Tuple5Step3 passes
            /// in as FifthAsync.
            /// </summary>
            public override FSharpAsync<Tuple<T1, T2, T3, T4, T5>> Invoke(T4 fourth)
            {
                // First, Second and Third here hold results, not asyncs, and they go to
                // TupleFiveCompletion together with fourth, so the fifth result is the only value
                // still to arrive.
                return Operators.DefaultAsyncBuilder.Bind(Fifth, new TupleFiveCompletion<T1, T2, T3, T4, T5>(First, Second, Third, fourth));
            }
        }

        /// <summary>
        /// Step of the six-item chain that receives the third result, keeping results one and two
        /// and asyncs four to six.
        /// </summary>
        [Serializable]
        internal sealed class Tuple6Step3<T1, T2, T3, T4, T5, T6> : FSharpFunc<T3, FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6>>>
        {
            public FSharpAsync<T6> SixthAsync;
            public FSharpAsync<T5> FifthAsync;
            public FSharpAsync<T4> FourthAsync;
            public T1 First;
            public T2 Second;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Tuple6Step3(FSharpAsync<T4> fourthAsync, FSharpAsync<T5> fifthAsync, FSharpAsync<T6> sixthAsync, T1 first, T2 second)
            {
                this.SixthAsync = sixthAsync;
                this.FifthAsync = fifthAsync;
                this.FourthAsync = fourthAsync;
                this.First = first;
                this.Second = second;
            }

            /// <summary>
            /// Binds FourthAsync and forwards to Tuple6Step4; for example, results 1 and 2 with a
            /// third of 3 become Tuple6Step4's First, Second and Third.
            /// </summary>
            public override FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6>> Invoke(T3 third)
            {
                return Operators.DefaultAsyncBuilder.Bind(FourthAsync, new Tuple6Step4<T1, T2, T3, T4, T5, T6>(FifthAsync, SixthAsync, First, Second, third));
            }
        }

        /// <summary>
        /// Step of the six-item chain that holds the first result and asyncs three to six, and
        /// receives the second result.
        /// </summary>
        [Serializable]
        internal sealed class Tuple6Step2<T1, T2, T3, T4, T5, T6> : FSharpFunc<T2, FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6>>>
        {
            public FSharpAsync<T6> SixthAsync;
            public FSharpAsync<T5> FifthAsync;
            public FSharpAsync<T4> FourthAsync;
            public FSharpAsync<T3> ThirdAsync;
            public T1 First;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Tuple6Step2(FSharpAsync<T3> thirdAsync, FSharpAsync<T4> fourthAsync, FSharpAsync<T5> fifthAsync, FSharpAsync<T6> sixthAsync, T1 first)
            {
                this.SixthAsync = sixthAsync;
                this.FifthAsync = fifthAsync;
                this.FourthAsync = fourthAsync;
                this.ThirdAsync = thirdAsync;
                this.First = first;
            }

            /// <summary>
            /// Starts ThirdAsync only after the second result arrives, which keeps the evaluation
            /// strictly left to right.
            /// </summary>
            public override FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6>> Invoke(T2 second)
            {
                return Operators.DefaultAsyncBuilder.Bind(ThirdAsync, new Tuple6Step3<T1, T2, T3, T4, T5, T6>(FourthAsync, FifthAsync, SixthAsync, First, second));
            }
        }

        /// <summary>
        /// Step of the six-item chain that holds asyncs two to six; its Invoke receives the first
        /// result.
        /// </summary>
        [Serializable]
        internal sealed class Tuple6Step1<T1, T2, T3, T4, T5, T6> : FSharpFunc<T1, FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6>>>
        {
            public FSharpAsync<T6> SixthAsync;
            public FSharpAsync<T5> FifthAsync;
            public FSharpAsync<T4> FourthAsync;
            public FSharpAsync<T3> ThirdAsync;
            public FSharpAsync<T2> SecondAsync;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Tuple6Step1(FSharpAsync<T2> secondAsync, FSharpAsync<T3> thirdAsync, FSharpAsync<T4> fourthAsync, FSharpAsync<T5> fifthAsync, FSharpAsync<T6> sixthAsync)
            {
                this.SixthAsync = sixthAsync;
                this.FifthAsync = fifthAsync;
                this.FourthAsync = fourthAsync;
                this.ThirdAsync = thirdAsync;
                this.SecondAsync = secondAsync;
            }

            /// <summary>
            /// Traced: a first result of 1 leads to Bind(SecondAsync, Step2{First=1}). SecondAsync
            /// yields 2, then Step2.Invoke(2) binds ThirdAsync, and so on until
            /// Tuple6Final.Invoke(6) returns Tuple(1, 2, 3, 4, 5, 6).
            /// </summary>
            public override FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6>> Invoke(T1 first)
            {
                return Operators.DefaultAsyncBuilder.Bind(SecondAsync, new Tuple6Step2<T1, T2, T3, T4, T5, T6>(ThirdAsync, FourthAsync, FifthAsync, SixthAsync, first));
            }
        }

        [Serializable]
        internal sealed partial class Tuple7Start<T1, T2, T3, T4, T5, T6, T7> : FSharpFunc<Unit, FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6, T7>>>
        {
            /// <summary>
            /// Entry object for the seven-item chain, holding all seven asyncs; like the other
            /// Start classes, it is typed as a function from Unit.
            /// </summary>
            public FSharpAsync<T7> SeventhAsync;
            public FSharpAsync<T6> SixthAsync;
            public FSharpAsync<T5> FifthAsync;
            public FSharpAsync<T4> FourthAsync;
            public FSharpAsync<T3> ThirdAsync;
            public FSharpAsync<T2> SecondAsync;
            public FSharpAsync<T1> FirstAsync;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Tuple7Start(FSharpAsync<T1> firstAsync, FSharpAsync<T2> secondAsync, FSharpAsync<T3> thirdAsync, FSharpAsync<T4> fourthAsync, FSharpAsync<T5> fifthAsync, FSharpAsync<T6> sixthAsync, FSharpAsync<T7> seventhAsync)
            {
                this.SeventhAsync = seventhAsync;
                this.SixthAsync = sixthAsync;
                this.FifthAsync = fifthAsync;
                this.FourthAsync = fourthAsync;
                this.ThirdAsync = thirdAsync;
                this.SecondAsync = secondAsync;
                this.FirstAsync = firstAsync;
            }

        }

        /// <summary>
        /// Closing step of the seven-item chain; it holds six results and receives the seventh.
        /// </summary>
        [Serializable]
        internal sealed class Tuple7Final<T1, T2, T3, T4, T5, T6, T7> : FSharpFunc<T7, FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6, T7>>>
        {
            public T6 Sixth;
            public T5 Fifth;
            public T4 Fourth;
            public T3 Third;
            public T2 Second;
            public T1 First;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Tuple7Final(T1 first, T2 second, T3 third, T4 fourth, T5 fifth, T6 sixth)
            {
                this.Sixth = sixth;
                this.Fifth = fifth;
                this.Fourth = fourth;
                this.Third = third;
                this.Second = second;
                this.First = first;

            }

            public override FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6, T7>> Invoke(T7 seventh)
            {
                // A seven-element Tuple fits directly into System.Tuple's seven-slot constructor,
                // unlike the eight-element case that needs a nested rest tuple.
                return Operators.DefaultAsyncBuilder.Return(new Tuple<T1, T2, T3, T4, T5, T6, T7>(First, Second, Third, Fourth, Fifth, Sixth, seventh));
            }
        }

        /// <summary>
        /// Step of the seven-item chain that holds results one to five and only the seventh async.
        /// </summary>
        [Serializable]
        internal sealed class Tuple7Step6<T1, T2, T3, T4, T5, T6, T7> : FSharpFunc<T6, FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6, T7>>>
        {
            public FSharpAsync<T7> SeventhAsync;
            public T1 First;
            public T2 Second;
            public T3 Third;
            public T4 Fourth;
            public T5 Fifth;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Tuple7Step6(FSharpAsync<T7> seventhAsync, T1 first, T2 second, T3 third, T4 fourth, T5 fifth)
            {
                this.SeventhAsync = seventhAsync;
                this.First = first;
                this.Second = second;
                this.Third = third;
                this.Fourth = fourth;
                this.Fifth = fifth;
            }

            /// <summary>
            /// Binds the last pending async and hands all six results to Tuple7Final, which adds
            /// the seventh and returns the tuple.
            /// </summary>
            public override FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6, T7>> Invoke(T6 sixth)
            {
                return Operators.DefaultAsyncBuilder.Bind(SeventhAsync, new Tuple7Final<T1, T2, T3, T4, T5, T6, T7>(First, Second, Third, Fourth, Fifth, sixth));
            }
        }

        /// <summary>
        /// Step of the seven-item chain that receives the fifth result, with asyncs six and seven
        /// still pending.
        /// </summary>
        [Serializable]
        internal sealed class Tuple7Step5<T1, T2, T3, T4, T5, T6, T7> : FSharpFunc<T5, FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6, T7>>>
        {
            public FSharpAsync<T7> SeventhAsync;
            public FSharpAsync<T6> SixthAsync;
            public T1 First;
            public T2 Second;
            public T3 Third;
            public T4 Fourth;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Tuple7Step5(FSharpAsync<T6> sixthAsync, FSharpAsync<T7> seventhAsync, T1 first, T2 second, T3 third, T4 fourth)
            {
                this.SeventhAsync = seventhAsync;
                this.SixthAsync = sixthAsync;
                this.First = first;
                this.Second = second;
                this.Third = third;
                this.Fourth = fourth;
            }

            /// <summary>
            /// Passes SeventhAsync first and then results one to five, matching Tuple7Step6's
            /// constructor parameter order.
            /// </summary>
            public override FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6, T7>> Invoke(T5 fifth)
            {
                return Operators.DefaultAsyncBuilder.Bind(SixthAsync, new Tuple7Step6<T1, T2, T3, T4, T5, T6, T7>(SeventhAsync, First, Second, Third, Fourth, fifth));
            }
        }

        /// <summary>
        /// Step of the seven-item chain that receives the fourth result, holding results one to
        /// three and asyncs five to seven.
        /// </summary>
        [Serializable]
        internal sealed class Tuple7Step4<T1, T2, T3, T4, T5, T6, T7> : FSharpFunc<T4, FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6, T7>>>
        {
            public FSharpAsync<T7> SeventhAsync;
            public FSharpAsync<T6> SixthAsync;
            public FSharpAsync<T5> FifthAsync;
            public T1 First;
            public T2 Second;
            public T3 Third;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Tuple7Step4(FSharpAsync<T5> fifthAsync, FSharpAsync<T6> sixthAsync, FSharpAsync<T7> seventhAsync, T1 first, T2 second, T3 third)
            {
                this.SeventhAsync = seventhAsync;
                this.SixthAsync = sixthAsync;
                this.FifthAsync = fifthAsync;
                this.First = first;
                this.Second = second;
                this.Third = third;
            }

            /// <summary>
            /// Binds FifthAsync; the incoming fourth result becomes Tuple7Step5's Fourth.
            /// </summary>
            public override FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6, T7>> Invoke(T4 fourth)
            {
                return Operators.DefaultAsyncBuilder.Bind(FifthAsync, new Tuple7Step5<T1, T2, T3, T4, T5, T6, T7>(SixthAsync, SeventhAsync, First, Second, Third, fourth));
            }
        }

        /// <summary>
        /// Closing step for eight results: it holds seven results and receives the eighth.
        /// </summary>
        [Serializable]
        internal sealed class Tuple8Final<T1, T2, T3, T4, T5, T6, T7, T8> : FSharpFunc<T8, FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6, T7, Tuple<T8>>>>
        {
            public T1 First;
            public T2 Second;
            public T3 Third;
            public T4 Fourth;
            public T5 Fifth;
            public T6 Sixth;
            public T7 Seventh;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Tuple8Final(T1 first, T2 second, T3 third, T4 fourth, T5 fifth, T6 sixth, T7 seventh)
            {
                this.First = first;
                this.Second = second;
                this.Third = third;
                this.Fourth = fourth;
                this.Fifth = fifth;
                this.Sixth = sixth;
                this.Seventh = seventh;
            }

            public override FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6, T7, Tuple<T8>>> Invoke(T8 eighth)
            {
                // A System.Tuple with eight type arguments requires the eighth to be a TRest
                // tuple, so the eighth result is wrapped in Tuple<T8>. Callers read it as
                // Rest.Item1, because the type has no Item8.
                return Operators.DefaultAsyncBuilder.Return(new Tuple<T1, T2, T3, T4, T5, T6, T7, Tuple<T8>>(First, Second, Third, Fourth, Fifth, Sixth, Seventh, new Tuple<T8>(eighth)));
            }
        }

        /// <summary>
        /// Step of the five-item chain that holds asyncs two to five and receives the first result.
        /// </summary>
        [Serializable]
        internal sealed class Tuple5Step1<T1, T2, T3, T4, T5> : FSharpFunc<T1, FSharpAsync<Tuple<T1, T2, T3, T4, T5>>>
        {
            public FSharpAsync<T5> FifthAsync;
            public FSharpAsync<T4> FourthAsync;
            public FSharpAsync<T3> ThirdAsync;
            public FSharpAsync<T2> SecondAsync;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Tuple5Step1(FSharpAsync<T2> secondAsync, FSharpAsync<T3> thirdAsync, FSharpAsync<T4> fourthAsync, FSharpAsync<T5> fifthAsync)
            {
                this.FifthAsync = fifthAsync;
                this.FourthAsync = fourthAsync;
                this.ThirdAsync = thirdAsync;
                this.SecondAsync = secondAsync;
            }

            /// <summary>
            /// Binds SecondAsync and carries the first result into Tuple5Step2. An exception from
            /// SecondAsync propagates through the returned async, and the third to fifth asyncs
            /// never start.
            /// </summary>
            public override FSharpAsync<Tuple<T1, T2, T3, T4, T5>> Invoke(T1 first)
            {
                return Operators.DefaultAsyncBuilder.Bind(SecondAsync, new Tuple5Step2<T1, T2, T3, T4, T5>(ThirdAsync, FourthAsync, FifthAsync, first));
            }
        }

        /// <summary>
        /// Step of the seven-item chain that holds asyncs two to seven and receives the first
        /// result.
        /// </summary>
        [Serializable]
        internal sealed class Tuple7Step1<T1, T2, T3, T4, T5, T6, T7> : FSharpFunc<T1, FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6, T7>>>
        {
            public FSharpAsync<T7> SeventhAsync;
            public FSharpAsync<T6> SixthAsync;
            public FSharpAsync<T5> FifthAsync;
            public FSharpAsync<T4> FourthAsync;
            public FSharpAsync<T3> ThirdAsync;
            public FSharpAsync<T2> SecondAsync;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Tuple7Step1(FSharpAsync<T2> secondAsync, FSharpAsync<T3> thirdAsync, FSharpAsync<T4> fourthAsync, FSharpAsync<T5> fifthAsync, FSharpAsync<T6> sixthAsync, FSharpAsync<T7> seventhAsync)
            {
                this.SeventhAsync = seventhAsync;
                this.SixthAsync = sixthAsync;
                this.FifthAsync = fifthAsync;
                this.FourthAsync = fourthAsync;
                this.ThirdAsync = thirdAsync;
                this.SecondAsync = secondAsync;
            }

            /// <summary>
            /// Binds SecondAsync and stores the first result in Tuple7Step2, along with the five
            /// asyncs that remain.
            /// </summary>
            public override FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6, T7>> Invoke(T1 first)
            {
                return Operators.DefaultAsyncBuilder.Bind(SecondAsync, new Tuple7Step2<T1, T2, T3, T4, T5, T6, T7>(ThirdAsync, FourthAsync, FifthAsync, SixthAsync, SeventhAsync, first));
            }
        }

        /// <summary>
        /// Last binding step of the six-item chain: it holds results one to four and the sixth
        /// async, and receives the fifth result.
        /// </summary>
        [Serializable]
        internal sealed class Tuple6Step5<T1, T2, T3, T4, T5, T6> : FSharpFunc<T5, FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6>>>
        {
            public FSharpAsync<T6> SixthAsync;
            public T1 First;
            public T2 Second;
            public T3 Third;
            public T4 Fourth;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Tuple6Step5(FSharpAsync<T6> sixthAsync, T1 first, T2 second, T3 third, T4 fourth)
            {
                this.SixthAsync = sixthAsync;
                this.First = first;
                this.Second = second;
                this.Third = third;
                this.Fourth = fourth;
            }

            public override FSharpAsync<Tuple<T1, T2, T3, T4, T5, T6>> Invoke(T5 fifth)
            {
                // Binds SixthAsync, the last pending async, with Tuple6Final as the continuation
                // that returns the full six-tuple.
                return Operators.DefaultAsyncBuilder.Bind(SixthAsync, new Tuple6Final<T1, T2, T3, T4, T5, T6>(First, Second, Third, Fourth, fifth));
            }
        }

        /// <summary>
        /// Step of the five-item chain that receives the third result, while holding results one
        /// and two and asyncs four and five.
        /// </summary>
        [Serializable]
        internal sealed class Tuple5Step3<T1, T2, T3, T4, T5> : FSharpFunc<T3, FSharpAsync<Tuple<T1, T2, T3, T4, T5>>>
        {
            public FSharpAsync<T5> FifthAsync;
            public FSharpAsync<T4> FourthAsync;
            public T1 First;
            public T2 Second;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Tuple5Step3(FSharpAsync<T4> fourthAsync, FSharpAsync<T5> fifthAsync, T1 first, T2 second)
            {
                this.FifthAsync = fifthAsync;
                this.FourthAsync = fourthAsync;
                this.First = first;
                this.Second = second;
            }

            public override FSharpAsync<Tuple<T1, T2, T3, T4, T5>> Invoke(T3 third)
            {
                // Continues into BindFifthContinuation, which takes the fifth async first and then
                // the three known results; the fourth result arrives later through its Invoke.
                return Operators.DefaultAsyncBuilder.Bind(FourthAsync, new BindFifthContinuation<T1, T2, T3, T4, T5>(FifthAsync, First, Second, third));
            }
        }
    }
}
