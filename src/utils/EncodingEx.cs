namespace utils {
  public static class EncodingEx {
    /// <summary>
    /// The UTF-8 bytes of the string, without a byte order mark.
    /// </summary>
    public static byte[] ToUtf8(string value) {
      return System.Text.Encoding.UTF8.GetBytes(value);
    }
  }
}
