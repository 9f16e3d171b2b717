/*
 * Holds network interfaces together with one IP address.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using Microsoft.FSharp.Core;

namespace onvif.utils {
  [Serializable]
  public  class NetStatus {

    internal NicInfo[] interfaces;
    internal IPAddress ipAddress;
  }
}
