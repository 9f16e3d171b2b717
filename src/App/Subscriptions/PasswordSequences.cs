/*
 * Produces password byte sequences that end with the UTF-8 bytes of the fixed text "ONVIF
 * password": EndpointPasswordSequence puts the 16 bytes of a Guid first, and TextPasswordSequence
 * puts the UTF-8 bytes of a string first. Each class is a resumable state machine on the F#
 * GeneratedSequenceBase. GenerateNext returns 1 to yield LastGenerated, 2 to hand the sequence in
 * next to the base to continue with, and 0 to stop. Close disposes any inner enumerator that is
 * still open, and GetFreshEnumerator restarts a new enumeration from state 0.
 */
using System;
using System.Collections.Generic;
using Microsoft.FSharp.Core.CompilerServices;
using utils;

namespace App.Subscriptions {
  internal static class PasswordSequences {

    /// <summary>
    /// Yields the Guid's bytes in the order its text form reads: the first eight are reordered, the
    /// last eight are copied as they are, and the fixed text's bytes follow.
    /// </summary>
    [Serializable]
    internal sealed class EndpointPasswordSequence : GeneratedSequenceBase<byte> {
      /// <summary>
      /// Kept so that GetFreshEnumerator can build a new enumerator over the same Guid.
      /// </summary>
      public Guid endpointReference;
      public byte[] endpointBytes;
      public IEnumerator<byte> uuidHeadEnum;
      public IEnumerator<byte> uuidTailEnum;
      /// <summary>
      /// 0 means not started; 1 and 2 mean inside the first eight bytes; 3 and 4 mean inside the
      /// last eight; 5 means the fixed text has been handed off; 6 means finished.
      /// </summary>
      public int state;
      public byte current;

      public EndpointPasswordSequence(Guid endpointReference, byte[] endpointBytes, IEnumerator<byte> uuidHeadEnum, IEnumerator<byte> uuidTailEnum, int state, byte current) {
        this.endpointReference = endpointReference;
        this.endpointBytes = endpointBytes;
        this.uuidHeadEnum = uuidHeadEnum;
        this.uuidTailEnum = uuidTailEnum;
        this.state = state;
        this.current = current;
      }

      public override int GenerateNext(ref IEnumerable<byte> next) {
        switch (state) {
          case 1:
            return FinishHead(ref next);
          case 2:
            return YieldHead(ref next);
          case 3:
            return FinishTail(ref next);
          case 4:
            return YieldTail(ref next);
          // The base has finished the handed-off text, so the sequence ends here.
          case 5:
            endpointBytes = null;
            state = 6;
            current = 0;
            return 0;
          case 6:
            current = 0;
            return 0;
          // Handles state 0 and any unknown state by starting over from the Guid.
          default:
            endpointBytes = endpointReference.ToByteArray();
            // ToByteArray stores the first three Guid fields little-endian, so for
            // 00112233-4455-6677-… it gives 33 22 11 00 55 44 77 66 and this reorders them to 00
            // 11 22 33 44 55 66 77.
            uuidHeadEnum = ((IEnumerable<byte>)new byte[] { endpointBytes[3], endpointBytes[2], endpointBytes[1], endpointBytes[0], endpointBytes[5], endpointBytes[4], endpointBytes[7], endpointBytes[6] }).GetEnumerator();
            state = 1;
            return YieldHead(ref next);
        }
      }

      int YieldHead(ref IEnumerable<byte> next) {
        if (uuidHeadEnum.MoveNext()) {
          byte value = uuidHeadEnum.Current;
          state = 2;
          current = value;
          return 1;
        }
        return FinishHead(ref next);
      }

      int FinishHead(ref IEnumerable<byte> next) {
        // Set to the final state before Dispose, so a throwing Dispose is not retried by Close.
        state = 6;
        if (uuidHeadEnum != null)
          uuidHeadEnum.Dispose();
        uuidHeadEnum = null;
        // Bytes 8 to 15 are already in text order and need no swapping.
        byte[] tail = new byte[8];
        for (int i = 0; i < 8; i++) {
          tail[i] = endpointBytes[8 + i];
        }
        uuidTailEnum = ((IEnumerable<byte>)tail).GetEnumerator();
        state = 3;
        return YieldTail(ref next);
      }

      int YieldTail(ref IEnumerable<byte> next) {
        if (uuidTailEnum.MoveNext()) {
          byte value = uuidTailEnum.Current;
          state = 4;
          current = value;
          return 1;
        }
        return FinishTail(ref next);
      }

