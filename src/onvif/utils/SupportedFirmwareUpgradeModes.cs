/*
 * Two flags on firmware upgrade: whether reboot and reset are allowed.
 */
using System;

namespace onvif.utils {
  [Serializable]
  public  class SupportedFirmwareUpgradeModes {

    internal bool allowsReboot;
    internal bool allowsReset;
  }
}
