/*
 * Models two F#-style tagged unions in C#, each case a nested subclass: ObservedEvent<T> (a
 * Notification carrying a T, a payload-free _Completion, a Failure carrying an Exception) and
 * AsyncResult<T> (Succeeded with a T, Failed with an Exception, Canceled with an
 * OperationCanceledException). Equality first compares the Tag of both values, and only when the
 * tags match casts both to the same case and compares the payloads through F# HashCompare
 * intrinsics. The IStructuralEquatable overloads pass a caller-supplied IEqualityComparer down to
 * the payload comparison, while the IEquatable overloads use the fixed ER form. AsyncResult<T>
 * also hashes its payload mixed with the case index and prints itself through F# printf
 * formatting. Nested debug-view classes act as debugger proxies that expose only each case's
 * payload.
 */
using Microsoft.FSharp.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using utils;

namespace utils
{
	public static partial class fsharp
	{
		#region ObservedEvent<T>

		/// <summary> The discriminating union representing all the events that can be observed on an <see cref="Observable{T}"/> </summary>
		public abstract partial class ObservedEvent<T> : IEquatable<ObservedEvent<T>>, IStructuralEquatable
		{
			public bool Equals(ObservedEvent<T> obj, IEqualityComparer comp)
			{
				if (!(this == null))
				{
					if (!(obj == null))
					{
						// Different tags mean different cases, so the result is false before any
						// cast; this check is also what makes casting obj to this value's case
						// valid. For example, a Notification compared with a Failure returns false
						// here.
						if (this.Tag == obj.Tag)
						{
							if (this is ObservedEvent<T>.Notification)
							{
								// The payload is compared through the supplied comparer, so a
								// structural comparer decides equality of nested collections or
								// tuples held in item.
								return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<T>(comp, ((ObservedEvent<T>.Notification)this).item, ((ObservedEvent<T>.Notification)obj).item);
							}
							else if (this is ObservedEvent<T>.Failure)
							{
								return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Exception>(comp, ((ObservedEvent<T>.Failure)this).item, ((ObservedEvent<T>.Failure)obj).item);
							}
							else
							{
								// A case without a payload, such as _Completion, has nothing left
								// to compare once the tags match, so any two such instances are
								// equal.
								return true;
							}
						}
						else
						{
							return false;
						}
					}
					else
					{
						return false;
					}
				}
				else
				{
					return obj == null;
				}
			}

			/// <summary>
			/// The object overload returns false for null or for any object that is not an
			/// ObservedEvent&lt;T&gt;, and otherwise defers to the typed comparer overload.
			/// </summary>
			public bool Equals(object obj, IEqualityComparer comp)
			{
				var objTyped = obj as ObservedEvent<T>;
				return objTyped != null && Equals(objTyped, comp);
			}

			/// <summary>
			/// Mirrors the comparer overload, but it compares payloads with the ER
			/// (equivalence-relation) intrinsic instead of a caller-supplied comparer. Under that
			/// intrinsic a floating NaN equals itself, so Equals stays reflexive.
			/// </summary>
			public bool Equals(ObservedEvent<T> obj)
			{
				if (!(this == null))
				{
					if (!(obj == null))
					{
						if (this.Tag == obj.Tag)
						{
							if (this is ObservedEvent<T>.Notification)
							{
								return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<T>(((ObservedEvent<T>.Notification)this).item, ((ObservedEvent<T>.Notification)obj).item);
							}
							else if (this is ObservedEvent<T>.Failure)
							{
								return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Exception>(((ObservedEvent<T>.Failure)this).item, ((ObservedEvent<T>.Failure)obj).item);
							}
							else
							{
								return true;
							}
						}
						else
						{
							return false;
						}
					}
					else
					{
						return false;
					}
				}
				else
				{
					return obj == null;
				}
			}

			/// <summary>
			/// Being sealed, this override stops the case subclasses from replacing it, so every
			/// case shares the tag-then-payload rule.
			/// </summary>
			public sealed override bool Equals(object obj)
			{
				var objTyped = obj as ObservedEvent<T>;
				return objTyped != null && Equals(objTyped);
			}

			/// <summary> An observed value of <typeparamref name="T"/> </summary>
			[Serializable]
			[SpecialName]
			[DebuggerDisplay("{__DebugDisplay(),nq}")]
			[DebuggerTypeProxy(typeof(ObservedEvent<>.NotificationDebugView))]
			public class Notification : ObservedEvent<T>
			{
				/// <summary>
				/// Keeps the fields and properties of ObservedEvent&lt;&gt; from being trimmed,
				/// because the debugger and F# reflection reach them only dynamically. The
				/// constructor is internal, so Notification instances can only be created inside
				/// this assembly.
				/// </summary>
				[DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ObservedEvent<>))]
				[DebuggerNonUserCode]
				internal Notification(T item)
				{
					this.item = item;
				}

