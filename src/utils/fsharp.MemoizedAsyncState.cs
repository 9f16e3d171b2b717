/*
 * Models an asynchronous operation's result state as a closed set of five cases, each marked by an
 * integer tag: Completed holds a value, Failed an exception, Canceled an
 * OperationCanceledException, Processing a linked list of sinks, and Idle carries nothing. Callers
 * build states through the New* factories or the Idle property and test them with the Is*
 * properties, which all read Tag. Equality and hashing compare the tag first and then the single
 * payload. Debug views expose only each case's Item. CancelationPoint gets two static instances
 * built during type initialization.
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
        internal partial class MemoizedAsyncState<TResult>
        {
            /// <summary>
            /// Wraps the value in a Completed case with tag 0. No check is made on the value, so a
            /// null reference result is stored as given.
            /// </summary>
            internal static MemoizedAsyncState<TResult> NewCompleted(TResult item)
            {
                return new Completed(item);
            }

            /// <summary>
            /// Each Is* property is a plain tag comparison, so it is only as accurate as the tag
            /// passed to the base constructor by the case classes below (0 to 3) and by Idle (4).
            /// </summary>
            internal bool IsCompleted
            {
                get { return Tag == 0; }
            }

            internal static MemoizedAsyncState<TResult> NewFailed(Exception item)
            {
                return new Failed(item);
            }

            internal bool IsFailed
            {
                get { return Tag == 1; }
            }

            internal static MemoizedAsyncState<TResult> NewCanceled(OperationCanceledException item)
            {
                return new Canceled(item);
            }

            internal bool IsCanceled
            {
                get { return Tag == 2; }
            }

            /// <summary>
            /// The list is stored by reference, so sinks added to it later through Item remain
            /// visible to anyone holding this state.
            /// </summary>
            internal static MemoizedAsyncState<TResult> NewProcessing(LinkedList<IAsyncSink<TResult>> item)
            {
                return new Processing(item);
            }

            internal bool IsProcessing
            {
                get { return Tag == 3; }
            }

            /// <summary>
            /// Hands back the instance held in _unique_Idle rather than building a new one, so
            /// there is no NewIdle factory for the payload-free case.
            /// </summary>
            internal static MemoizedAsyncState<TResult> Idle
            {
                get { return _unique_Idle; }
            }

            internal bool IsIdle
            {
                get { return Tag == 4; }
            }

            /// <summary>
            /// Tag values: 0 Completed, 1 Failed, 2 Canceled, 3 Processing, 4 Idle. Equals and
            /// GetHashCode switch on these numbers directly.
            /// </summary>
            internal int Tag
            {
                get { return _tag; }
            }

            /// <summary>
            /// Used by the DebuggerDisplay attributes on the case classes. It uses the same %A
            /// structured printing as ToString but with a different format string.
            /// </summary>
            internal object __DebugDisplay()
            {
                return ExtraTopLevelOperators.PrintFormatToString(
                    new PrintfFormat<FSharpFunc<MemoizedAsyncState<TResult>, string>, Unit, string, string>("%+0.8A")).Invoke(this);
            }

            /// <summary>
            /// Formats the whole state, tag case and payload, through F# %A printing rather than a
            /// hand-written string.
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(
                    new PrintfFormat<FSharpFunc<MemoizedAsyncState<TResult>, string>, Unit, string, string>("%+A")).Invoke(this);
            }

            /// <summary>
            /// The payload hash is mixed with a shift of the tag. Worked example for Failed: hash =
            /// 1, so (1 &lt;&lt; 6) + (1 &gt;&gt; 2) = 64 + 0 = 64, and the result is -1640531527 +
            /// (itemHash + 64). Tag 2 adds 128, tag 3 adds 192 and tag 0 adds 0. In C#'s default
            /// unchecked context the sums wrap instead of throwing.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                int hash;
                switch (Tag)
                {
                    case 0:
                        hash = 0;
                        return -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, ((Completed)this).item) + ((hash << 6) + (hash >> 2)));
                    case 1:
                        hash = 1;
                        return -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, ((Failed)this).item) + ((hash << 6) + (hash >> 2)));
                    case 2:
                        hash = 2;
                        return -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, ((Canceled)this).item) + ((hash << 6) + (hash >> 2)));
                    case 3:
                        hash = 3;
                        // The Processing hash depends on the list object's own hash through the
                        // generic comparer, not on the sinks it holds.
                        return -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, ((Processing)this).item) + ((hash << 6) + (hash >> 2)));
                    // Only Idle reaches here. It has no payload, so its hash is simply its tag, 4.
                    default:
                        return _tag;
                }
            }

            /// <summary>
            /// Uses F#'s generic equality comparer so that the parameterless hash matches the
            /// structural Equals overloads below.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// The comparer-aware overload lets the caller's IEqualityComparer decide how the
            /// payloads are compared.
            /// </summary>
            internal bool Equals(MemoizedAsyncState<TResult> obj, IEqualityComparer comp)
            {
                // Checking the tags first is what makes the downcasts in the switch valid. Both
                // objects are then known to be the same case class, so a Completed is never cast
                // against a Failed.
                if (obj == null || _tag != obj._tag)
                    return false;

                switch (Tag)
                {
                    case 0:
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, ((Completed)this).item, ((Completed)obj).item);
                    case 1:
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, ((Failed)this).item, ((Failed)obj).item);
                    case 2:
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, ((Canceled)this).item, ((Canceled)obj).item);
                    case 3:
                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, ((Processing)this).item, ((Processing)obj).item);
                    // Two Idle states carry no data, so matching tags are enough for them to be
                    // equal.
                    default:
                        return true;
                }
            }

            /// <summary>
            /// Returns false for null and for objects of any other type before delegating, so the
            /// typed overload never sees a foreign object.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                var other = obj as MemoizedAsyncState<TResult>;
                return other != null && Equals(other, comp);
            }

            /// <summary>
            /// Uses F#'s equivalence-relation equality (ER semantics), under which a floating-point
            /// NaN payload equals itself. The comparer overload above can give a different answer
            /// for such values.
            /// </summary>
            public bool Equals(MemoizedAsyncState<TResult> obj)
            {
                if (obj == null || _tag != obj._tag)
                    return false;

                switch (Tag)
                {
                    case 0:
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(((Completed)this).item, ((Completed)obj).item);
                    case 1:
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(((Failed)this).item, ((Failed)obj).item);
                    case 2:
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(((Canceled)this).item, ((Canceled)obj).item);
                    case 3:
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(((Processing)this).item, ((Processing)obj).item);
                    default:
                        return true;
                }
            }

            /// <summary>
            /// Sealed together with GetHashCode so that derived case classes cannot break the rule
            /// that equal states hash equally.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                var other = obj as MemoizedAsyncState<TResult>;
                return other != null && Equals(other);
            }

            /// <summary>
            /// The type proxy swaps the raw field for CompletedView's Item in the debugger. The
            /// item field itself is hidden so that it is not shown twice.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(MemoizedAsyncState<>.CompletedView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            internal class Completed : MemoizedAsyncState<TResult>
            {
                /// <summary>
                /// The field is readonly, so a Completed state's value cannot change after
                /// construction. A new state object must be made to change the result.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly TResult item;

                internal Completed(TResult item) : base(0)
                {
                    this.item = item;
                }

                internal TResult Item
                {
                    get { return item; }
                }
            }

            [Serializable]
            [DebuggerTypeProxy(typeof(MemoizedAsyncState<>.FailedView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            internal class Failed : MemoizedAsyncState<TResult>
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly Exception item;

                internal Failed(Exception item) : base(1)
                {
                    this.item = item;
                }

                internal Exception Item
                {
                    get { return item; }
                }
            }

            [Serializable]
            [DebuggerTypeProxy(typeof(MemoizedAsyncState<>.CanceledView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            internal class Canceled : MemoizedAsyncState<TResult>
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly OperationCanceledException item;

                internal Canceled(OperationCanceledException item) : base(2)
                {
                    this.item = item;
                }

                internal OperationCanceledException Item
                {
                    get { return item; }
                }
            }

            /// <summary>
            /// Unlike the other cases, this payload is a mutable collection. Although the field is
            /// readonly, the list's contents can change while the state object stays the same.
            /// </summary>
            [Serializable]
            [DebuggerTypeProxy(typeof(MemoizedAsyncState<>.ProcessingView))]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            internal class Processing : MemoizedAsyncState<TResult>
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly LinkedList<IAsyncSink<TResult>> item;

                internal Processing(LinkedList<IAsyncSink<TResult>> item) : base(3)
                {
                    this.item = item;
                }

                internal LinkedList<IAsyncSink<TResult>> Item
                {
                    get { return item; }
                }
            }

            /// <summary>
            /// Each *View class is a debugger proxy that holds the case object and exposes its
            /// payload under the public name Item.
            /// </summary>
            internal class CompletedView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal Completed _obj;

                public CompletedView(Completed obj)
                {
                    _obj = obj;
                }

                public TResult Item
                {
                    get { return _obj.item; }
                }
            }

            internal class FailedView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal Failed _obj;

                public FailedView(Failed obj)
                {
                    _obj = obj;
                }

                public Exception Item
                {
                    get { return _obj.item; }
                }
            }

            internal class CanceledView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal Canceled _obj;

                public CanceledView(Canceled obj)
                {
                    _obj = obj;
                }

                public OperationCanceledException Item
                {
                    get { return _obj.item; }
                }
            }

            internal class ProcessingView
            {
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal Processing _obj;

                public ProcessingView(Processing obj)
                {
                    _obj = obj;
                }

                public LinkedList<IAsyncSink<TResult>> Item
                {
                    get { return _obj.item; }
                }
            }
        }

        [Serializable]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public abstract partial class CancelationPoint
        {
            /// <summary>
            /// Created once when CancelationPoint is first initialized. Code can share this single
            /// object instead of allocating a new canceled value.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly CancelationPoint _unique_Canceled = new _Canceled();

            /// <summary>
            /// The companion shared instance for the initialized case, built at the same time as
            /// the canceled one.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly CancelationPoint _unique_Initialized = new _Initialized();
        }
    }
}
