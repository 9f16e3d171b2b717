/*
 * Holds the message texts used for discovery, device, media-stream, authorization and
 * input-binding errors, each exposed as a string property whose text can be replaced at runtime.
 * Every property follows one pattern: a const default, a backing field that starts null, and an
 * XPath attribute naming a string element under module 'ExceptionStrings' in namespace 'odm' whose
 * name matches the property. The getter returns the backing field once it has been set and
 * otherwise falls back to the const, so a fresh instance already yields English text. The setter
 * stores a value only when it differs from the field, then calls the base class's
 * NotifyPropertyChanged with the property's own name.
 */
using odm.localization;

namespace odm
{
/// <summary>
/// The class passes itself as the type argument to LocalizedStringsBase. Adding a message means
/// copying all four parts of the pattern below: const, field, XPath attribute and property. A
/// property without its const would have nothing to fall back to while its field is null.
/// </summary>
public class ExceptionStrings 
	: LocalizedStringsBase<ExceptionStrings>
{
	#region Localized WSDiscovery Exceptions
	/// <summary>
	/// Compiled-in fallback for the title. The getter returns it whenever
	/// m_sExceptionWSDiscoveryTitle is null, which holds from construction until a non-null value
	/// is assigned.
	/// </summary>
	private const string s_sExceptionWSDiscoveryTitle = "WSDiscovery error";
	/// <summary>
	/// Null here means no replacement has been assigned. No backing field in the class is
	/// initialised, so every property starts out reporting its const default.
	/// </summary>
	private string m_sExceptionWSDiscoveryTitle;
	/// <summary>
	/// The path matches the module by both its name and its namespace attribute. It then takes any
	/// descendant string element whose name is 'sExceptionWSDiscoveryTitle' and selects that
	/// element's value attribute. The key in quotes is the property name, so renaming the property
	/// means editing this literal as well.
	/// </summary>
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='sExceptionWSDiscoveryTitle']/@value")]
	public string sExceptionWSDiscoveryTitle
	{
		// Example: with the field null this returns 'WSDiscovery error'. After the setter stores
		// 'X' it returns 'X'. Assigning null afterwards brings the default back.
		get { return m_sExceptionWSDiscoveryTitle ?? s_sExceptionWSDiscoveryTitle; }
		// String == compares contents ordinally, so assigning the text the field already holds
		// returns early with no notification. The comparison is against the field, not the getter.
		// Assigning 'WSDiscovery error' while the field is null therefore still stores it and
		// notifies, even though the getter's result stays the same.
		set { if (m_sExceptionWSDiscoveryTitle == value) return;
			m_sExceptionWSDiscoveryTitle = value;
			// The name is a string literal, not derived from the property. It has to be edited
			// together with any rename, or the notification will carry a name that no property
			// has.
			NotifyPropertyChanged("sExceptionWSDiscoveryTitle"); }
	} 
	#endregion 
	#region Localized Device Exceptions
	/// <summary>
	/// This default is a full sentence that asks the user to refresh the devices list, unlike the
	/// one-word defaults of the two properties that follow.
	/// </summary>
	private const string s_sErrorDevInfoNull = "Error was during device configuration reading. Please refresh devices list";
	private string m_sErrorDevInfoNull;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='sErrorDevInfoNull']/@value")]
	public string sErrorDevInfoNull
	{
		// Same fallback rule as the title: a null field yields the sentence above, and any
		// non-null text, including an empty string, is returned as is.
		get { return m_sErrorDevInfoNull ?? s_sErrorDevInfoNull; }
		set { if (m_sErrorDevInfoNull == value) return;
			m_sErrorDevInfoNull = value;
			NotifyPropertyChanged("sErrorDevInfoNull"); }
	}

	/// <summary>
	/// The default is the single word 'none' rather than a sentence.
	/// </summary>
	private const string s_sErrorDeviceName = "none";
	private string m_sErrorDeviceName;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='sErrorDeviceName']/@value")]
	public string sErrorDeviceName
	{
		get { return m_sErrorDeviceName ?? s_sErrorDeviceName; }
		set { if (m_sErrorDeviceName == value) return;
			m_sErrorDeviceName = value;
			NotifyPropertyChanged("sErrorDeviceName"); }
	}

	/// <summary>
	/// Shares the default 'none' with sErrorDeviceName, but each property keeps its own field, so
	/// replacing one leaves the other unchanged.
	/// </summary>
	private const string s_sErrorDeviceFirmware = "none";
	private string m_sErrorDeviceFirmware;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='sErrorDeviceFirmware']/@value")]
	public string sErrorDeviceFirmware
	{
		get { return m_sErrorDeviceFirmware ?? s_sErrorDeviceFirmware; }
		set { if (m_sErrorDeviceFirmware == value) return;
			m_sErrorDeviceFirmware = value;
			NotifyPropertyChanged("sErrorDeviceFirmware"); }
	}

	/// <summary>
	/// The three save-failure defaults for video streaming, network settings and device name share
	/// one sentence shape, each ending with a request to refresh the device.
	/// </summary>
	private const string s_sErrorSaveVideoStreaming = "Error was during saving video streaming settings. Please refresh device.";
	private string m_sErrorSaveVideoStreaming;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='sErrorSaveVideoStreaming']/@value")]
	public string sErrorSaveVideoStreaming
	{
		get { return m_sErrorSaveVideoStreaming ?? s_sErrorSaveVideoStreaming; }
		set { if (m_sErrorSaveVideoStreaming == value) return;
			// The setter stores whatever text it receives with no check on its shape, so a
			// replacement need not keep the refresh request.
			m_sErrorSaveVideoStreaming = value;
			NotifyPropertyChanged("sErrorSaveVideoStreaming"); }
	}

	private const string s_sErrorSaveNetworkSettings = "Error was during saving network settings. Please refresh device.";
	private string m_sErrorSaveNetworkSettings;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='sErrorSaveNetworkSettings']/@value")]
	public string sErrorSaveNetworkSettings
	{
		get { return m_sErrorSaveNetworkSettings ?? s_sErrorSaveNetworkSettings; }
		set { if (m_sErrorSaveNetworkSettings == value) return;
			m_sErrorSaveNetworkSettings = value;
			NotifyPropertyChanged("sErrorSaveNetworkSettings"); }
	}

	private const string s_sErrorSaveDeviceNameSettings = "Error was during saving device name. Please refresh device.";
	private string m_sErrorSaveDeviceNameSettings;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='sErrorSaveDeviceNameSettings']/@value")]
	public string sErrorSaveDeviceNameSettings
	{
		get { return m_sErrorSaveDeviceNameSettings ?? s_sErrorSaveDeviceNameSettings; }
		set { if (m_sErrorSaveDeviceNameSettings == value) return;
			m_sErrorSaveDeviceNameSettings = value;
			NotifyPropertyChanged("sErrorSaveDeviceNameSettings"); }
	}
	#endregion
	#region Localized Vlc exceptions
	/// <summary>
	/// The four stream-related defaults in this region differ only in text. This one is the
	/// shortest and reads as a heading rather than a full message.
	/// </summary>
	private const string s_sErrorVlc = "Media stream error";
	private string m_sErrorVlc;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='sErrorVlc']/@value")]
	public string sErrorVlc
	{
		get { return m_sErrorVlc ?? s_sErrorVlc; }
		set { if (m_sErrorVlc == value) return;
			m_sErrorVlc = value;
			NotifyPropertyChanged("sErrorVlc"); }
	}

	/// <summary>
	/// Its own field and XPath key keep this message independent of sErrorVlc, so localizing one
	/// does not change the other.
	/// </summary>
	private const string s_sErrorVlcPlayer = "Cann't play media stream.";
	private string m_sErrorVlcPlayer;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='sErrorVlcPlayer']/@value")]
	public string sErrorVlcPlayer
	{
		get { return m_sErrorVlcPlayer ?? s_sErrorVlcPlayer; }
		set { if (m_sErrorVlcPlayer == value) return;
			m_sErrorVlcPlayer = value;
			NotifyPropertyChanged("sErrorVlcPlayer"); }
	}

	/// <summary>
	/// Empty and unrecognised stream addresses each get separate text, fields and keys, so the two
	/// messages can be translated independently.
	/// </summary>
	private const string s_sErrorVlcMediaUriIsEmpty = "Stream uri is emtpy";
	private string m_sErrorVlcMediaUriIsEmpty;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='sErrorVlcMediaUriIsEmpty']/@value")]
	public string sErrorVlcMediaUriIsEmpty
	{
		get { return m_sErrorVlcMediaUriIsEmpty ?? s_sErrorVlcMediaUriIsEmpty; }
		set { if (m_sErrorVlcMediaUriIsEmpty == value) return;
			m_sErrorVlcMediaUriIsEmpty = value;
			NotifyPropertyChanged("sErrorVlcMediaUriIsEmpty"); }
	}

	private const string s_sErrorVlcMediaUriIsBad = "Stream uri is unknown";
	private string m_sErrorVlcMediaUriIsBad;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='sErrorVlcMediaUriIsBad']/@value")]
	public string sErrorVlcMediaUriIsBad
	{
		get { return m_sErrorVlcMediaUriIsBad ?? s_sErrorVlcMediaUriIsBad; }
		// Returning early on an equal value means that reassigning the same translation, for
		// example when loading strings twice, raises no second notification.
		set { if (m_sErrorVlcMediaUriIsBad == value) return;
			m_sErrorVlcMediaUriIsBad = value;
			NotifyPropertyChanged("sErrorVlcMediaUriIsBad"); }
	}
	#endregion
	/// <summary>
	/// This property and all those after it sit outside any region. Regions only group lines for
	/// the editor and do not affect behaviour.
	/// </summary>
	private const string s_sErrorNotAuthorized = "Authorization error. Please select account with proper rights.";
	private string m_sErrorNotAuthorized;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='sErrorNotAuthorized']/@value")]
	public string sErrorNotAuthorized
	{
		get { return m_sErrorNotAuthorized ?? s_sErrorNotAuthorized; }
		set { if (m_sErrorNotAuthorized == value) return;
			m_sErrorNotAuthorized = value;
			NotifyPropertyChanged("sErrorNotAuthorized"); }
	}

	/// <summary>
	/// The {0} is a composite-format placeholder for a single argument. If this text is passed to
	/// String.Format with a name, a replacement that drops {0} loses the name, and one with
	/// unbalanced braces makes String.Format throw FormatException.
	/// </summary>
	private const string s_sErrorNameNotUnique = "Name '{0}' has been already taken.";
	private string m_sErrorNameNotUnique;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='sErrorNameNotUnique']/@value")]
	public string sErrorNameNotUnique
	{
		get { return m_sErrorNameNotUnique ?? s_sErrorNameNotUnique; }
		set { if (m_sErrorNameNotUnique == value) return;
			m_sErrorNameNotUnique = value;
			NotifyPropertyChanged("sErrorNameNotUnique"); }
	}
	
	/// <summary>
	/// Ends with a colon and a space, so a value appended directly reads naturally: 'Name value
	/// incorrect: ' followed by 'abc' gives 'Name value incorrect: abc'. Most errBind defaults
	/// follow this prefix shape.
	/// </summary>
	private const string s_errBindName = "Name value incorrect: ";
	private string m_errBindName;
	/// <summary>
	/// The XPath key copies the property name exactly, including the lower-case errBind prefix
	/// without the leading 's' used by the earlier properties.
	/// </summary>
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindName']/@value")]
	public string errBindName
	{
		get { return m_errBindName ?? s_errBindName; }
		set { if (m_errBindName == value) return;
			m_errBindName = value;
			NotifyPropertyChanged("errBindName"); }
	}

	private const string s_errBindFirmwareVer = "Firmware value incorrect: ";
	private string m_errBindFirmwareVer;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindFirmwareVer']/@value")]
	public string errBindFirmwareVer
	{
		get { return m_errBindFirmwareVer ?? s_errBindFirmwareVer; }
		set { if (m_errBindFirmwareVer == value) return;
			m_errBindFirmwareVer = value;
			NotifyPropertyChanged("errBindFirmwareVer"); }
	}

	/// <summary>
	/// The defaults for device id, hardware version and IP address all use the same prefix form
	/// ending in ': '.
	/// </summary>
	private const string s_errBindDeviceID = "Device Id value incorrect: ";
	private string m_errBindDeviceID;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindDeviceID']/@value")]
	public string errBindDeviceID
	{
		get { return m_errBindDeviceID ?? s_errBindDeviceID; }
		set { if (m_errBindDeviceID == value) return;
			m_errBindDeviceID = value;
			NotifyPropertyChanged("errBindDeviceID"); }
	}
	
	private const string s_errBindHardwareVer = "Hardware Ver. value incorrect: ";
	private string m_errBindHardwareVer;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindHardwareVer']/@value")]
	public string errBindHardwareVer
	{
		get { return m_errBindHardwareVer ?? s_errBindHardwareVer; }
		set { if (m_errBindHardwareVer == value) return;
			m_errBindHardwareVer = value;
			NotifyPropertyChanged("errBindHardwareVer"); }
	}
	
	private const string s_errBindNetworkIPAddress = "Network IP Address value incorrect: ";
	private string m_errBindNetworkIPAddress;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindNetworkIPAddress']/@value")]
	public string errBindNetworkIPAddress
	{
		get { return m_errBindNetworkIPAddress ?? s_errBindNetworkIPAddress; }
		set { if (m_errBindNetworkIPAddress == value) return;
			m_errBindNetworkIPAddress = value;
			NotifyPropertyChanged("errBindNetworkIPAddress"); }
	}
	
	/// <summary>
	/// errBindMACAddress and errBindNetworkSetMac have almost the same default but separate fields
	/// and keys, so a replacement assigned to one does not reach the other.
	/// </summary>
	private const string s_errBindMACAddress = "MAC Address value incorrect: ";
	private string m_errBindMACAddress;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindMACAddress']/@value")]
	public string errBindMACAddress
	{
		get { return m_errBindMACAddress ?? s_errBindMACAddress; }
		set { if (m_errBindMACAddress == value) return;
			m_errBindMACAddress = value;
			NotifyPropertyChanged("errBindMACAddress"); }
	}
	
	private const string s_errBinddateTime = "DateTime value incorrect: ";
	private string m_errBinddateTime;
	/// <summary>
	/// The lower-case 'd' in errBinddateTime appears in both the property name and the XPath key.
	/// XPath string comparison is case-sensitive, so the XML element has to use the same spelling.
	/// </summary>
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBinddateTime']/@value")]
	public string errBinddateTime
	{
		get { return m_errBinddateTime ?? s_errBinddateTime; }
		set { if (m_errBinddateTime == value) return;
			m_errBinddateTime = value;
			NotifyPropertyChanged("errBinddateTime"); }
	}
	
	/// <summary>
	/// errBind2, errBind4, errBind6, errBind11, errBind13, errBind14, errBind15 and errBind16 all
	/// default to 'value incorrect: ' with nothing in front. Each still has its own field and XPath
	/// key, so they can be given different texts.
	/// </summary>
	private const string s_errBind2 = "value incorrect: ";
	private string m_errBind2;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBind2']/@value")]
	public string errBind2
	{
		get { return m_errBind2 ?? s_errBind2; }
		set { if (m_errBind2 == value) return;
			m_errBind2 = value;
			NotifyPropertyChanged("errBind2"); }
	}
	
	private const string s_errBindNetworkSetMac = "Mac address value incorrect: ";
	private string m_errBindNetworkSetMac;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindNetworkSetMac']/@value")]
	public string errBindNetworkSetMac
	{
		get { return m_errBindNetworkSetMac ?? s_errBindNetworkSetMac; }
		set { if (m_errBindNetworkSetMac == value) return;
			m_errBindNetworkSetMac = value;
			NotifyPropertyChanged("errBindNetworkSetMac"); }
	}
	
	private const string s_errBindStaticDns = "Static dns value incorrect: ";
	private string m_errBindStaticDns;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindStaticDns']/@value")]
	public string errBindStaticDns
	{
		get { return m_errBindStaticDns ?? s_errBindStaticDns; }
		set { if (m_errBindStaticDns == value) return;
			m_errBindStaticDns = value;
			NotifyPropertyChanged("errBindStaticDns"); }
	}
	
	/// <summary>
	/// The network defaults for DNS, gateway, subnet mask, static IP and DHCP are all prefixes
	/// ending in ': '.
	/// </summary>
	private const string s_errBindStaticGateway = "Static gateway value incorrect: ";
	private string m_errBindStaticGateway;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindStaticGateway']/@value")]
	public string errBindStaticGateway
	{
		get { return m_errBindStaticGateway ?? s_errBindStaticGateway; }
		set { if (m_errBindStaticGateway == value) return;
			m_errBindStaticGateway = value;
			NotifyPropertyChanged("errBindStaticGateway"); }
	}
	
	private const string s_errBindSubnetMask = "Subnet mask value incorrect: ";
	private string m_errBindSubnetMask;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindSubnetMask']/@value")]
	public string errBindSubnetMask
	{
		get { return m_errBindSubnetMask ?? s_errBindSubnetMask; }
		set { if (m_errBindSubnetMask == value) return;
			m_errBindSubnetMask = value;
			NotifyPropertyChanged("errBindSubnetMask"); }
	}
	
	private const string s_errBindStaticIp = "Static ip value incorrect: ";
	private string m_errBindStaticIp;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindStaticIp']/@value")]
	public string errBindStaticIp
	{
		get { return m_errBindStaticIp ?? s_errBindStaticIp; }
		set { if (m_errBindStaticIp == value) return;
			m_errBindStaticIp = value;
			NotifyPropertyChanged("errBindStaticIp"); }
	}
	
	private const string s_errBindDhcp = "Dhcp value incorrect: ";
	private string m_errBindDhcp;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindDhcp']/@value")]
	public string errBindDhcp
	{
		get { return m_errBindDhcp ?? s_errBindDhcp; }
		set { if (m_errBindDhcp == value) return;
			// The field is written before the notification is sent, and the call is made directly.
			// Code that reacts to the notification and reads errBindDhcp therefore already sees
			// the new text.
			m_errBindDhcp = value;
			NotifyPropertyChanged("errBindDhcp"); }
	}
	
	private const string s_errBind4 = "value incorrect: ";
	private string m_errBind4;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBind4']/@value")]
	public string errBind4
	{
		get { return m_errBind4 ?? s_errBind4; }
		set { if (m_errBind4 == value) return;
			m_errBind4 = value;
			NotifyPropertyChanged("errBind4"); }
	}
	
	private const string s_errBindCurrentFirmwareVersion = "Current firmware version value incorrect: ";
	private string m_errBindCurrentFirmwareVersion;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindCurrentFirmwareVersion']/@value")]
	public string errBindCurrentFirmwareVersion
	{
		get { return m_errBindCurrentFirmwareVersion ?? s_errBindCurrentFirmwareVersion; }
		set { if (m_errBindCurrentFirmwareVersion == value) return;
			m_errBindCurrentFirmwareVersion = value;
			NotifyPropertyChanged("errBindCurrentFirmwareVersion"); }
	}
	
	/// <summary>
	/// A complete statement with no trailing ': ', unlike its neighbours, so it reads as a
	/// standalone message rather than a prefix for a value.
	/// </summary>
	private const string s_errBindFirmwareUpgradeSupported = "Upgrade suported value Null";
	private string m_errBindFirmwareUpgradeSupported;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindFirmwareUpgradeSupported']/@value")]
	public string errBindFirmwareUpgradeSupported
	{
		get { return m_errBindFirmwareUpgradeSupported ?? s_errBindFirmwareUpgradeSupported; }
		set { if (m_errBindFirmwareUpgradeSupported == value) return;
			m_errBindFirmwareUpgradeSupported = value;
			NotifyPropertyChanged("errBindFirmwareUpgradeSupported"); }
	}
	
	private const string s_errBind6 = "value incorrect: ";
	private string m_errBind6;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBind6']/@value")]
	public string errBind6
	{
		get { return m_errBind6 ?? s_errBind6; }
		set { if (m_errBind6 == value) return;
			m_errBind6 = value;
			NotifyPropertyChanged("errBind6"); }
	}
	
	/// <summary>
	/// Also has no trailing colon, so the text stands on its own without a value after it.
	/// </summary>
	private const string s_errBindEventSnapShot = "Snap shot incorrect";
	private string m_errBindEventSnapShot;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindEventSnapShot']/@value")]
	public string errBindEventSnapShot
	{
		get { return m_errBindEventSnapShot ?? s_errBindEventSnapShot; }
		set { if (m_errBindEventSnapShot == value) return;
			m_errBindEventSnapShot = value;
			NotifyPropertyChanged("errBindEventSnapShot"); }
	}
	
	/// <summary>
	/// Focal length, sensor pixel size and matrix format use the prefix form, ready for the
	/// offending value to follow.
	/// </summary>
	private const string s_errBindFocalLength = "Focal length value incorrect: ";
	private string m_errBindFocalLength;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindFocalLength']/@value")]
	public string errBindFocalLength
	{
		get { return m_errBindFocalLength ?? s_errBindFocalLength; }
		set { if (m_errBindFocalLength == value) return;
			m_errBindFocalLength = value;
			NotifyPropertyChanged("errBindFocalLength"); }
	}
	
	private const string s_errBindSensorPixelSize = "Sensor pixel size value incorrect: ";
	private string m_errBindSensorPixelSize;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindSensorPixelSize']/@value")]
	public string errBindSensorPixelSize
	{
		get { return m_errBindSensorPixelSize ?? s_errBindSensorPixelSize; }
		set { if (m_errBindSensorPixelSize == value) return;
			m_errBindSensorPixelSize = value;
			NotifyPropertyChanged("errBindSensorPixelSize"); }
	}
	
	private const string s_errBindMatrixFormat = "Matrix format value incorrect: ";
	private string m_errBindMatrixFormat;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindMatrixFormat']/@value")]
	public string errBindMatrixFormat
	{
		get { return m_errBindMatrixFormat ?? s_errBindMatrixFormat; }
		set { if (m_errBindMatrixFormat == value) return;
			m_errBindMatrixFormat = value;
			NotifyPropertyChanged("errBindMatrixFormat"); }
	}
	
	/// <summary>
	/// The min/max defaults for bitrate and frame rate have no trailing colon and read as whole
	/// messages, while their single-value partners end in ': '.
	/// </summary>
	private const string s_errBindVStrBitrateMinMax = "Bitrate minimun/maximun value incorrect";
	private string m_errBindVStrBitrateMinMax;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindVStrBitrateMinMax']/@value")]
	public string errBindVStrBitrateMinMax
	{
		get { return m_errBindVStrBitrateMinMax ?? s_errBindVStrBitrateMinMax; }
		set { if (m_errBindVStrBitrateMinMax == value) return;
			m_errBindVStrBitrateMinMax = value;
			NotifyPropertyChanged("errBindVStrBitrateMinMax"); }
	}
	
	private const string s_errBindVStrBitrate = "Bitrate value incorrect: ";
	private string m_errBindVStrBitrate;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindVStrBitrate']/@value")]
	public string errBindVStrBitrate
	{
		get { return m_errBindVStrBitrate ?? s_errBindVStrBitrate; }
		set { if (m_errBindVStrBitrate == value) return;
			m_errBindVStrBitrate = value;
			NotifyPropertyChanged("errBindVStrBitrate"); }
	}
	
	private const string s_errBindVStrCurrentEncoder = "Encoder value incorrect: ";
	private string m_errBindVStrCurrentEncoder;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindVStrCurrentEncoder']/@value")]
	public string errBindVStrCurrentEncoder
	{
		get { return m_errBindVStrCurrentEncoder ?? s_errBindVStrCurrentEncoder; }
		set { if (m_errBindVStrCurrentEncoder == value) return;
			m_errBindVStrCurrentEncoder = value;
			NotifyPropertyChanged("errBindVStrCurrentEncoder"); }
	}
	
	private const string s_errBindVStrcurrentResolution = "Resolution value incorrect: ";
	private string m_errBindVStrcurrentResolution;
	/// <summary>
	/// The lower-case 'c' in errBindVStrcurrentResolution is part of the key the XPath looks for,
	/// just as with errBinddateTime.
	/// </summary>
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindVStrcurrentResolution']/@value")]
	public string errBindVStrcurrentResolution
	{
		get { return m_errBindVStrcurrentResolution ?? s_errBindVStrcurrentResolution; }
		set { if (m_errBindVStrcurrentResolution == value) return;
			m_errBindVStrcurrentResolution = value;
			NotifyPropertyChanged("errBindVStrcurrentResolution"); }
	}
	
	private const string s_errBindVStrMetadata = "Metadata value incorrect: ";
	private string m_errBindVStrMetadata;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindVStrMetadata']/@value")]
	public string errBindVStrMetadata
	{
		get { return m_errBindVStrMetadata ?? s_errBindVStrMetadata; }
		set { if (m_errBindVStrMetadata == value) return;
			m_errBindVStrMetadata = value;
			NotifyPropertyChanged("errBindVStrMetadata"); }
	}
	
	/// <summary>
	/// errBindVStrChannelName and errBindChannelName start from the same default, 'Channel name
	/// value incorrect: ', but are distinct properties with distinct keys.
	/// </summary>
	private const string s_errBindVStrChannelName = "Channel name value incorrect: ";
	private string m_errBindVStrChannelName;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindVStrChannelName']/@value")]
	public string errBindVStrChannelName
	{
		get { return m_errBindVStrChannelName ?? s_errBindVStrChannelName; }
		set { if (m_errBindVStrChannelName == value) return;
			m_errBindVStrChannelName = value;
			NotifyPropertyChanged("errBindVStrChannelName"); }
	}
	
	private const string s_errBindVStrFrameRate = "Frame rate value incorrect: ";
	private string m_errBindVStrFrameRate;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindVStrFrameRate']/@value")]
	public string errBindVStrFrameRate
	{
		get { return m_errBindVStrFrameRate ?? s_errBindVStrFrameRate; }
		set { if (m_errBindVStrFrameRate == value) return;
			m_errBindVStrFrameRate = value;
			NotifyPropertyChanged("errBindVStrFrameRate"); }
	}
	
	private const string s_errBindVStrFrameRateMinMax = "Frame rate min/max value incorrect";
	private string m_errBindVStrFrameRateMinMax;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindVStrFrameRateMinMax']/@value")]
	public string errBindVStrFrameRateMinMax
	{
		get { return m_errBindVStrFrameRateMinMax ?? s_errBindVStrFrameRateMinMax; }
		set { if (m_errBindVStrFrameRateMinMax == value) return;
			m_errBindVStrFrameRateMinMax = value;
			NotifyPropertyChanged("errBindVStrFrameRateMinMax"); }
	}
	
	/// <summary>
	/// Moving rects, time stamp, tracking, speed and user region share the same prefix pattern, and
	/// each is replaced independently through its own setter.
	/// </summary>
	private const string s_errBindMovingRects = "Moving rects value incorrect: ";
	private string m_errBindMovingRects;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindMovingRects']/@value")]
	public string errBindMovingRects
	{
		get { return m_errBindMovingRects ?? s_errBindMovingRects; }
		set { if (m_errBindMovingRects == value) return;
			m_errBindMovingRects = value;
			NotifyPropertyChanged("errBindMovingRects"); }
	}

	private const string s_errBindTimeStamp = "Time stamp value incorrect: ";
	private string m_errBindTimeStamp;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindTimeStamp']/@value")]
	public string errBindTimeStamp
	{
		get { return m_errBindTimeStamp ?? s_errBindTimeStamp; }
		set { if (m_errBindTimeStamp == value) return;
			m_errBindTimeStamp = value;
			NotifyPropertyChanged("errBindTimeStamp"); }
	}

	private const string s_errBindTracking = "Tracking value incorrect: ";
	private string m_errBindTracking;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindTracking']/@value")]
	public string errBindTracking
	{
		get { return m_errBindTracking ?? s_errBindTracking; }
		// Setting null while the field holds text counts as a change: null is stored, the
		// notification fires, and the getter falls back to 'Tracking value incorrect: '.
		set { if (m_errBindTracking == value) return;
			m_errBindTracking = value;
			NotifyPropertyChanged("errBindTracking"); }
	}
	
	private const string s_errBindSpeed = "Speed value incorrect: ";
	private string m_errBindSpeed;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindSpeed']/@value")]
	public string errBindSpeed
	{
		get { return m_errBindSpeed ?? s_errBindSpeed; }
		set { if (m_errBindSpeed == value) return;
			m_errBindSpeed = value;
			NotifyPropertyChanged("errBindSpeed"); }
	}
	
	private const string s_errBindUserRegion = "User region value incorrect: ";
	private string m_errBindUserRegion;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindUserRegion']/@value")]
	public string errBindUserRegion
	{
		get { return m_errBindUserRegion ?? s_errBindUserRegion; }
		set { if (m_errBindUserRegion == value) return;
			m_errBindUserRegion = value;
			NotifyPropertyChanged("errBindUserRegion"); }
	}
	
	private const string s_errBindChannelName = "Channel name value incorrect: ";
	private string m_errBindChannelName;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindChannelName']/@value")]
	public string errBindChannelName
	{
		get { return m_errBindChannelName ?? s_errBindChannelName; }
		set { if (m_errBindChannelName == value) return;
			m_errBindChannelName = value;
			NotifyPropertyChanged("errBindChannelName"); }
	}
	
	private const string s_errBind11 = "value incorrect: ";
	private string m_errBind11;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBind11']/@value")]
	public string errBind11
	{
		get { return m_errBind11 ?? s_errBind11; }
		set { if (m_errBind11 == value) return;
			m_errBind11 = value;
			NotifyPropertyChanged("errBind11"); }
	}
	
	private const string s_errBindContrastSensitivity = "Contrast sensitivity value incorrect: ";
	private string m_errBindContrastSensitivity;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindContrastSensitivity']/@value")]
	public string errBindContrastSensitivity
	{
		get { return m_errBindContrastSensitivity ?? s_errBindContrastSensitivity; }
		set { if (m_errBindContrastSensitivity == value) return;
			m_errBindContrastSensitivity = value;
			NotifyPropertyChanged("errBindContrastSensitivity"); }
	}
	
	/// <summary>
	/// States a relation between two values, minimum greater than maximum, rather than acting as a
	/// prefix for a single value, so it has no trailing colon.
	/// </summary>
	private const string s_errBindMinMaxObjectArea = "Min object area Greater than Max object ares";
	private string m_errBindMinMaxObjectArea;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindMinMaxObjectArea']/@value")]
	public string errBindMinMaxObjectArea
	{
		get { return m_errBindMinMaxObjectArea ?? s_errBindMinMaxObjectArea; }
		set { if (m_errBindMinMaxObjectArea == value) return;
			m_errBindMinMaxObjectArea = value;
			NotifyPropertyChanged("errBindMinMaxObjectArea"); }
	}
	
	/// <summary>
	/// The single-value object area message also has no trailing colon, unlike the max object speed
	/// prefix that follows it.
	/// </summary>
	private const string s_errBindObjectArea = "Object area value incorrect";
	private string m_errBindObjectArea;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindObjectArea']/@value")]
	public string errBindObjectArea
	{
		get { return m_errBindObjectArea ?? s_errBindObjectArea; }
		set { if (m_errBindObjectArea == value) return;
			m_errBindObjectArea = value;
			NotifyPropertyChanged("errBindObjectArea"); }
	}
	
	private const string s_errBindMaxObjectSpeed = "Max object speed value incorrect: ";
	private string m_errBindMaxObjectSpeed;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindMaxObjectSpeed']/@value")]
	public string errBindMaxObjectSpeed
	{
		get { return m_errBindMaxObjectSpeed ?? s_errBindMaxObjectSpeed; }
		set { if (m_errBindMaxObjectSpeed == value) return;
			// The early return keeps repeated writes of the same text from producing repeated
			// notifications for errBindMaxObjectSpeed.
			m_errBindMaxObjectSpeed = value;
			NotifyPropertyChanged("errBindMaxObjectSpeed"); }
	}
	
	private const string s_errBindStabilizationTime = "Stabilization time value incorrect: ";
	private string m_errBindStabilizationTime;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBindStabilizationTime']/@value")]
	public string errBindStabilizationTime
	{
		// An empty string assigned through the setter is non-null, so the getter returns it as is
		// instead of the stabilization-time default.
		get { return m_errBindStabilizationTime ?? s_errBindStabilizationTime; }
		set { if (m_errBindStabilizationTime == value) return;
			m_errBindStabilizationTime = value;
			NotifyPropertyChanged("errBindStabilizationTime"); }
	}
	
	private const string s_errBind13 = "value incorrect: ";
	private string m_errBind13;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBind13']/@value")]
	public string errBind13
	{
		get { return m_errBind13 ?? s_errBind13; }
		set { if (m_errBind13 == value) return;
			m_errBind13 = value;
			NotifyPropertyChanged("errBind13"); }
	}
	
	/// <summary>
	/// Same default and same handling as errBind13. Only the field, the XPath key and the notified
	/// name differ.
	/// </summary>
	private const string s_errBind14 = "value incorrect: ";
	private string m_errBind14;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBind14']/@value")]
	public string errBind14
	{
		get { return m_errBind14 ?? s_errBind14; }
		set { if (m_errBind14 == value) return;
			m_errBind14 = value;
			NotifyPropertyChanged("errBind14"); }
	}
	
	private const string s_errBind15 = "value incorrect: ";
	private string m_errBind15;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBind15']/@value")]
	public string errBind15
	{
		get { return m_errBind15 ?? s_errBind15; }
		set { if (m_errBind15 == value) return;
			m_errBind15 = value;
			NotifyPropertyChanged("errBind15"); }
	}
	
	private const string s_errBind16 = "value incorrect: ";
	private string m_errBind16;
	[XPath("/localized-strings/module[@name='ExceptionStrings' and @namespace='odm']/descendant::string[@name='errBind16']/@value")]
	public string errBind16
	{
		get { return m_errBind16 ?? s_errBind16; }
		// Example: if the field holds 'x' and null is assigned, the values differ, so null is
		// stored and 'errBind16' is notified. The getter then returns 'value incorrect: ' again.
		set { if (m_errBind16 == value) return;
			m_errBind16 = value;
			NotifyPropertyChanged("errBind16"); }
	}
}
}
