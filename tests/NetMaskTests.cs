/*
 * Checks that IpToCidrMask counts the leading one bits, so a third octet of 254 gives 8+8+7 = 23,
 * and that it throws for a mask with a gap.
 */
using System;
using System.Net;
using onvif.utils;
using Xunit;

public class NetMaskTests {
  [Fact]
  public void MaskGivesPrefixLengthAndRejectsGaps() {
    Assert.Equal(24, NetMaskHelper.IpToCidrMask(IPAddress.Parse("255.255.255.0")));
    Assert.Equal(23, NetMaskHelper.IpToCidrMask(IPAddress.Parse("255.255.254.0")));
    Assert.Equal(0, NetMaskHelper.IpToCidrMask(IPAddress.Parse("0.0.0.0")));
    Assert.Throws<Exception>(() => NetMaskHelper.IpToCidrMask(IPAddress.Parse("255.0.255.0")));
  }
}