				/// <summary>
				/// The raw field is hidden from the debugger so that only the Item property shows,
				/// and the equality methods read it directly after a cast.
				/// </summary>
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				internal readonly T item;

				/// <summary>
				/// CompilationMapping marks Item as field 0 of union case 0 so F# reflection can
				/// map it back to its case. Failure uses case index 2, which leaves _Completion as
				/// case 1.
				/// </summary>
				[DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 0, 0)]
				public T Item => this.item;
			}

			/// <summary> The stream has completed </summary>
			[Serializable]
			[SpecialName]
			[DebuggerDisplay("{__DebugDisplay(),nq}")]
			[DebuggerTypeProxy(typeof(ObservedEvent<>.CompletionDebugView))]
			internal class _Completion : ObservedEvent<T>
			{
				/// <summary>
				/// _Completion declares no fields, so the only thing that tells one completion
				/// apart from another value is its type.
				/// </summary>
				[DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ObservedEvent<>))]
				[DebuggerNonUserCode]
				internal _Completion() { }
			}

			/// <summary> The stream has failed </summary>
			[Serializable]
			[SpecialName]
			[DebuggerDisplay("{__DebugDisplay(),nq}")]
			[DebuggerTypeProxy(typeof(ObservedEvent<>.FailureDebugView))]
			public class Failure : ObservedEvent<T>
			{
				/// <summary>
				/// Failure wraps the Exception the stream failed with, and equality compares that
				/// exception object as its payload.
				/// </summary>
				[DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ObservedEvent<>))]
				[DebuggerNonUserCode]
				internal Failure(Exception item)
				{
					this.item = item;
				}

				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				internal readonly Exception item;

				[DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 2, 0)]
				public Exception Item => this.item;
			}

			#region class NotificationDebugView

			/// <summary>
			/// Serves as the debugger proxy for Notification and shows just Item in place of the
			/// hidden field.
			/// </summary>
			[SpecialName]
			internal class NotificationDebugView
			{
				[DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ObservedEvent<>))]
				[DebuggerNonUserCode]
				public NotificationDebugView
				(
				ObservedEvent<T>.Notification obj
				)
				{ this._obj = obj; }

				[DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 0, 0)]
				public T Item => this._obj.item;

				[DebuggerBrowsable(DebuggerBrowsableState.Never)] internal ObservedEvent<T>.Notification _obj;
			}

			#endregion

			#region class CompletionDebugView

			[SpecialName]
			internal class CompletionDebugView
			{
				/// <summary>
				/// The proxy for _Completion exposes no members, because a completion carries no
				/// data to display.
				/// </summary>
				[DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ObservedEvent<>))]
				[DebuggerNonUserCode]
				public CompletionDebugView
				(
				ObservedEvent<T>._Completion obj
				)
				{ this._obj = obj; }


				[DebuggerBrowsable(DebuggerBrowsableState.Never)] internal ObservedEvent<T>._Completion _obj;
			}

			#endregion

			#region class FailureDebugView

			[SpecialName]
			internal class FailureDebugView
			{
				/// <summary>
				/// Serves as the debugger proxy for Failure and exposes the stored Exception as
				/// Item.
				/// </summary>
				[DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(ObservedEvent<>))]
				[DebuggerNonUserCode]
				public FailureDebugView
				(
				ObservedEvent<T>.Failure obj
				)
				{ this._obj = obj; }

				[DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 2, 0)]
				public Exception Item => this._obj.item;

				[DebuggerBrowsable(DebuggerBrowsableState.Never)] internal ObservedEvent<T>.Failure _obj;
			}

			#endregion
		}

		#endregion

		#region AsyncResult<T>

		/// <summary> The result of an <see cref="Async{T}"/> computation that may complete with an error or a cancellation </summary>
		[Serializable]
		[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
		[DebuggerDisplay("{__DebugDisplay(),nq}")]
		[CompilationMapping(SourceConstructFlags.SumType | SourceConstructFlags.NonPublicRepresentation)]
		internal abstract partial class AsyncResult<T> : IEquatable<AsyncResult<T>>, IStructuralEquatable
		{
			/// <summary>
			/// The constructor is internal, so subclasses can only be declared in this assembly;
			/// callers build values through NewSucceeded, NewFailed and NewCanceled.
			/// </summary>
			[DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicNestedTypes | DynamicallyAccessedMemberTypes.NonPublicNestedTypes | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(AsyncResult<>))]
			[DebuggerNonUserCode]
			internal AsyncResult() { }

			/// <summary> The computation completed successfully </summary>
			/// <param name="item"> The result value </param>
			[DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.UnionCase, 0)]
			internal static AsyncResult<T> NewSucceeded(T item) { return new AsyncResult<T>.Succeeded(item); }

			/// <summary> Determines whether this a <see cref="AsyncResult{T}.Succeeded"/> value </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
			internal bool IsSucceeded { [DebuggerNonUserCode] get { return this is AsyncResult<T>.Succeeded; } }

			/// <summary> The computation failed </summary>
			/// <param name="item"> The error thrown in the computation </param>
			[DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.UnionCase, 1)]
			internal static AsyncResult<T> NewFailed(Exception item) { return new AsyncResult<T>.Failed(item); }

			/// <summary> Determines whether this a <see cref="AsyncResult{T}.Failed"/> value </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
			internal bool IsFailed { [DebuggerNonUserCode] get { return this is AsyncResult<T>.Failed; } }

			/// <summary> The computation was cancelled </summary>
			/// <param name="item"> The OperationCanceledException thrown in the computation </param>
			[DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.UnionCase, 2)]
			internal static AsyncResult<T> NewCanceled(OperationCanceledException item) { return new AsyncResult<T>.Canceled(item); }

			/// <summary> Determines whether this a <see cref="AsyncResult{T}.Canceled"/> value </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
			internal bool IsCanceled { [DebuggerNonUserCode] get { return this is AsyncResult<T>.Canceled; } }

			/// <summary>
			/// This is the <see langword="index"/> in the list of constructors of <see cref="AsyncResult{T}"/> in its declaration:
			/// <code>
			/// 0.  type <see cref="AsyncResult{T}"/> =
			/// 1.    <see cref="AsyncResult{T}.Succeeded(T)">| Succeeded_of_T</see>
			/// 2.    <see cref="AsyncResult{T}.Failed(Exception)">| Failed_of_exn</see>
			/// 3.    <see cref="AsyncResult{T}.Canceled(OperationCanceledException)">| Canceled_of_OperationCanceledException</see>
			/// </code>
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerNonUserCode]
			internal int Tag { [DebuggerNonUserCode] get { return this is Canceled ? 2 : (this is Failed ? 1 : 0); } }

			[DebuggerNonUserCode, SpecialName]
			internal object __DebugDisplay()
			{
				// Formats this value with F# printf structured formatting ('%A' with flags). The
				// DebuggerDisplay attribute calls this method to render the value in the debugger.
				return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AsyncResult<T>, string>>(new PrintfFormat<FSharpFunc<AsyncResult<T>, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
			}

			public override string ToString()
			{
				// Formats the whole union value with '%+A', so the text names the case and shows
				// its payload.
				return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<AsyncResult<T>, string>>(new PrintfFormat<FSharpFunc<AsyncResult<T>, string>, Unit, string, string, AsyncResult<T>>("%+A")).Invoke(this);
			}

			/// <summary>
			/// The hash is -1640531527 plus the payload's hash plus (num &lt;&lt; 6) + (num
			/// &gt;&gt; 2), where num is the case index. For Succeeded num is 0 and the term adds
			/// 0, for Failed it adds 64 + 0 = 64, and for Canceled 128 + 0 = 128. So equal payload
			/// hashes in different cases still give different results. The additions are plain int
			/// arithmetic and wrap in the default unchecked context.
			/// </summary>
			public int GetHashCode(System.Collections.IEqualityComparer comp)
			{
				if (this != null)
				{
					int num = 0;
					if (this is Succeeded)
					{
						return (-1640531527 + Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<T>(comp, ((Succeeded)this).item)) + ((num << 6) + (num >> 2));
					}
					else if (this is Failed)
					{
						num = 1;
						return (-1640531527 + Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Exception>(comp, ((Failed)this).item)) + ((num << 6) + (num >> 2));
					}
					else
					{
						num = 2;
						return (-1640531527 + Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<OperationCanceledException>(comp, ((Canceled)this).item)) + ((num << 6) + (num >> 2));
					}
				}
				else
				{
					// A null receiver hashes to 0.
					return 0;
				}
			}

			public sealed override int GetHashCode()
			{
				// Delegates to the comparer overload using F#'s generic equality comparer, so
				// payloads are hashed with F# structural rules.
				return GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
			}

			/// <summary>
			/// All three cases carry a payload, so unlike ObservedEvent there is no payload-free
			/// branch. After the tag check, whatever is not Succeeded or Failed is compared as
			/// Canceled.
			/// </summary>
			internal bool Equals(AsyncResult<T> obj, System.Collections.IEqualityComparer comp)
			{
				if (!(this == null))
				{
					if (!(obj == null))
					{
						if (this.Tag == obj.Tag)
						{
							if (this is AsyncResult<T>.Succeeded)
							{
								return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<T>(comp, ((AsyncResult<T>.Succeeded)this).item, ((AsyncResult<T>.Succeeded)obj).item);
							}
							else if (this is AsyncResult<T>.Failed)
							{
								return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Exception>(comp, ((AsyncResult<T>.Failed)this).item, ((AsyncResult<T>.Failed)obj).item);
							}
							else
							{
								return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<OperationCanceledException>(comp, ((AsyncResult<T>.Canceled)this).item, ((AsyncResult<T>.Canceled)obj).item);
							}
						}
						else
						{
							return false;
						}
					}
					else
					{
						return false;
					}
				}
				else
				{
					return obj == null;
				}
			}

			/// <summary>
			/// Returns false for null or for any object that is not an AsyncResult&lt;T&gt;, and
			/// otherwise uses the typed comparer overload.
			/// </summary>
			public bool Equals(object obj, IEqualityComparer comp)
			{
				var objTyped = obj as AsyncResult<T>;
				return objTyped != null && Equals(objTyped, comp);
			}

			/// <summary>
			/// Same structure as the comparer overload, but it compares payloads with the ER
			/// intrinsic, which treats NaN as equal to itself.
			/// </summary>
			public bool Equals(AsyncResult<T> obj)
			{
				if (!(this == null))
				{
					if (!(obj == null))
					{
						if (this.Tag == obj.Tag)
						{
							if (this is AsyncResult<T>.Succeeded)
							{
								return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<T>(((AsyncResult<T>.Succeeded)this).item, ((AsyncResult<T>.Succeeded)obj).item);
							}
							else if (this is AsyncResult<T>.Failed)
							{
								return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Exception>(((AsyncResult<T>.Failed)this).item, ((AsyncResult<T>.Failed)obj).item);
							}
							else
							{
								return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<OperationCanceledException>(((AsyncResult<T>.Canceled)this).item, ((AsyncResult<T>.Canceled)obj).item);
							}
						}
						else
						{
							return false;
						}
					}
					else
					{
						return false;
					}
				}
				else
				{
					return obj == null;
				}
			}

			/// <summary>
			/// Sealed, so all three cases share this equality; it returns false for null or for any
			/// object of another type.
			/// </summary>
			public sealed override bool Equals(object obj)
			{
				var objTyped = obj as AsyncResult<T>;
				return objTyped != null && Equals(objTyped);
			}

			/// <summary> The computation completed successfully </summary>
			[Serializable]
			[SpecialName]
			[DebuggerDisplay("{__DebugDisplay(),nq}")]
			[DebuggerTypeProxy(typeof(AsyncResult<>.SucceededDebugView))]
			internal class Succeeded : AsyncResult<T>
			{
				/// <summary>
				/// Keeps AsyncResult&lt;&gt;'s fields and properties from being trimmed, since the
				/// debugger proxy and F# reflection reach them dynamically.
				/// </summary>
				[DynamicDependency(DynamicallyAccessedMemberTypes.PublicFields | DynamicallyAccessedMemberTypes.NonPublicFields | DynamicallyAccessedMemberTypes.PublicProperties | DynamicallyAccessedMemberTypes.NonPublicProperties, typeof(AsyncResult<>))]
				[DebuggerNonUserCode]
				internal Succeeded(T item)
				{ 
					// Stores the value passed to NewSucceeded, and the case's equality and hashing
					// read it later.
					this.item = item; 
				}

				/// <summary> The result of the computation </summary>
				[DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 0, 0)]
				internal T Item => this.item;

				/// <summary>
				/// The raw payload is hidden from the debugger in favour of Item, and the
				/// Tag-matched casts in Equals and GetHashCode read it directly.
				/// </summary>
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				internal readonly T item;
			}

			/// <summary> The computation failed </summary>
			[Serializable]
			[SpecialName]
			[DebuggerDisplay("{__DebugDisplay(),nq}")]
			[DebuggerTypeProxy(typeof(AsyncResult<>.FailedDebugView))]
			internal partial class Failed : AsyncResult<T>
			{
				/// <summary>
				/// Holds the Exception given to NewFailed. Equals and GetHashCode read it after
				/// their tag or type check confirms the value is Failed.
				/// </summary>
				[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				internal readonly Exception item;
			}
		}

		#endregion
	}
}
