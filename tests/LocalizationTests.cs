/*
 * Checks that ExceptionStrings.Load takes translated strings from an XML document, but only from
 * the module whose name and namespace both match, including strings nested in a group. Strings it
 * does not find keep their English defaults. PropertyChanged is recorded to check that only
 * overridden strings raise it.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.XPath;
using odm;
using Xunit;

public class LocalizationTests {
  static XPathDocument File(string xml) {
    return new XPathDocument(new StringReader(xml));
  }

  [Fact]
  public void ALanguageFileOverridesItsStringsAndTheRestStayEnglish() {
    // The shared instance is changed here, so any later reader in the same process sees these
    // strings.
    ExceptionStrings strings = ExceptionStrings.instance;
    var changed = new List<string>();
    strings.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
    strings.Load(File(@"<localized-strings>
      <module name='ExceptionStrings' namespace='odm'>
        <string name='sErrorDeviceName' value='нет'/>
        <group><string name='sExceptionWSDiscoveryTitle' value='Ошибка WSDiscovery'/></group>
      </module>
    </localized-strings>"));
    Assert.Equal("нет", strings.sErrorDeviceName);
    Assert.Equal("Ошибка WSDiscovery", strings.sExceptionWSDiscoveryTitle);
    Assert.Equal("none", strings.sErrorDeviceFirmware);
    // The list is sorted because the order of the notifications is not part of what is checked.
    changed.Sort();
    Assert.Equal(new[] { "sErrorDeviceName", "sExceptionWSDiscoveryTitle" }, changed);
  }

  [Fact]
  public void AnotherModulesStringsChangeNothing() {
    var strings = new ExceptionStrings();
    var changed = new List<string>();
    strings.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
    strings.Load(File(@"<localized-strings>
      <module name='LocalMaintenance' namespace='odm'><string name='sErrorDeviceName' value='keiner'/></module>
      <module name='ExceptionStrings' namespace='other'><string name='sErrorDeviceName' value='aucun'/></module>
    </localized-strings>"));
    Assert.Equal("none", strings.sErrorDeviceName);
    Assert.Empty(changed);
  }
}
