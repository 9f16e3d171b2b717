/*
 * Converts a netmask address into its prefix length by folding its bytes through a small table of
 * allowed octet values. Each table entry holds an octet value, the bits it adds, and the entries
 * allowed for the next octet. The 255 entry points back to the full table, and every other entry
 * points to a table that accepts only 0. A byte that the current table does not hold raises an
 * exception.
 */
using System;
using MaskState = System.Tuple<int, Microsoft.FSharp.Collections.FSharpList<onvif.utils.NetMaskHelper.MaskEntry>>;

namespace onvif.utils {
  public static class NetMaskHelper {

    /// <summary>
    /// One allowed octet value of a mask with the bit count it adds. Equality, ordering and hashing
    /// compare mask, bits and the next list.
    /// </summary>
    [Serializable]
    internal sealed class MaskEntry : IEquatable<MaskEntry>, System.Collections.IStructuralEquatable, IComparable<MaskEntry>, System.IComparable, System.Collections.IStructuralComparable {
      internal byte maskValue;
      internal int bitCount;
      /// <summary>
      /// Set after construction in IpToCidrMask to close the table's loops, which the constructor
      /// cannot do while the list is still being built.
      /// </summary>
      internal Microsoft.FSharp.Collections.FSharpList<MaskEntry> nextEntries;
      internal byte mask { get { return this.maskValue; } }

      internal int bits { get { return this.bitCount; } }

      internal Microsoft.FSharp.Collections.FSharpList<MaskEntry> next { get { return this.nextEntries; } }
    
