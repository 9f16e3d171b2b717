/*
 * Holds an interface's index, name and IP address.
 */
using System;
using System.Net;

namespace onvif.utils {
  [Serializable]
  public  class NicInfo {

    internal int index;
    internal string name;
    internal IPAddress ipAddress;
  }
}
