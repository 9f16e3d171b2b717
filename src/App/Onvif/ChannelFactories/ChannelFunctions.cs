/*
 * Wraps F# function values and closures for an SSL-stream request channel. The forwarding classes
 * pass each call to an inner FSharpFunc. The curried classes apply the first argument to their
 * inner function and wrap the partial result in the matching forwarding class. Two header helpers
 * work on messages: one marks a header as understood on a captured message, and the other tests
 * MustUnderstand. RequestCoreContinuation runs a blocking request and moves its outcome into a
 * TaskCompletionSource, whose task EndRequestCallback hands to an AsyncCallback.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using Microsoft.FSharp.Core;
namespace App.Onvif.ChannelFactories
{
    internal static class ChannelFunctions
    {
        /// <summary>
        /// Invoke only delegates to Inner, so an instance returns exactly what the wrapped function
        /// returns for the same string.
        /// </summary>
        [Serializable]
        internal sealed class ForwardingStringFunc : FSharpFunc<string, string>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, string> Inner;
            [DebuggerNonUserCode]
            internal ForwardingStringFunc(FSharpFunc<string, string> inner)
            {
                this.Inner = inner;
            }
            public override string Invoke(string value)
            {
                return Inner.Invoke(value);
            }
        }

        /// <summary>
        /// For a curried function f of two strings, Invoke("a") returns f("a") wrapped in a
        /// ForwardingStringFunc, and calling Invoke("b") on that gives f("a")("b").
        /// </summary>
        [Serializable]
        internal sealed class CurriedStringFunc : FSharpFunc<string, FSharpFunc<string, string>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<string, FSharpFunc<string, string>> Inner;
            [DebuggerNonUserCode]
            internal CurriedStringFunc(FSharpFunc<string, FSharpFunc<string, string>> inner)
            {
                this.Inner = inner;
            }
            public override FSharpFunc<string, string> Invoke(string value)
            {
                var partial = Inner.Invoke(value);
                // The caller receives the forwarding wrapper, not the partial function object that
                // Inner produced.
                return new ChannelFunctions.ForwardingStringFunc(partial);
            }
        }

        [Serializable]
        internal sealed class ForwardingUriFunc : FSharpFunc<Uri, string>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<Uri, string> Inner;
            [DebuggerNonUserCode]
            internal ForwardingUriFunc(FSharpFunc<Uri, string> inner)
            {
                this.Inner = inner;
            }
            public override string Invoke(Uri value)
            {
                return Inner.Invoke(value);
            }
        }

        /// <summary>
        /// Follows the same pattern as CurriedStringFunc, but the first argument is an int and the
        /// returned function maps a Uri to a string.
        /// </summary>
        [Serializable]
        internal sealed class CurriedUriFunc : FSharpFunc<int, FSharpFunc<Uri, string>>
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<int, FSharpFunc<Uri, string>> Inner;
            [DebuggerNonUserCode]
            internal CurriedUriFunc(FSharpFunc<int, FSharpFunc<Uri, string>> inner)
            {
                this.Inner = inner;
            }
            public override FSharpFunc<Uri, string> Invoke(int value)
            {
                var partial = Inner.Invoke(value);
                return new ChannelFunctions.ForwardingUriFunc(partial);
            }
        }
        
        /// <summary>
        /// Adds each header it is given to the UnderstoodHeaders collection of the message captured
        /// at construction, and returns null, which is how F# represents unit.
        /// </summary>
        [Serializable]
        internal sealed class UnderstoodHeaderAdder : FSharpFunc<MessageHeaderInfo, Unit>
        {
            public Message msg;
            [DebuggerNonUserCode]
            internal UnderstoodHeaderAdder(Message msg)
            {
                this.msg = msg;
            }
    
            public override Unit Invoke(MessageHeaderInfo hdr)
            {
                // Any exception from Add is caught and not rethrown, so Invoke always returns
                // normally even when the header cannot be added.
                try
                {
                    msg.Headers.UnderstoodHeaders.Add(hdr);
                }
                catch (System.Exception exception)
                {
                    object unwrapped;
                    // A RuntimeWrappedException carries a thrown object that does not derive from
                    // Exception, so its WrappedException is taken in place of the wrapper.
                    if (exception is RuntimeWrappedException)
                        unwrapped = ((RuntimeWrappedException)exception).WrappedException;
                    else
                        unwrapped = exception;
                    System.Exception error = (System.Exception)unwrapped;
                }
                return null;
            }
        }

        [Serializable]
        internal sealed class MustUnderstandPredicate : FSharpFunc<MessageHeaderInfo, bool>
        {
            /// <summary>
            /// The predicate keeps no state, so one shared instance serves every caller.
            /// </summary>
            internal static readonly ChannelFunctions.MustUnderstandPredicate Instance = new ChannelFunctions.MustUnderstandPredicate();
            [DebuggerNonUserCode]
            internal MustUnderstandPredicate()
            {
            }
            public override bool Invoke(MessageHeaderInfo hdr)
            {
                return hdr.MustUnderstand;
            }
        }

        /// <summary>
        /// All four fields must be set before Invoke runs. Invoke calls RequestCore synchronously
        /// on whichever thread invokes it and settles Completion exactly once, either with the
        /// reply or with the error.
        /// </summary>
        [Serializable]
        [CompilationMapping(SourceConstructFlags.Closure)]
        [SpecialName]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        internal sealed class RequestCoreContinuation
        {
            public odm.core.SslStreamRequestChannel @this;
            public Message message;
            public TimeSpan timeout;
            public TaskCompletionSource<Message> Completion;
            internal void Invoke()
            {
                try
                {
                    // Passing the reply through SetResult lets code awaiting Completion.Task
                    // continue with the message.
                    Completion.SetResult(@this.RequestCore(message, timeout));
                }
                catch (System.Exception exception)
                {
                    object unwrapped;
                    // Non-CLS throws are unwrapped the same way as in UnderstoodHeaderAdder, so
                    // the faulted task carries the inner exception rather than the wrapper.
                    if (exception is RuntimeWrappedException)
                        unwrapped = ((RuntimeWrappedException)exception).WrappedException;
                    else
                        unwrapped = exception;
                    System.Exception error = (System.Exception)unwrapped;
                    // The failure is stored on the task instead of escaping Invoke, so awaiters
                    // observe it as a faulted task.
                    Completion.SetException(error);
                }
            }
        }

        [Serializable]
        [CompilationMapping(SourceConstructFlags.Closure)]
        [SpecialName]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        internal sealed class EndRequestCallback
        {
            public AsyncCallback callback;
            public TaskCompletionSource<Message> Completion;
            public EndRequestCallback(AsyncCallback callback, TaskCompletionSource<Message> completion)
            {
                this.callback = callback;
                this.Completion = completion;
            }
            internal void Invoke(Task<Message> task)
            {
                // Task implements IAsyncResult, so the completion task can be passed straight to
                // the AsyncCallback.
                callback.Invoke(Completion.Task);
            }
        }
    }
}