      internal MaskEntry (byte mask, int bits, Microsoft.FSharp.Collections.FSharpList<MaskEntry> next) {
        this.maskValue = mask;
        this.bitCount = bits;
        this.nextEntries = next;
      }
      public override string ToString() {
        return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<MaskEntry, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<MaskEntry, string>, Microsoft.FSharp.Core.Unit, string, string, MaskEntry>("%+A")).Invoke(this);
      }
      /// <summary>
      /// Orders entries by mask value, then bit count, then the next list under the F# generic
      /// comparer.
      /// </summary>
      public int CompareTo(MaskEntry obj) {
        if (this == null) {
          if (obj == null)
            return 0;
          else
            return -1;
        } else if (obj == null)
          return 1;
        else {
          System.Collections.IComparer comp = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
          byte y = this.mask;
          byte y_ = obj.mask;
          int num;
          if (y < y_) {
            num = -1;
          } else if (y > y_) {
            num = 1;
          } else {
            num = 0;
          }
          if (num < 0) {
            return num;
          } else if (num > 0) {
            return num;
          } else {
            comp = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
            int y1 = this.bits;
            int y1_ = obj.bits;
            int num1;
            if (y1 < y1_) {
              num1 = -1;
            } else if (y1 > y1_) {
              num1 = 1;
            } else {
              num1 = 0;
            }
            if (num1 < 0) {
              return num1;
            } else if (num1 > 0) {
              return num1;
            } else {
              comp = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
              Microsoft.FSharp.Collections.FSharpList<MaskEntry> y2 = this.next;
              Microsoft.FSharp.Collections.FSharpList<MaskEntry> y2_ = obj.next;
              return y2.CompareTo(y2_, comp);
            }
          }
        }
      }
      public int CompareTo(object obj) {
        return this.CompareTo((MaskEntry)obj);
      }
      public int CompareTo(object obj, System.Collections.IComparer comp) {
        MaskEntry right_ = (MaskEntry)obj;
        if (this == null) {
          if (right_ == null)
            return 0;
          else
            return -1;
        } else if (right_ == null)
          return 1;
        else {
          {
            byte y = this.mask;
            byte y_ = right_.mask;
            int num;
            if (y < y_) {
              num = -1;
            } else if (y > y_) {
              num = 1;
            } else {
              num = 0;
            }
            if (num < 0) {
              return num;
            } else if (num > 0) {
              return num;
            } else {
              int y1 = this.bits;
              int y1_ = right_.bits;
              int num1;
              if (y1 < y1_) {
                num1 = -1;
              } else if (y1 > y1_) {
                num1 = 1;
              } else {
                num1 = 0;
              }
              if (num1 < 0) {
                return num1;
              } else if (num1 > 0) {
                return num1;
              } else {
                Microsoft.FSharp.Collections.FSharpList<MaskEntry> y2 = this.next;
                Microsoft.FSharp.Collections.FSharpList<MaskEntry> y2_ = right_.next;
                return y2.CompareTo(y2_, comp);
              }
            }
          }
        }
      }
      /// <summary>
      /// Combines next, bits and mask in that order, shifting the running hash left and right at
      /// each step.
      /// </summary>
      public int GetHashCode(System.Collections.IEqualityComparer comp) {
        if (this == null)
          return 0;
        else {
          int hash = 0;
          hash = -1640531527 + (this.next.GetHashCode(comp) + (hash << 6) + (hash >> 2));
          hash = -1640531527 + (this.bits + (hash << 6) + (hash >> 2));
          hash = -1640531527 + (this.mask + (hash << 6) + (hash >> 2));
          return hash;
        }
      }
      public sealed override int GetHashCode() {
        return this.GetHashCode(Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
      }
      internal bool Equals(MaskEntry obj, System.Collections.IEqualityComparer comp) {
        if (this == null)
          return obj == null;
        else if (obj == null)
          return false;
        else
          return System.Collections.StructuralComparisons.StructuralEqualityComparer.Equals(this.mask, obj.mask)
                 && (System.Collections.StructuralComparisons.StructuralEqualityComparer.Equals(this.bits, obj.bits)
                    && this.next.Equals(obj.next, comp));
      }
      public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
        var y_ = obj as MaskEntry;
        if (y_ != null)
          return this.Equals(y_, comp);
        else
          return false;
      }
      public bool Equals(MaskEntry obj) {
        if (this == null)
          return obj == null;
        else if (obj == null)
          return false;
        else
          return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<byte>(this.mask, obj.mask)
                 && (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<int>(this.bits, obj.bits)
                    && Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<Microsoft.FSharp.Collections.FSharpList<MaskEntry>>(this.next, obj.next));
      }
      public sealed override bool Equals(object obj) {
        var y_ = obj as MaskEntry;
        if (y_ != null)
          return this.Equals(y_);
        else
          return false;
      }
    }

    /// <summary>
    /// One fold step: holds the bits counted so far and the entries allowed for the next byte.
    /// </summary>
    [Serializable]
    internal sealed class MaskMatcher : Microsoft.FSharp.Core.FSharpFunc<byte, MaskState> {
      public int acc;
      public Microsoft.FSharp.Collections.FSharpList<MaskEntry> pos;

      internal MaskMatcher(int acc, Microsoft.FSharp.Collections.FSharpList<MaskEntry> pos) {
        this.acc = acc;
        this.pos = pos;
      }
      /// <summary>
      /// For byte 240 under the full table this adds 4 to acc and moves to the zero-only table; a
      /// byte the table does not hold throws.
      /// </summary>
      public override MaskState Invoke(byte x) {
        var matchValue = FindMaskEntry(x, pos);
        if (matchValue != null) {
          MaskEntry h = matchValue.Value;
          return new MaskState(acc + h.bitCount, h.nextEntries);
        } else
          throw new System.Exception("invalid ip mask");
      }
    }

