using Microsoft.FSharp.Control;

namespace utils {
  public static partial class fsharp {
    /// <summary>
    /// Hands the computation on as it is: it stays cold, and each run of the result is a new run
    /// of comp, so a computation that builds something builds it anew each time.
    /// </summary>
    public static FSharpAsync<T> WrapAsync<T>(FSharpAsync<T> comp) {
      return comp;
    }
  }
}
