namespace utils {
  /// <summary>
  /// The library's log: its lines go to the trace listeners of the program that uses it.
  /// </summary>
  public static class log {
    public static void WriteInfo(string message) {
      System.Diagnostics.Trace.TraceInformation(message);
    }
  }
}