    /// <summary>
    /// Curried folder for ArrayModule.Fold: applying it to the running state gives a MaskMatcher,
    /// which is then applied to the byte.
    /// </summary>
    [Serializable]
    internal sealed class MaskFoldFunction : Microsoft.FSharp.Core.FSharpFunc<MaskState, Microsoft.FSharp.Core.FSharpFunc<byte, MaskState>> {
      internal MaskFoldFunction() {
      }
      public override Microsoft.FSharp.Core.FSharpFunc<byte, MaskState> Invoke(MaskState tupledArg) {
        int acc = tupledArg.Item1;
        Microsoft.FSharp.Collections.FSharpList<MaskEntry> pos = tupledArg.Item2;
        return new MaskMatcher(acc, pos);
      }
      /// <summary>
      /// It holds no state, so one shared instance serves every call.
      /// </summary>
      internal static readonly MaskFoldFunction Instance = new MaskFoldFunction();
    }

    /// <summary>
    /// Scans a table kept in descending mask order and stops early once an entry falls below v.
    /// Under the full table, 253 passes 255 and 254, then stops at 252. An empty list or no match
    /// gives null, the F# empty option.
    /// </summary>
    internal static Microsoft.FSharp.Core.FSharpOption<MaskEntry> FindMaskEntry(byte v, Microsoft.FSharp.Collections.FSharpList<MaskEntry> lst) {
      while (lst.TailOrNull != null) {
        MaskEntry h = lst.HeadOrDefault;
        if (h.maskValue == v)
          return Microsoft.FSharp.Core.FSharpOption<MaskEntry>.Some(h);
        if (h.maskValue < v)
          return null;
        lst = lst.TailOrNull;
      }
      return null;
    }
    public static int IpToCidrMask (System.Net.IPAddress ipMask) {
      var maskBytes = ipMask.GetAddressBytes();
      Microsoft.FSharp.Collections.FSharpList<MaskEntry> end = null;
      // The zero-only table: one entry of value 0 and 0 bits whose next list is patched to itself
      // below.
      end = Microsoft.FSharp.Collections.FSharpList<MaskEntry>.Cons(new MaskEntry(0, 0, end), Microsoft.FSharp.Collections.FSharpList<MaskEntry>.Empty);
      // Any number of trailing zero bytes after the first partial or zero byte are accepted.
      end.HeadOrDefault.nextEntries = end;
      Microsoft.FSharp.Collections.FSharpList<MaskEntry> bits = null;
      // Full table in descending order, which FindMaskEntry needs. Every entry except 255 leads to
      // the zero-only table.
      bits = Microsoft.FSharp.Collections.FSharpList<MaskEntry>.Cons(new MaskEntry(255, 8, bits),
        Microsoft.FSharp.Collections.FSharpList<MaskEntry>.Cons(new MaskEntry(254, 7, end),
        Microsoft.FSharp.Collections.FSharpList<MaskEntry>.Cons(new MaskEntry(252, 6, end),
        Microsoft.FSharp.Collections.FSharpList<MaskEntry>.Cons(new MaskEntry(248, 5, end),
        Microsoft.FSharp.Collections.FSharpList<MaskEntry>.Cons(new MaskEntry(240, 4, end),
        Microsoft.FSharp.Collections.FSharpList<MaskEntry>.Cons(new MaskEntry(224, 3, end),
        Microsoft.FSharp.Collections.FSharpList<MaskEntry>.Cons(new MaskEntry(192, 2, end),
        Microsoft.FSharp.Collections.FSharpList<MaskEntry>.Cons(new MaskEntry(128, 1, end),
        Microsoft.FSharp.Collections.FSharpList<MaskEntry>.Cons(new MaskEntry(0, 0, end), Microsoft.FSharp.Collections.FSharpList<MaskEntry>.Empty)))))))));
      // Makes 255 loop back to the full table, so a run of 255 bytes keeps adding 8.
      bits.HeadOrDefault.nextEntries = bits;
      // Starts from zero bits under the full table and returns only the bit count after the last
      // byte.
      return Microsoft.FSharp.Collections.ArrayModule.Fold<byte, MaskState>(
        MaskFoldFunction.Instance, new MaskState(0, bits), maskBytes).Item1;
    }
  }
}
