/*
 * Declares a controller contract that receives a session, returns a boolean, and shuts down, plus
 * a closable session.
 */
using System;
using System.Runtime.InteropServices;

namespace odm.player
{
    public interface IPlaybackController
    {
        /// <summary>
        /// The boolean is marshaled as a single byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        System.Boolean Initialized(IPlaybackSession playbackSession);

        void Shutdown();
    }

    public interface IPlaybackSession
    {
        void Close();
    }
}
