/*
 * Declares a managed wrapper for a COM class, identified by the Guid on the class, through which
 * managed code creates the native object and calls into it. Every method is extern with
 * runtime-supplied code, so each call is forwarded straight to the native object and no managed
 * logic runs in between. Arguments and results cross as 32-bit ints and BSTR strings. Most methods
 * take an int index such as AdapterInd, NetworkInd, ProfileInd or NetAdapterInd. Text comes back
 * through ref or out BSTR parameters that sit next to a separate int limit. The class also carries
 * the native event interface _IWiFiEvents, which managed code reaches through _IWiFiEvents_Event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WiFiManLib
{
    /// <summary>
    /// ComImport makes constructing this class create the native object registered under the Guid
    /// instead of running managed code. ClassInterfaceType.None means no class interface is
    /// generated, so callers reach the members through IWiFi, WiFi or _IWiFiEvents_Event.
    /// ComSourceInterfaces ties the native event interface _IWiFiEvents to the class, so handlers
    /// attached through _IWiFiEvents_Event receive its callbacks. Pointing the Guid elsewhere makes
    /// every member below talk to a different registered class.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("92E7DDED-BBFE-4DDF-B717-074E3B602D1B")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(_IWiFiEvents))]
    public class WiFiClass : IWiFi, WiFi, _IWiFiEvents_Event
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime, repeated on every member, means the runtime
        /// supplies the body and forwards the call to the native object. Across the class the
        /// DispId values run from 1 to 84, one per method, with no gaps or repeats. This one takes
        /// no arguments and hands back the native int unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int EnumerateAdapters();

        /// <summary>
        /// AdapterGuid is [In][Out] BStr, so the caller's current string is sent in and whatever
        /// string the native side leaves replaces the caller's variable on return. MaxCount travels
        /// as a separate int, and nothing on the managed side compares the returned length with it.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int GetAdapterGUID([In][MarshalAs(UnmanagedType.I4)] int AdapterInd, [In] [Out][MarshalAs(UnmanagedType.BStr)] ref string AdapterGuid, [In][MarshalAs(UnmanagedType.I4)] int MaxCount);
        /// <summary>
        /// Same in/out string pattern as GetAdapterGUID: AdapterName is sent in and replaced on
        /// return, and MaxCount is passed through unchecked.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int GetAdapterName([In][MarshalAs(UnmanagedType.I4)] int AdapterInd, [In] [Out][MarshalAs(UnmanagedType.BStr)] ref string AdapterName, [In][MarshalAs(UnmanagedType.I4)] int MaxCount);
        /// <summary>
        /// Both the adapter index and WaitTime are plain 32-bit ints passed by value. The result is
        /// whatever int the native side returns, with no managed translation.
        /// </summary>
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int CheckAdapterBusyStatus([In][MarshalAs(UnmanagedType.I4)] int AdapterInd, [In][MarshalAs(UnmanagedType.I4)] int WaitTime);
        /// <summary>
        /// Takes no arguments. Any native state it releases lives behind the COM object, not in
        /// this wrapper, which holds no fields of its own.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int FreeAllResources();
        /// <summary>
        /// Search is an int passed by value, not a bool, so any nonzero or negative value reaches
        /// the native side unchanged.
        /// </summary>
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int EnumerateAvailableNetworks([In][MarshalAs(UnmanagedType.I4)] int AdapterInd, [In][MarshalAs(UnmanagedType.I4)] int Search);
        /// <summary>
        /// NetworkName is [In][Out] BStr: the passed string goes in and is replaced by the native
        /// result. MaxCount is sent alongside it as an ordinary int.
        /// </summary>
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int GetAvailableNetworkName([In][MarshalAs(UnmanagedType.I4)] int AdapterInd, [In][MarshalAs(UnmanagedType.I4)] int NetworkInd, [In] [Out][MarshalAs(UnmanagedType.BStr)] ref string NetworkName, [In][MarshalAs(UnmanagedType.I4)] int MaxCount);
        /// <summary>
        /// Indexed by both adapter and network. The signal value is the raw int result of the call,
        /// with no scaling or range check in managed code.
        /// </summary>
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int GetAvailableNetworkSignalQuality([In][MarshalAs(UnmanagedType.I4)] int AdapterInd, [In][MarshalAs(UnmanagedType.I4)] int NetworkInd);
        /// <summary>
        /// Returns the native int as is. No enum is applied on this side, so callers interpret the
        /// number themselves.
        /// </summary>
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int GetAvailableNetworkType([In][MarshalAs(UnmanagedType.I4)] int AdapterInd, [In][MarshalAs(UnmanagedType.I4)] int NetworkInd);
        /// <summary>
        /// The result is a 32-bit int rather than a bool. Comparing it only with 1 may miss other
        /// nonzero values the native side returns.
        /// </summary>
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int IsAvailableNetworkSecure([In][MarshalAs(UnmanagedType.I4)] int AdapterInd, [In][MarshalAs(UnmanagedType.I4)] int NetworkInd);
        /// <summary>
        /// Adapter and network index in, raw int out. No mapping to a managed enum happens here.
        /// </summary>
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int GetAvailableNetworkAuthMode([In][MarshalAs(UnmanagedType.I4)] int AdapterInd, [In][MarshalAs(UnmanagedType.I4)] int NetworkInd);
        /// <summary>
        /// Like GetAvailableNetworkAuthMode, it returns the native int unconverted for the given
        /// adapter and network index.
        /// </summary>
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int GetAvailableNetworkCipherMode([In][MarshalAs(UnmanagedType.I4)] int AdapterInd, [In][MarshalAs(UnmanagedType.I4)] int NetworkInd);
        /// <summary>
        /// Takes only the adapter index. The count or status it returns is the native int passed
        /// back untouched.
        /// </summary>
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int EnumerateProfiles([In][MarshalAs(UnmanagedType.I4)] int AdapterInd);
        /// <summary>
        /// ProfileName follows the [In][Out] BStr pattern: the caller's string is sent and replaced
        /// on return, with MaxCount passed separately.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int GetProfileName([In][MarshalAs(UnmanagedType.I4)] int AdapterInd, [In][MarshalAs(UnmanagedType.I4)] int ProfileInd, [In] [Out][MarshalAs(UnmanagedType.BStr)] ref string ProfileName, [In][MarshalAs(UnmanagedType.I4)] int MaxCount);
        /// <summary>
        /// NetworkName is [In][Out] BStr for the given adapter, replaced by the native result.
        /// MaxCount is not enforced on the managed side.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(15)]
        public extern virtual int GetCurrentNetworkName([In][MarshalAs(UnmanagedType.I4)] int AdapterInd, [In] [Out][MarshalAs(UnmanagedType.BStr)] ref string NetworkName, [In][MarshalAs(UnmanagedType.I4)] int MaxCount);
        /// <summary>
        /// NetworkName is [In] only, so it is copied to the native side and never written back to
        /// the caller's string.
        /// </summary>
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int ConnectToNetwork([In][MarshalAs(UnmanagedType.I4)] int AdapterInd, [In][MarshalAs(UnmanagedType.BStr)] string NetworkName);
        /// <summary>
        /// Takes just the adapter index and returns the native int.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int DisconnectFromNetwork([In][MarshalAs(UnmanagedType.I4)] int AdapterInd);
        /// <summary>
        /// All three ints, including NewIndex, are passed by value. No bounds checking against
        /// profile counts happens in managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(18)]
        public extern virtual int MoveProfile([In][MarshalAs(UnmanagedType.I4)] int AdapterInd, [In][MarshalAs(UnmanagedType.I4)] int ProfileInd, [In][MarshalAs(UnmanagedType.I4)] int NewIndex);
        /// <summary>
        /// Adapter and profile index are sent as ints, and nothing on this side validates them
        /// before the native call.
        /// </summary>
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int DeleteProfile([In][MarshalAs(UnmanagedType.I4)] int AdapterInd, [In][MarshalAs(UnmanagedType.I4)] int ProfileInd);
        /// <summary>
        /// Takes only the adapter index. Any window it opens is created by the native object, not
        /// by this wrapper.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(20)]
        public extern virtual int OpenProfilesUI([In][MarshalAs(UnmanagedType.I4)] int AdapterInd);
        /// <summary>
        /// FileName is an [In] BStr. RemoveOld is an int, not a bool, so whatever value is passed
        /// reaches the native side unchanged.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        public extern virtual int EnableLog([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][MarshalAs(UnmanagedType.I4)] int RemoveOld);
        /// <summary>
        /// Takes no arguments and returns the native int.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(22)]
        public extern virtual int DisableLog();
        /// <summary>
        /// Speed comes back as the raw 32-bit int for the adapter, with no unit conversion applied
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.I4)]
        public extern virtual int GetCurrentNetworkSpeed([In][MarshalAs(UnmanagedType.I4)] int AdapterInd);
        /// <summary>
        /// Channel is the native int result for the adapter, passed back unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int GetCurrentNetworkChannel([In][MarshalAs(UnmanagedType.I4)] int AdapterInd);
        /// <summary>
        /// Takes no arguments. The int result is not converted to bool, so callers see whatever
        /// value the native side reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.I4)]
        public extern virtual int IsNativeWIFI();
        /// <summary>
        /// No arguments. The status is the native int, with no managed enum applied.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        public extern virtual int GetWIFIServiceStatus();
        /// <summary>
        /// StartService is an int flag rather than a bool and is forwarded exactly as given.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(27)]
        public extern virtual int SetWIFIServiceStatus([In][MarshalAs(UnmanagedType.I4)] int StartService);
        /// <summary>
        /// No arguments. The version is returned as a single 32-bit int with no parsing into parts.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        public extern virtual int GetWIFIManagerVersion();
        /// <summary>
        /// IP, Mask and Gateway are ref BStr without explicit direction attributes. For ref
        /// parameters the marshaler defaults to in and out, so they behave like the [In][Out]
        /// strings elsewhere. DHCPEnabled is [Out] only: nothing is sent in, and it is assigned on
        /// return. MaxCount is a separate int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(29)]
        [return: MarshalAs(UnmanagedType.I4)]
        public extern virtual int GetAdapterIPInfo([In][MarshalAs(UnmanagedType.I4)] int AdapterInd, [MarshalAs(UnmanagedType.BStr)] ref string IP, [MarshalAs(UnmanagedType.BStr)] ref string Mask, [MarshalAs(UnmanagedType.BStr)] ref string Gateway, [Out] [MarshalAs(UnmanagedType.I4)] out int DHCPEnabled, [In][MarshalAs(UnmanagedType.I4)] int MaxCount);
        /// <summary>
        /// All three strings are [In] only and are never written back. DHCPEnabled is an input int
        /// here, the counterpart of the out value in GetAdapterIPInfo.
        /// </summary>
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int SetAdapterIPInfo([In][MarshalAs(UnmanagedType.I4)] int AdapterInd, [In][MarshalAs(UnmanagedType.BStr)] string IP, [In][MarshalAs(UnmanagedType.BStr)] string Mask, [In][MarshalAs(UnmanagedType.BStr)] string Gateway, [In][MarshalAs(UnmanagedType.I4)] int DHCPEnabled);
        /// <summary>
        /// Template is an int passed by value. The method returns an int, the same type that the
        /// other TmpProfile methods take as ProfileHandle.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        public extern virtual int CreateTmpProfile([In][MarshalAs(UnmanagedType.I4)] int Template);
        /// <summary>
        /// ProfileHandle is a plain int, so nothing in managed code ties it to a live object or
        /// stops it being passed twice.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(32)]
        [return: MarshalAs(UnmanagedType.I4)]
        public extern virtual int FreeTmpProfile([In][MarshalAs(UnmanagedType.I4)] int ProfileHandle);
        /// <summary>
        /// Takes an int ProfileHandle and returns an int, forwarding both unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int CloneTmpProfile([In][MarshalAs(UnmanagedType.I4)] int ProfileHandle);
        /// <summary>
        /// FileName is an [In] BStr sent to the native side. The managed wrapper does not open or
        /// check the file.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(34)]
        public extern virtual int LoadTmpProfile([In][MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Takes both an adapter index and a profile index as ints and returns the native int.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        public extern virtual int GetTmpProfileFromAdapter([In][MarshalAs(UnmanagedType.I4)] int AdapterInd, [In][MarshalAs(UnmanagedType.I4)] int ProfileInd);
        /// <summary>
        /// The argument order is ProfileHandle first, then AdapterInd, which is the reverse of
        /// GetTmpProfileFromAdapter. Swapping them still compiles because both are ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(36)]
        public extern virtual int SetTmpProfileToAdapter([In][MarshalAs(UnmanagedType.I4)] int ProfileHandle, [In][MarshalAs(UnmanagedType.I4)] int AdapterInd);
        /// <summary>
        /// OptionName and Value are both [In] BStr, so neither string is written back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(37)]
        public extern virtual int SetTmpProfileOption([In][MarshalAs(UnmanagedType.I4)] int ProfileHandle, [In][MarshalAs(UnmanagedType.BStr)] string OptionName, [In][MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// OptionName is input only. Value is a ref BStr with no direction attribute, so it
        /// defaults to in and out and is replaced by the native result. MaxCount is passed
        /// alongside.
        /// </summary>
        [DispId(38)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int GetTmpProfileOption([In][MarshalAs(UnmanagedType.I4)] int ProfileHandle, [In][MarshalAs(UnmanagedType.BStr)] string OptionName, [MarshalAs(UnmanagedType.BStr)] ref string Value, [In][MarshalAs(UnmanagedType.I4)] int MaxCount);
        /// <summary>
        /// ProfileHandle is an int and FileName an [In] BStr. Any writing to disk happens on the
        /// native side.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(39)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int SaveTmpProfile([In][MarshalAs(UnmanagedType.I4)] int ProfileHandle, [In][MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// OptionCode is an int code passed as given. The option value comes back as the raw int
        /// result.
        /// </summary>
        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        public extern virtual int GetAdapterOption([In][MarshalAs(UnmanagedType.I4)] int AdapterInd, [In][MarshalAs(UnmanagedType.I4)] int OptionCode);
        /// <summary>
        /// Adapter index, option code and value are all sent as ints with no managed validation.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(41)]
        public extern virtual int SetAdapterOption([In][MarshalAs(UnmanagedType.I4)] int AdapterInd, [In][MarshalAs(UnmanagedType.I4)] int OptionCode, [In][MarshalAs(UnmanagedType.I4)] int Value);
        /// <summary>
        /// Host is an [In] BStr and PingTimeout an int, both forwarded unchanged. The int result is
        /// returned as the native side produced it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(42)]
        public extern virtual int Ping([In][MarshalAs(UnmanagedType.BStr)] string Host, [In][MarshalAs(UnmanagedType.I4)] int PingTimeout);
        /// <summary>
        /// Network and adapter index go in by value. The six ints d1 to d6 are [Out] only, so their
        /// prior values are not sent and each is assigned on return.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(43)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int GetAvailableNetworkMac([In][MarshalAs(UnmanagedType.I4)] int AdapterInd, [In][MarshalAs(UnmanagedType.I4)] int NetworkInd, [Out] [MarshalAs(UnmanagedType.I4)] out int d1, [Out] [MarshalAs(UnmanagedType.I4)] out int d2, [Out] [MarshalAs(UnmanagedType.I4)] out int d3, [Out] [MarshalAs(UnmanagedType.I4)] out int d4, [Out] [MarshalAs(UnmanagedType.I4)] out int d5, [Out] [MarshalAs(UnmanagedType.I4)] out int d6);
        /// <summary>
        /// Same six [Out] ints as GetAvailableNetworkMac, but indexed by adapter alone.
        /// </summary>
        [DispId(44)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        public extern virtual int GetCurrentNetworkMac([In][MarshalAs(UnmanagedType.I4)] int AdapterInd, [Out] [MarshalAs(UnmanagedType.I4)] out int d1, [Out] [MarshalAs(UnmanagedType.I4)] out int d2, [Out] [MarshalAs(UnmanagedType.I4)] out int d3, [Out] [MarshalAs(UnmanagedType.I4)] out int d4, [Out] [MarshalAs(UnmanagedType.I4)] out int d5, [Out] [MarshalAs(UnmanagedType.I4)] out int d6);
        /// <summary>
        /// Raw int result for the adapter and network index, with no scaling on this side.
        /// </summary>
        [DispId(45)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int GetAvailableNetworkRSSI([In][MarshalAs(UnmanagedType.I4)] int AdapterInd, [In][MarshalAs(UnmanagedType.I4)] int NetworkInd);
        /// <summary>
        /// Takes the adapter index and returns the native int unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(46)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int GetAdapterFirewallState([In][MarshalAs(UnmanagedType.I4)] int AdapterInd);
        /// <summary>
        /// Single adapter index in, native int out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(47)]
        [return: MarshalAs(UnmanagedType.I4)]
        public extern virtual int EnableAdapterFirewall([In][MarshalAs(UnmanagedType.I4)] int AdapterInd);
        /// <summary>
        /// Counterpart of EnableAdapterFirewall with the same single int argument.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(48)]
        public extern virtual int DisableAdapterFirewall([In][MarshalAs(UnmanagedType.I4)] int AdapterInd);
        /// <summary>
        /// ExceptionsNotAllowed and NotificationsDisabled are [Out] only and are assigned on
        /// return. Their names and order match the inputs of EnableWindowsFirewall.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(49)]
        public extern virtual int GetWindowsFirewallStatus([Out] [MarshalAs(UnmanagedType.I4)] out int ExceptionsNotAllowed, [Out] [MarshalAs(UnmanagedType.I4)] out int NotificationsDisabled);
        /// <summary>
        /// Both flags are ints passed by value, in the same order that GetWindowsFirewallStatus
        /// returns them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(50)]
        [return: MarshalAs(UnmanagedType.I4)]
        public extern virtual int EnableWindowsFirewall([In][MarshalAs(UnmanagedType.I4)] int ExceptionsNotAllowed, [In][MarshalAs(UnmanagedType.I4)] int NotificationsDisabled);
        /// <summary>
        /// Takes no arguments and returns the native int.
        /// </summary>
        [DispId(51)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int DisableWindowsFirewall();
        /// <summary>
        /// Str is an [In] BStr forwarded as given, with no formatting or buffering in managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(52)]
        public extern virtual int WriteLog([In][MarshalAs(UnmanagedType.BStr)] string Str);
        /// <summary>
        /// No arguments. Unlike the other adapter methods, the NetAdapter members below take
        /// NetAdapterInd rather than AdapterInd.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int EnumerateAllNetAdapters();
        /// <summary>
        /// NetAdapterName is [In][Out] BStr, replaced on return, with MaxCount sent separately.
        /// </summary>
        [DispId(54)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int GetNetAdapterName([In][MarshalAs(UnmanagedType.I4)] int NetAdapterInd, [In] [Out][MarshalAs(UnmanagedType.BStr)] ref string NetAdapterName, [In][MarshalAs(UnmanagedType.I4)] int MaxCount);
        /// <summary>
        /// Same in/out string pattern as GetNetAdapterName, returning the text through
        /// NetAdapterGuid.
        /// </summary>
        [DispId(55)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        public extern virtual int GetNetAdapterGUID([In][MarshalAs(UnmanagedType.I4)] int NetAdapterInd, [In] [Out][MarshalAs(UnmanagedType.BStr)] ref string NetAdapterGuid, [In][MarshalAs(UnmanagedType.I4)] int MaxCount);
        /// <summary>
        /// Takes the net adapter index and returns the native state int.
        /// </summary>
        [DispId(56)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        public extern virtual int GetNetAdapterState([In][MarshalAs(UnmanagedType.I4)] int NetAdapterInd);
        /// <summary>
        /// Single int index in, native int out.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(57)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int EnableNetAdapter([In][MarshalAs(UnmanagedType.I4)] int NetAdapterInd);
        /// <summary>
        /// Same single-index signature as EnableNetAdapter.
        /// </summary>
        [DispId(58)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        public extern virtual int DisableNetAdapter([In][MarshalAs(UnmanagedType.I4)] int NetAdapterInd);
        /// <summary>
        /// Takes only the net adapter index, and the native side performs the whole operation in
        /// one call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(59)]
        public extern virtual int RestartNetAdapter([In][MarshalAs(UnmanagedType.I4)] int NetAdapterInd);
        /// <summary>
        /// Adapter index in, and six [Out] ints d1 to d6 assigned on return.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(60)]
        public extern virtual int GetAdapterMac([In][MarshalAs(UnmanagedType.I4)] int AdapterInd, [Out] [MarshalAs(UnmanagedType.I4)] out int d1, [Out] [MarshalAs(UnmanagedType.I4)] out int d2, [Out] [MarshalAs(UnmanagedType.I4)] out int d3, [Out] [MarshalAs(UnmanagedType.I4)] out int d4, [Out] [MarshalAs(UnmanagedType.I4)] out int d5, [Out] [MarshalAs(UnmanagedType.I4)] out int d6);
        /// <summary>
        /// IP, Mask and Gateway are explicitly [In][Out] BStr, each replaced on return. Unlike
        /// GetAdapterIPInfo, there is no DHCPEnabled output.
        /// </summary>
        [DispId(61)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int GetAdapterCurrentIPInfo([In][MarshalAs(UnmanagedType.I4)] int AdapterInd, [In] [Out][MarshalAs(UnmanagedType.BStr)] ref string IP, [In] [Out][MarshalAs(UnmanagedType.BStr)] ref string Mask, [In] [Out][MarshalAs(UnmanagedType.BStr)] ref string Gateway, [In][MarshalAs(UnmanagedType.I4)] int MaxCount);
        /// <summary>
        /// Net adapter version of GetAdapterCurrentIPInfo, with the same three in/out strings and
        /// MaxCount.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(62)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int GetNetAdapterCurrentIPInfo([In][MarshalAs(UnmanagedType.I4)] int NetAdapterInd, [In] [Out][MarshalAs(UnmanagedType.BStr)] ref string IP, [In] [Out][MarshalAs(UnmanagedType.BStr)] ref string Mask, [In] [Out][MarshalAs(UnmanagedType.BStr)] ref string Gateway, [In][MarshalAs(UnmanagedType.I4)] int MaxCount);
        /// <summary>
        /// The three strings are [In][Out] BStr and DHCPEnabled is [Out] only. MaxCount comes last,
        /// after the out int.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(63)]
        public extern virtual int GetNetAdapterIPInfo([In][MarshalAs(UnmanagedType.I4)] int NetAdapterInd, [In] [Out][MarshalAs(UnmanagedType.BStr)] ref string IP, [In] [Out][MarshalAs(UnmanagedType.BStr)] ref string Mask, [In] [Out][MarshalAs(UnmanagedType.BStr)] ref string Gateway, [Out] [MarshalAs(UnmanagedType.I4)] out int DHCPEnabled, [In][MarshalAs(UnmanagedType.I4)] int MaxCount);
        /// <summary>
        /// All three strings are input only, and DHCPEnabled is an int passed by value.
        /// </summary>
        [DispId(64)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int SetNetAdapterIPInfo([In][MarshalAs(UnmanagedType.I4)] int NetAdapterInd, [In][MarshalAs(UnmanagedType.BStr)] string IP, [In][MarshalAs(UnmanagedType.BStr)] string Mask, [In][MarshalAs(UnmanagedType.BStr)] string Gateway, [In][MarshalAs(UnmanagedType.I4)] int DHCPEnabled);
        /// <summary>
        /// Net adapter index in, and six [Out] ints d1 to d6 assigned on return.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(65)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int GetNetAdapterMac([In][MarshalAs(UnmanagedType.I4)] int NetAdapterInd, [Out] [MarshalAs(UnmanagedType.I4)] out int d1, [Out] [MarshalAs(UnmanagedType.I4)] out int d2, [Out] [MarshalAs(UnmanagedType.I4)] out int d3, [Out] [MarshalAs(UnmanagedType.I4)] out int d4, [Out] [MarshalAs(UnmanagedType.I4)] out int d5, [Out] [MarshalAs(UnmanagedType.I4)] out int d6);
        /// <summary>
        /// Takes the net adapter index and returns the native int.
        /// </summary>
        [DispId(66)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        public extern virtual int GetNetAdapterFirewallState([In][MarshalAs(UnmanagedType.I4)] int NetAdapterInd);
        /// <summary>
        /// Single net adapter index in, native int out.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(67)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int EnableNetAdapterFirewall([In][MarshalAs(UnmanagedType.I4)] int NetAdapterInd);
        /// <summary>
        /// Counterpart of EnableNetAdapterFirewall with the same argument.
        /// </summary>
        [DispId(68)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int DisableNetAdapterFirewall([In][MarshalAs(UnmanagedType.I4)] int NetAdapterInd);
        /// <summary>
        /// Str is an [In] BStr. The method returns an int, like LoadTmpProfile, which takes a file
        /// name instead.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(69)]
        public extern virtual int LoadTmpProfileFromString([In][MarshalAs(UnmanagedType.BStr)] string Str);
        /// <summary>
        /// NetName is an [In] BStr. The returned int comes straight from the native lookup with no
        /// managed search.
        /// </summary>
        [DispId(70)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int GetAvailableNetworkIndex([In][MarshalAs(UnmanagedType.I4)] int AdapterInd, [In][MarshalAs(UnmanagedType.BStr)] string NetName);
        /// <summary>
        /// Same shape as GetAvailableNetworkIndex: adapter index plus an [In] BStr name, returning
        /// the native int.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(71)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int GetProfileNetworkIndex([In][MarshalAs(UnmanagedType.I4)] int AdapterInd, [In][MarshalAs(UnmanagedType.BStr)] string NetName);
        /// <summary>
        /// The six input ints d1 to d6 have the same names and order as the out parameters of
        /// GetAvailableNetworkMac.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(72)]
        [return: MarshalAs(UnmanagedType.I4)]
        public extern virtual int ConnectToNetworkByMAC([In][MarshalAs(UnmanagedType.I4)] int AdapterInd, [In][MarshalAs(UnmanagedType.I4)] int d1, [In][MarshalAs(UnmanagedType.I4)] int d2, [In][MarshalAs(UnmanagedType.I4)] int d3, [In][MarshalAs(UnmanagedType.I4)] int d4, [In][MarshalAs(UnmanagedType.I4)] int d5, [In][MarshalAs(UnmanagedType.I4)] int d6);
        /// <summary>
        /// Str is [In][Out] BStr and is replaced on return. MaxCount is passed separately and is
        /// not checked against the result on this side.
        /// </summary>
        [DispId(73)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        public extern virtual int SaveTmpProfileToString([In][MarshalAs(UnmanagedType.I4)] int ProfileHandle, [In] [Out][MarshalAs(UnmanagedType.BStr)] ref string Str, [In][MarshalAs(UnmanagedType.I4)] int MaxCount);
        /// <summary>
        /// Adapter and network index in, raw channel int out.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(74)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int GetAvailableNetworkChannel([In][MarshalAs(UnmanagedType.I4)] int AdapterInd, [In][MarshalAs(UnmanagedType.I4)] int NetworkInd);
        /// <summary>
        /// Returns an int, not a bool, for the given net adapter index.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(75)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int IsNetAdapterWiFi([In][MarshalAs(UnmanagedType.I4)] int NetAdapterInd);
        /// <summary>
        /// No arguments. The int result is forwarded unconverted.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(76)]
        public extern virtual int IsDirectWIFI();
        /// <summary>
        /// OptionIndex is an int code forwarded as given, and the value comes back as the native
        /// int.
        /// </summary>
        [DispId(77)]
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int GetLibraryOption([In][MarshalAs(UnmanagedType.I4)] int OptionIndex);
        /// <summary>
        /// Both OptionIndex and Value are ints passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(78)]
        public extern virtual int SetLibraryOption([In][MarshalAs(UnmanagedType.I4)] int OptionIndex, [In][MarshalAs(UnmanagedType.I4)] int Value);
        /// <summary>
        /// FileName is an [In] BStr. Flags is an int forwarded bitwise unchanged.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(79)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public extern virtual int SetStorageOptions([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][MarshalAs(UnmanagedType.I4)] int Flags);
        /// <summary>
        /// Length is passed separately and nothing here derives it from StorageData, so the two
        /// values are sent exactly as the caller gives them.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(80)]
        public extern virtual int SetStorageData([In][MarshalAs(UnmanagedType.BStr)] string StorageData, [In][MarshalAs(UnmanagedType.I4)] int Length);
        /// <summary>
        /// StorageData is [Out] only: no input string is sent, and the caller receives the native
        /// string on return. MaxLength is a separate int.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(81)]
        public extern virtual int GetStorageData([Out] [MarshalAs(UnmanagedType.BStr)] out string StorageData, [In][MarshalAs(UnmanagedType.I4)] int MaxLength);
        /// <summary>
        /// FolderPath is an [In] BStr. Any file access happens on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(82)]
        public extern virtual int InstallDriver([In][MarshalAs(UnmanagedType.BStr)] string FolderPath);
        /// <summary>
        /// Takes no arguments and returns the native int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        [DispId(83)]
        public extern virtual int UninstallDriver();
        /// <summary>
        /// Takes the adapter index and returns the native int. It is the last member, and DispId 84
        /// ends the sequence.
        /// </summary>
        [DispId(84)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        public extern virtual int CheckNdisAvailable([In][MarshalAs(UnmanagedType.I4)] int AdapterInd);
    }
}