      int FinishTail(ref IEnumerable<byte> next) {
        state = 6;
        if (uuidTailEnum != null)
          uuidTailEnum.Dispose();
        uuidTailEnum = null;
        state = 5;
        // Return 2 makes the base enumerate these bytes next; state 5 then ends the sequence on
        // the following call.
        next = EncodingEx.ToUtf8("ONVIF password");
        return 2;
      }

      public override void Close() {
        Exception error = null;
        // Every branch sets state 6 before it disposes, so the loop ends even when Dispose throws;
        // the last caught exception is rethrown afterwards.
        while (state != 6) {
          try {
            switch (state) {
              case 1:
              case 2:
                state = 6;
                if (uuidHeadEnum != null)
                  uuidHeadEnum.Dispose();
                break;
              case 3:
              case 4:
                state = 6;
                if (uuidTailEnum != null)
                  uuidTailEnum.Dispose();
                break;
            }
            state = 6;
            current = 0;
          } catch (Exception e) {
            error = e;
          }
        }
        if (error != null) {
          throw error;
        }
      }

      /// <summary>
      /// True only in the states where an inner enumerator may still be open and Close has work to
      /// do.
      /// </summary>
      public override bool CheckClose {
        get {
          switch (state) {
            case 1:
            case 2:
            case 3:
            case 4:
              return true;
            default:
              return false;
          }
        }
      }

      public override byte LastGenerated {
        get { return current; }
      }

      public override IEnumerator<byte> GetFreshEnumerator() {
        return new EndpointPasswordSequence(endpointReference, null, null, null, 0, 0);
      }
    }

    /// <summary>
    /// Yields the UTF-8 bytes of data, then the fixed text's bytes. For data "ab" that gives 0x61
    /// 0x62 followed by the text's bytes.
    /// </summary>
    [Serializable]
    internal sealed class TextPasswordSequence : GeneratedSequenceBase<byte> {
      public string data;
      public IEnumerator<byte> dataEnum;
      /// <summary>
      /// 0 means not started; 1 and 2 mean inside data; 3 means the fixed text has been handed off;
      /// 4 means finished.
      /// </summary>
      public int state;
      public byte current;

      public TextPasswordSequence(string data, IEnumerator<byte> dataEnum, int state, byte current) {
        this.data = data;
        this.dataEnum = dataEnum;
        this.state = state;
        this.current = current;
      }

      public override int GenerateNext(ref IEnumerable<byte> next) {
        switch (state) {
          case 1:
            return FinishData(ref next);
          case 2:
            return YieldData(ref next);
          case 3:
            state = 4;
            current = 0;
            return 0;
          case 4:
            current = 0;
            return 0;
          default:
            // Encodes data only when enumeration starts, so every fresh enumerator encodes it
            // again.
            dataEnum = ((IEnumerable<byte>)EncodingEx.ToUtf8(data)).GetEnumerator();
            state = 1;
            return YieldData(ref next);
        }
      }

      int YieldData(ref IEnumerable<byte> next) {
        if (dataEnum.MoveNext()) {
          byte value = dataEnum.Current;
          state = 2;
          current = value;
          return 1;
        }
        return FinishData(ref next);
      }

      int FinishData(ref IEnumerable<byte> next) {
        // Set to the final state first, so Close does not repeat a Dispose that threw.
        state = 4;
        if (dataEnum != null)
          dataEnum.Dispose();
        dataEnum = null;
        state = 3;
        next = EncodingEx.ToUtf8("ONVIF password");
        return 2;
      }

      public override void Close() {
        Exception error = null;
        while (state != 4) {
          try {
            switch (state) {
              case 1:
              case 2:
                state = 4;
                if (dataEnum != null)
                  dataEnum.Dispose();
                break;
            }
            state = 4;
            current = 0;
          } catch (Exception e) {
            error = e;
          }
        }
        if (error != null) {
          throw error;
        }
      }

      public override bool CheckClose {
        get {
          switch (state) {
            case 1:
            case 2:
              return true;
            default:
              return false;
          }
        }
      }

      public override byte LastGenerated {
        get { return current; }
      }

      public override IEnumerator<byte> GetFreshEnumerator() {
        // Starts from state 0 with the same data, so each enumeration is independent.
        return new TextPasswordSequence(data, null, 0, 0);
      }
    }
  }
}
