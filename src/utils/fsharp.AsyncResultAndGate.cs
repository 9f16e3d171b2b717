/*
 * Defines three tagged unions for asynchronous work. AsyncResult<T> holds an outcome: a value of T
 * (Succeeded), an Exception (Failed) or an OperationCanceledException (Canceled). AsyncGate<T> is
 * Completed with such an outcome, Subscribed by an IAsyncObserver<T>, Started or Notified.
 * MemoizedAsyncState<TResult> keeps one shared Idle value. AsyncGate and MemoizedAsyncState store
 * their case in a readonly integer tag; data-carrying cases are nested subclasses that pass a
 * fixed tag to the base, and cases without data are single shared instances. AsyncGate equality
 * and hashing check the tag first and only then look at payloads, delegating Completed payloads to
 * AsyncResult's own Equals and hash.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.FSharp.Core;

namespace utils
{
    public static partial class fsharp
    {
        internal abstract partial class AsyncResult<T> : global::System.IEquatable<AsyncResult<T>>, global::System.Collections.IStructuralEquatable
        {
            internal partial class Failed : AsyncResult<T>
            {
                /// <summary>
                /// Keeps the public and non-public fields and properties of AsyncResult&lt;&gt;
                /// from being removed by trimming, so reflection-based printing and equality can
                /// still reach them. The constructor stores the exception exactly as given, with no
                /// check, so a Failed value can hold null.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::utils.fsharp.AsyncResult<>))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                internal Failed(global::System.Exception item)
                {
                    this.item = item;
                }

                /// <summary>
                /// Marks Item as field 0 of union case 1, the metadata F# uses to map this property
                /// back to the Failed case's single field; it only returns the stored exception.
                /// </summary>
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                internal global::System.Exception Item
                {
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        return item;
                    }
                }
            }

            /// <summary>
            /// The debugger shows a Canceled value through CanceledDebugView and labels it with
            /// __DebugDisplay, whose result the nq specifier shows without surrounding quotes.
            /// </summary>
            [global::System.Serializable]
            [global::System.Runtime.CompilerServices.SpecialName]
            [global::System.Diagnostics.DebuggerTypeProxy(typeof(AsyncResult<>.CanceledDebugView))]
            [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
            internal class Canceled : AsyncResult<T>
            {
                /// <summary>
                /// Hidden from the debugger's field list so the exception appears once, through the
                /// proxy's Item, rather than twice. Being readonly and set only in the constructor,
                /// it never changes after creation.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly global::System.OperationCanceledException item;

                /// <summary>
                /// Same trimming guard as the other case constructors; the exception is stored
                /// unchecked, so null is accepted here too.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::utils.fsharp.AsyncResult<>))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                internal Canceled(global::System.OperationCanceledException item)
                {
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of union case 2 in the F# metadata; Failed uses case 1 and the Succeeded
                /// view uses case 0, so the three outcomes are numbered 0, 1 and 2.
                /// </summary>
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 0)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                internal global::System.OperationCanceledException Item
                {
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        return item;
                    }
                }
            }

            /// <summary>
            /// Debugger proxy for Succeeded: the debugger constructs it with the instance being
            /// inspected and shows only the Item property, which reads the wrapped value of type T
            /// from that instance.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            internal class SucceededDebugView
            {
                /// <summary>
                /// Hidden so the debugger does not list the wrapped instance itself next to Item.
                /// </summary>
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal global::utils.fsharp.AsyncResult<T>.Succeeded _obj;

                [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::utils.fsharp.AsyncResult<>))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public SucceededDebugView(global::utils.fsharp.AsyncResult<T>.Succeeded obj)
                {
                    _obj = obj;
                }

                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public T Item
                {
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        // Reads the case's field directly rather than through a property, so
                        // inspecting the value in the debugger runs nothing beyond a field load.
                        return _obj.item;
                    }
                }
            }

            /// <summary>
            /// Debugger proxy for Failed; it exposes only the stored exception as Item, so the
            /// debugger shows the failure without the surrounding union machinery.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            internal class FailedDebugView
            {
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal global::utils.fsharp.AsyncResult<T>.Failed _obj;

                [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::utils.fsharp.AsyncResult<>))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public FailedDebugView(global::utils.fsharp.AsyncResult<T>.Failed obj)
                {
                    _obj = obj;
                }

                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public global::System.Exception Item
                {
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        // Returns whatever the Failed constructor stored, including null if that
                        // is what it was given.
                        return _obj.item;
                    }
                }
            }

            /// <summary>
            /// Debugger proxy for Canceled, named in Canceled's DebuggerTypeProxy attribute; it
            /// shows only the OperationCanceledException as Item.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            internal class CanceledDebugView
            {
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal global::utils.fsharp.AsyncResult<T>.Canceled _obj;

                [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::utils.fsharp.AsyncResult<>))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public CanceledDebugView(global::utils.fsharp.AsyncResult<T>.Canceled obj)
                {
                    _obj = obj;
                }

                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 2, 0)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public global::System.OperationCanceledException Item
                {
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        return _obj.item;
                    }
                }
            }
        }

        /// <summary>
        /// Four-case union: Completed (tag 0) holds an AsyncResult&lt;T&gt;, Subscribed (tag 1)
        /// holds an IAsyncObserver&lt;T&gt;, and Started (tag 2) and Notified (tag 3) carry no
        /// data. Cases are read from _tag rather than from the runtime type, so every method here
        /// compares tags before casting to a subclass.
        /// </summary>
        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType | global::Microsoft.FSharp.Core.SourceConstructFlags.NonPublicRepresentation)]
        [global::System.Serializable]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
        [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal class AsyncGate<T> : global::System.IEquatable<AsyncGate<T>>, global::System.Collections.IStructuralEquatable
        {
            /// <summary>
            /// Case number fixed at construction. The Is* properties, Equals and GetHashCode all
            /// switch on it, and their casts to Completed or Subscribed hold only because those
            /// subclasses pass 0 and 1 to the base constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// Started has no payload, so one instance per T is built with tag 2 and reused; every
            /// Started value handed out is this same reference.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly AsyncGate<T> _unique_Started = new AsyncGate<T>(2);

            /// <summary>
            /// Same pattern as Started: a single shared instance with tag 3 for every Notified
            /// value of a given T.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly AsyncGate<T> _unique_Notified = new AsyncGate<T>(3);

            /// <summary>
            /// Takes the raw tag. Subclasses pass 0 or 1 and the singletons pass 2 or 3. A
            /// base-class instance built directly with 0 or 1 would make the casts in Equals and
            /// GetHashCode throw InvalidCastException, so those tags belong only to the subclasses.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::utils.fsharp.AsyncGate<>))]
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal AsyncGate(int _tag)
            {
                this._tag = _tag;
            }

            /// <summary>
            /// Allocates a new Completed on every call; two calls with equal results give distinct
            /// references that still compare equal through Equals.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal static AsyncGate<T> NewCompleted(global::utils.fsharp.AsyncResult<T> item)
            {
                return new global::utils.fsharp.AsyncGate<T>.Completed(item);
            }

            /// <summary>
            /// True only for tag 0; any code that casts to Completed after checking this relies on
            /// Completed being the only type built with that tag.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal bool IsCompleted
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return Tag == 0;
                }
            }

            /// <summary>
            /// Allocates a new Subscribed on every call, wrapping the observer as given; a null
            /// observer is stored without complaint.
            /// </summary>
            [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal static AsyncGate<T> NewSubscribed(global::utils.fsharp.IAsyncObserver<T> item)
            {
                return new global::utils.fsharp.AsyncGate<T>.Subscribed(item);
            }

            /// <summary>
            /// True only for tag 1, matching the tag the Subscribed constructor passes to the base.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal bool IsSubscribed
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return Tag == 1;
                }
            }

            /// <summary>
            /// Returns the shared instance, so comparing a value to Started by reference and
            /// checking IsStarted give the same answer.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal static AsyncGate<T> Started
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
                get
                {
                    return _unique_Started;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal bool IsStarted
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return Tag == 2;
                }
            }

            /// <summary>
            /// Returns the one shared Notified instance; no allocation happens when a gate moves to
            /// this case.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal static AsyncGate<T> Notified
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 3)]
                get
                {
                    return _unique_Notified;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal bool IsNotified
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return Tag == 3;
                }
            }

            /// <summary>
            /// Exposes _tag unchanged: 0 Completed, 1 Subscribed, 2 Started, 3 Notified.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal int Tag
            {
                [global::System.Diagnostics.DebuggerNonUserCode]
                get
                {
                    return _tag;
                }
            }

            /// <summary>
            /// Called by the DebuggerDisplay attribute to build the one-line label; it formats this
            /// value with F#'s structured %A printer using the flags and precision in the format
            /// string.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AsyncGate<T>, string>>(new PrintfFormat<FSharpFunc<AsyncGate<T>, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
            }

            /// <summary>
            /// Uses the same structured printer with the + flag but without the precision setting
            /// used for the debugger label.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AsyncGate<T>, string>>(new PrintfFormat<FSharpFunc<AsyncGate<T>, string>, Unit, string, string, AsyncGate<T>>("%+A")).Invoke(this);
            }

            /// <summary>
            /// Mixes the case number into the payload hash for Completed and Subscribed and returns
            /// the bare tag for the payload-free cases. For Completed num is 0, so (0 &lt;&lt; 6) +
            /// (0 &gt;&gt; 2) adds 0 and the result is -1640531527 plus the AsyncResult hash under
            /// comp. For Subscribed num is 1, so the term is 64 + 0 = 64. Started hashes to 2 and
            /// Notified to 3.
            /// </summary>
            public int GetHashCode(global::System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    int num = 0;
                    int tag = Tag;
                    if (tag == 0)
                    {
                        global::utils.fsharp.AsyncGate<T>.Completed completed = (global::utils.fsharp.AsyncGate<T>.Completed)this;
                        num = 0;
                        // The addition can exceed int's range; C# integer arithmetic is unchecked
                        // unless the project enables checking, so the sum wraps instead of
                        // throwing.
                        return -1640531527 + (completed.item.GetHashCode(comp) + ((num << 6) + (num >> 2)));
                    }
                    if (tag == 1)
                    {
                        global::utils.fsharp.AsyncGate<T>.Subscribed subscribed = (global::utils.fsharp.AsyncGate<T>.Subscribed)this;
                        num = 1;
                        // Hashes the observer through F#'s generic hashing with comp rather than a
                        // direct virtual call on it, so observer hashing follows the same comparer
                        // as the rest of the structure.
                        return -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<global::utils.fsharp.IAsyncObserver<T>>(comp, subscribed.item) + ((num << 6) + (num >> 2)));
                    }
                    // Started and Notified have no fields, so the tag alone identifies them and
                    // equal cases get equal hashes.
                    return _tag;
                }
                return 0;
            }

            /// <summary>
            /// Delegates to the comparer overload with F#'s default generic equality comparer.
            /// Being sealed, no case subclass can replace it, so every case is hashed by the same
            /// rule.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Structural equality under a caller-supplied comparer. Two Completed values compare
            /// their AsyncResult payloads passing the same comp down; two Subscribed values compare
            /// observers with F# generic equality under comp; two Started or two Notified values
            /// are equal as soon as their tags match.
            /// </summary>
            internal bool Equals(AsyncGate<T> obj, global::System.Collections.IEqualityComparer comp)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int thisTag = _tag;
                        int otherTag = obj._tag;
                        // Differing tags end the check with false, and a match guarantees both
                        // sides are the same case, which is what makes the casts below valid.
                        if (thisTag == otherTag)
                        {
                            int tag = Tag;
                            if (tag == 0)
                            {
                                global::utils.fsharp.AsyncGate<T>.Completed completed = (global::utils.fsharp.AsyncGate<T>.Completed)this;
                                global::utils.fsharp.AsyncGate<T>.Completed completed2 = (global::utils.fsharp.AsyncGate<T>.Completed)obj;
                                global::utils.fsharp.AsyncResult<T> item = completed.item;
                                global::utils.fsharp.AsyncResult<T> item2 = completed2.item;
                                // Equals is invoked on this side's payload, so it requires that
                                // payload to be non-null; the other side's payload is handed to it
                                // as an argument.
                                return item.Equals(item2, comp);
                            }
                            if (tag == 1)
                            {
                                global::utils.fsharp.AsyncGate<T>.Subscribed subscribed = (global::utils.fsharp.AsyncGate<T>.Subscribed)this;
                                global::utils.fsharp.AsyncGate<T>.Subscribed subscribed2 = (global::utils.fsharp.AsyncGate<T>.Subscribed)obj;
                                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<global::utils.fsharp.IAsyncObserver<T>>(comp, subscribed.item, subscribed2.item);
                            }
                            // Started and Notified carry no data, so matching tags are sufficient
                            // for equality.
                            return true;
                        }
                        return false;
                    }
                    return false;
                }
                return obj == null;
            }

            /// <summary>
            /// Returns false for null or any object that is not an AsyncGate&lt;T&gt;, including an
            /// AsyncGate built with a different T, before the typed overload runs.
            /// </summary>
            public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
            {
                AsyncGate<T> asyncGate = obj as AsyncGate<T>;
                return asyncGate != null && Equals(asyncGate, comp);
            }

            /// <summary>
            /// Same tag-then-payload walk as the comparer overload, but with no comparer: Completed
            /// payloads use AsyncResult's own Equals, and Subscribed observers use F#'s
            /// equivalence-relation generic equality.
            /// </summary>
            public bool Equals(AsyncGate<T> obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        int thisTag = _tag;
                        int otherTag = obj._tag;
                        if (thisTag == otherTag)
                        {
                            int tag = Tag;
                            if (tag == 0)
                            {
                                global::utils.fsharp.AsyncGate<T>.Completed completed = (global::utils.fsharp.AsyncGate<T>.Completed)this;
                                global::utils.fsharp.AsyncGate<T>.Completed completed2 = (global::utils.fsharp.AsyncGate<T>.Completed)obj;
                                // Equals is called on this side's AsyncResult, so as in the
                                // comparer overload that payload must not be null.
                                return completed.item.Equals(completed2.item);
                            }
                            if (tag == 1)
                            {
                                global::utils.fsharp.AsyncGate<T>.Subscribed subscribed = (global::utils.fsharp.AsyncGate<T>.Subscribed)this;
                                global::utils.fsharp.AsyncGate<T>.Subscribed subscribed2 = (global::utils.fsharp.AsyncGate<T>.Subscribed)obj;
                                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<global::utils.fsharp.IAsyncObserver<T>>(subscribed.item, subscribed2.item);
                            }
                            return true;
                        }
                        return false;
                    }
                    return false;
                }
                return obj == null;
            }

            /// <summary>
            /// Sealed so object equality always routes to the typed overload; null or a value of
            /// another type yields false.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                AsyncGate<T> asyncGate = obj as AsyncGate<T>;
                return asyncGate != null && Equals(asyncGate);
            }

            /// <summary>
            /// Case 0: passes tag 0 to the base so tag checks and casts agree, and keeps the
            /// AsyncResult&lt;T&gt; outcome in a readonly field, so a Completed gate never changes
            /// its result after creation.
            /// </summary>
            [global::System.Serializable]
            [global::System.Runtime.CompilerServices.SpecialName]
            [global::System.Diagnostics.DebuggerTypeProxy(typeof(AsyncGate<>.CompletedDebugView))]
            [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
            internal class Completed : AsyncGate<T>
            {
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly global::utils.fsharp.AsyncResult<T> item;

                /// <summary>
                /// Same trimming guard as the other case constructors, keeping AsyncGate&lt;&gt;
                /// members reachable for reflection-based printing and equality.
                /// </summary>
                [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::utils.fsharp.AsyncGate<>))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                internal Completed(global::utils.fsharp.AsyncResult<T> item)
                    : base(0)
                {
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of union case 0 in the F# metadata; it returns the stored outcome,
                /// possibly null if NewCompleted was given null.
                /// </summary>
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                internal global::utils.fsharp.AsyncResult<T> Item
                {
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        return item;
                    }
                }
            }

            /// <summary>
            /// Case 1: passes tag 1 to the base and holds the observer in a readonly field, so a
            /// Subscribed gate keeps the same observer for its whole life.
            /// </summary>
            [global::System.Serializable]
            [global::System.Runtime.CompilerServices.SpecialName]
            [global::System.Diagnostics.DebuggerTypeProxy(typeof(AsyncGate<>.SubscribedDebugView))]
            [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
            internal class Subscribed : AsyncGate<T>
            {
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal readonly global::utils.fsharp.IAsyncObserver<T> item;

                [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::utils.fsharp.AsyncGate<>))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                internal Subscribed(global::utils.fsharp.IAsyncObserver<T> item)
                    : base(1)
                {
                    this.item = item;
                }

                /// <summary>
                /// Field 0 of union case 1; returns the observer exactly as it was passed to
                /// NewSubscribed.
                /// </summary>
                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                internal global::utils.fsharp.IAsyncObserver<T> Item
                {
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        return item;
                    }
                }
            }

            /// <summary>
            /// Debugger proxy for Completed; it shows only the stored AsyncResult&lt;T&gt; as Item,
            /// and that value is in turn displayed through its own proxy when its case has one.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            internal class CompletedDebugView
            {
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal global::utils.fsharp.AsyncGate<T>.Completed _obj;

                [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::utils.fsharp.AsyncGate<>))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public CompletedDebugView(global::utils.fsharp.AsyncGate<T>.Completed obj)
                {
                    _obj = obj;
                }

                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public global::utils.fsharp.AsyncResult<T> Item
                {
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        return _obj.item;
                    }
                }
            }

            /// <summary>
            /// Debugger proxy for Subscribed; it shows only the stored IAsyncObserver&lt;T&gt; as
            /// Item.
            /// </summary>
            [global::System.Runtime.CompilerServices.SpecialName]
            internal class SubscribedDebugView
            {
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                internal global::utils.fsharp.AsyncGate<T>.Subscribed _obj;

                [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::utils.fsharp.AsyncGate<>))]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public SubscribedDebugView(global::utils.fsharp.AsyncGate<T>.Subscribed obj)
                {
                    _obj = obj;
                }

                [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 1, 0)]
                [global::System.Diagnostics.DebuggerNonUserCode]
                public global::utils.fsharp.IAsyncObserver<T> Item
                {
                    [global::System.Diagnostics.DebuggerNonUserCode]
                    get
                    {
                        return _obj.item;
                    }
                }
            }
        }

        [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType | global::Microsoft.FSharp.Core.SourceConstructFlags.NonPublicRepresentation)]
        [global::System.Serializable]
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
        [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        internal partial class MemoizedAsyncState<TResult> : global::System.IEquatable<MemoizedAsyncState<TResult>>, global::System.Collections.IStructuralEquatable
        {
            /// <summary>
            /// Case number fixed when the instance is built; being readonly, a state value never
            /// changes case, so moving to another state means replacing the instance.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// Idle carries no data, so one instance per TResult is created with tag 4 and shared
            /// by every Idle value.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            internal static readonly MemoizedAsyncState<TResult> _unique_Idle = new MemoizedAsyncState<TResult>(4);

            /// <summary>
            /// Keeps the fields, nested types and properties of MemoizedAsyncState&lt;&gt; through
            /// trimming; the constructor only records the tag, so each case's meaning comes
            /// entirely from the value passed here.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicFields | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicNestedTypes | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.PublicProperties | global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(global::utils.fsharp.MemoizedAsyncState<>))]
            [global::System.Diagnostics.DebuggerNonUserCode]
            internal MemoizedAsyncState(int _tag)
            {
                this._tag = _tag;
            }
        }
    }
}
