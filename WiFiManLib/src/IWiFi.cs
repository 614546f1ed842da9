/*
 * Declares how managed code reaches a native Wi-Fi management object. Every member returns an int
 * and passes its data as ints, BSTR strings and out ints, with no managed types or bools. The
 * members share state kept inside that object, so calls must follow an order. An Enumerate call
 * builds a list before the indexed getters read it, and AdapterInd and NetAdapterInd index two
 * different lists. Temporary profile handles live from their creation until FreeTmpProfile.
 * Strings are read back through by-ref BSTRs alongside a MaxCount int, except in GetStorageData,
 * which uses an out string.
 */
namespace WiFiManLib
{
    /// <summary>
    /// Imported COM interface: the runtime forwards each call to the registered native object, so
    /// these members have no managed body and this file holds no logic of its own. The GUID must
    /// equal the native interface ID, or the cast from the COM object fails with an
    /// InvalidCastException.
    /// Type library flags 4288 are 4096 + 128 + 64: dispatchable, non-extensible and dual.
    /// Because the interface is dual, early-bound calls go through the vtable by declaration
    /// order, so never reorder, insert or remove members here. Each DispId must also stay as it
    /// is for late-bound callers.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(4288)]
    [System.Runtime.InteropServices.Guid("9C9ABAFB-819E-4161-8A23-A512D7928686")]
    public interface IWiFi
    {
        /// <summary>
        /// Takes no arguments, so the adapter list it builds stays inside the native object. Run it
        /// before any member that takes an AdapterInd, and again after FreeAllResources.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int EnumerateAdapters();
        /// <summary>
        /// The returned status code is passed through unchanged from the native side, and this
        /// interface does not translate it into an exception. Check the returned code at every call
        /// site.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetAdapterGUID([System.Runtime.InteropServices.In] int AdapterInd, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string AdapterGuid, [System.Runtime.InteropServices.In] int MaxCount);
        /// <summary>
        /// MaxCount is handed to the native side next to the by-ref BSTR. The string is marshalled
        /// both ways, so the value passed in is replaced by whatever the native code writes back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetAdapterName([System.Runtime.InteropServices.In] int AdapterInd, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string AdapterName, [System.Runtime.InteropServices.In] int MaxCount);
        /// <summary>
        /// WaitTime is passed through as a plain integer, so its unit and range are set by the
        /// native implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CheckAdapterBusyStatus([System.Runtime.InteropServices.In] int AdapterInd, [System.Runtime.InteropServices.In] int WaitTime);
        /// <summary>
        /// After this call, indexes and handles from earlier enumeration or profile calls should
        /// not be relied on.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int FreeAllResources();
        /// <summary>
        /// Search is an integer flag, not a bool, so the native side decides which nonzero values
        /// it accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int EnumerateAvailableNetworks([System.Runtime.InteropServices.In] int AdapterInd, [System.Runtime.InteropServices.In] int Search);
        /// <summary>
        /// Uses the same in-out BSTR and MaxCount pattern as GetAdapterName, with NetworkInd
        /// counted in the list from the latest EnumerateAvailableNetworks for this AdapterInd.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetAvailableNetworkName([System.Runtime.InteropServices.In] int AdapterInd, [System.Runtime.InteropServices.In] int NetworkInd, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string NetworkName, [System.Runtime.InteropServices.In] int MaxCount);
        /// <summary>
        /// NetworkInd indexes the list built by the most recent EnumerateAvailableNetworks call for
        /// the same AdapterInd.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetAvailableNetworkSignalQuality([System.Runtime.InteropServices.In] int AdapterInd, [System.Runtime.InteropServices.In] int NetworkInd);
        /// <summary>
        /// Returns the network type as a bare int with no managed enum, so any mapping of values to
        /// names comes from the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetAvailableNetworkType([System.Runtime.InteropServices.In] int AdapterInd, [System.Runtime.InteropServices.In] int NetworkInd);
        /// <summary>
        /// The answer comes back as an int, and this declaration does no conversion to bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int IsAvailableNetworkSecure([System.Runtime.InteropServices.In] int AdapterInd, [System.Runtime.InteropServices.In] int NetworkInd);
        /// <summary>
        /// Like GetAvailableNetworkType, this is a bare int code whose range nothing in this
        /// declaration constrains.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetAvailableNetworkAuthMode([System.Runtime.InteropServices.In] int AdapterInd, [System.Runtime.InteropServices.In] int NetworkInd);
        /// <summary>
        /// Another bare int code for one scanned network, read from the same list position as the
        /// other GetAvailableNetwork members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetAvailableNetworkCipherMode([System.Runtime.InteropServices.In] int AdapterInd, [System.Runtime.InteropServices.In] int NetworkInd);
        /// <summary>
        /// Builds the per-adapter profile list that GetProfileName, MoveProfile, DeleteProfile and
        /// GetTmpProfileFromAdapter index with ProfileInd.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int EnumerateProfiles([System.Runtime.InteropServices.In] int AdapterInd);
        /// <summary>
        /// ProfileInd indexes the list built by the most recent EnumerateProfiles call for the same
        /// AdapterInd.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetProfileName([System.Runtime.InteropServices.In] int AdapterInd, [System.Runtime.InteropServices.In] int ProfileInd, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ProfileName, [System.Runtime.InteropServices.In] int MaxCount);
        /// <summary>
        /// C# requires the ref variable to be assigned before the call. Its value is sent in, a
        /// null going over as a null BSTR, and is then replaced by the returned text.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetCurrentNetworkName([System.Runtime.InteropServices.In] int AdapterInd, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string NetworkName, [System.Runtime.InteropServices.In] int MaxCount);
        /// <summary>
        /// NetworkName is marshalled in only, as a BSTR; it is copied to the native side and
        /// nothing is written back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ConnectToNetwork([System.Runtime.InteropServices.In] int AdapterInd, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string NetworkName);
        /// <summary>
        /// Carries only the adapter index. Unlike ConnectToNetwork, no network name crosses the
        /// boundary.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DisconnectFromNetwork([System.Runtime.InteropServices.In] int AdapterInd);
        /// <summary>
        /// ProfileInd and NewIndex are both positions in the list from the latest
        /// EnumerateProfiles. The note on DeleteProfile about shifting positions applies here as
        /// well.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int MoveProfile([System.Runtime.InteropServices.In] int AdapterInd, [System.Runtime.InteropServices.In] int ProfileInd, [System.Runtime.InteropServices.In] int NewIndex);
        /// <summary>
        /// Moving or deleting a profile can shift the positions of the profiles after it, so
        /// enumerate again before reusing a ProfileInd.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DeleteProfile([System.Runtime.InteropServices.In] int AdapterInd, [System.Runtime.InteropServices.In] int ProfileInd);
        /// <summary>
        /// Only the adapter index crosses the boundary. Anything shown is created by the native
        /// object, not by WinForms code in this program.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int OpenProfilesUI([System.Runtime.InteropServices.In] int AdapterInd);
        /// <summary>
        /// RemoveOld is an integer flag, not a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int EnableLog([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string FileName, [System.Runtime.InteropServices.In] int RemoveOld);
        /// <summary>
        /// Counterpart of EnableLog. It takes no arguments, so the log file name is known only to
        /// the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DisableLog();
        /// <summary>
        /// Returns the speed as a plain int, and the declaration fixes no unit for it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetCurrentNetworkSpeed([System.Runtime.InteropServices.In] int AdapterInd);
        /// <summary>
        /// Returns the channel of the adapter's current network as a plain int.
        /// GetAvailableNetworkChannel returns the same kind of value for a scanned network.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetCurrentNetworkChannel([System.Runtime.InteropServices.In] int AdapterInd);
        /// <summary>
        /// Takes no arguments, so its answer is not tied to any adapter index. IsDirectWIFI has the
        /// same shape.
        /// </summary>
        [System.Runtime.InteropServices.DispId(25)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int IsNativeWIFI();
        /// <summary>
        /// Takes no arguments, so the service state it reports is not tied to any adapter.
        /// SetWIFIServiceStatus below changes that state.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetWIFIServiceStatus();
        /// <summary>
        /// StartService is an int flag, not a bool, so the native side decides which values start
        /// or stop the service.
        /// </summary>
        [System.Runtime.InteropServices.DispId(27)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SetWIFIServiceStatus([System.Runtime.InteropServices.In] int StartService);
        /// <summary>
        /// The version is packed into one int. The declaration gives it no layout, so decode it
        /// only by the native library's own rules.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetWIFIManagerVersion();
        /// <summary>
        /// DHCPEnabled is a plain out int. It is assigned whenever the call returns, so read it
        /// only after checking the status code.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetAdapterIPInfo([System.Runtime.InteropServices.In] int AdapterInd, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string IP, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Mask, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Gateway, out int DHCPEnabled, [System.Runtime.InteropServices.In] int MaxCount);
        /// <summary>
        /// DHCPEnabled is passed as an int flag. How IP, Mask and Gateway are used when DHCP is
        /// selected is decided on the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SetAdapterIPInfo([System.Runtime.InteropServices.In] int AdapterInd, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string IP, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string Mask, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string Gateway, [System.Runtime.InteropServices.In] int DHCPEnabled);
        /// <summary>
        /// The returned int is a profile handle used by the other TmpProfile members. It should be
        /// released with FreeTmpProfile, because the managed side does not track it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CreateTmpProfile([System.Runtime.InteropServices.In] int Template);
        /// <summary>
        /// After this call the handle must not be passed to any other member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int FreeTmpProfile([System.Runtime.InteropServices.In] int ProfileHandle);
        /// <summary>
        /// Produces a second, independent handle that also needs its own FreeTmpProfile call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CloneTmpProfile([System.Runtime.InteropServices.In] int ProfileHandle);
        /// <summary>
        /// The file name goes in as an in-only BSTR and the result is a single int. SaveTmpProfile
        /// writes files through a file name passed the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int LoadTmpProfile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string FileName);
        /// <summary>
        /// ProfileInd follows the same EnumerateProfiles ordering as GetProfileName, so enumerate
        /// first, and again after any move or delete.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetTmpProfileFromAdapter([System.Runtime.InteropServices.In] int AdapterInd, [System.Runtime.InteropServices.In] int ProfileInd);
        /// <summary>
        /// The handle comes first and the adapter second, the reverse of the order in
        /// GetTmpProfileFromAdapter. Both are ints, so swapped arguments compile and reach the
        /// native side unnoticed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SetTmpProfileToAdapter([System.Runtime.InteropServices.In] int ProfileHandle, [System.Runtime.InteropServices.In] int AdapterInd);
        /// <summary>
        /// Name and value both go in as BSTRs, so numeric settings travel as text: a setting of 6
        /// is passed as "6". GetTmpProfileOption reads back values by the same option names.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SetTmpProfileOption([System.Runtime.InteropServices.In] int ProfileHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string OptionName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string Value);
        /// <summary>
        /// OptionName and the returned Value are plain strings, so the option names and the value
        /// format are defined by the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetTmpProfileOption([System.Runtime.InteropServices.In] int ProfileHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string OptionName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Value, [System.Runtime.InteropServices.In] int MaxCount);
        /// <summary>
        /// Only the file name crosses the boundary. Writing the file happens in the native process.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SaveTmpProfile([System.Runtime.InteropServices.In] int ProfileHandle, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string FileName);
        /// <summary>
        /// OptionCode and the result are both bare ints. SetAdapterOption below writes through the
        /// same code.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetAdapterOption([System.Runtime.InteropServices.In] int AdapterInd, [System.Runtime.InteropServices.In] int OptionCode);
        /// <summary>
        /// Value travels as an int, unlike the string values of SetTmpProfileOption, and the
        /// setting is tied to one AdapterInd.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SetAdapterOption([System.Runtime.InteropServices.In] int AdapterInd, [System.Runtime.InteropServices.In] int OptionCode, [System.Runtime.InteropServices.In] int Value);
        /// <summary>
        /// Host goes in as a BSTR and PingTimeout as a plain int whose unit is set natively. Only
        /// one int comes back, so no reply time or address is returned separately.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Ping([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string Host, [System.Runtime.InteropServices.In] int PingTimeout);
        /// <summary>
        /// The six out ints carry the six octets of a MAC address in order, d1 first. Each value is
        /// expected in 0–255 even though the type is int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetAvailableNetworkMac([System.Runtime.InteropServices.In] int AdapterInd, [System.Runtime.InteropServices.In] int NetworkInd, out int d1, out int d2, out int d3, out int d4, out int d5, out int d6);
        /// <summary>
        /// Same six-octet layout as GetAvailableNetworkMac.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetCurrentNetworkMac([System.Runtime.InteropServices.In] int AdapterInd, out int d1, out int d2, out int d3, out int d4, out int d5, out int d6);
        /// <summary>
        /// Sits beside GetAvailableNetworkSignalQuality. Both are per-network ints from the same
        /// scan list, but this declaration does not relate their scales.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetAvailableNetworkRSSI([System.Runtime.InteropServices.In] int AdapterInd, [System.Runtime.InteropServices.In] int NetworkInd);
        /// <summary>
        /// Returns the per-adapter firewall state as an int. The enable and disable members below
        /// take the same AdapterInd and nothing else.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetAdapterFirewallState([System.Runtime.InteropServices.In] int AdapterInd);
        /// <summary>
        /// Takes only the adapter index, so no exception or notification flags are passed.
        /// EnableWindowsFirewall takes two such flags.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int EnableAdapterFirewall([System.Runtime.InteropServices.In] int AdapterInd);
        /// <summary>
        /// Counterpart of EnableAdapterFirewall, with the same single argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(48)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DisableAdapterFirewall([System.Runtime.InteropServices.In] int AdapterInd);
        /// <summary>
        /// Both flags are plain out ints, so no conversion to bool happens here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetWindowsFirewallStatus(out int ExceptionsNotAllowed, out int NotificationsDisabled);
        /// <summary>
        /// Takes the same two int flags, in the same order, that GetWindowsFirewallStatus writes to
        /// its out parameters, so values read there can be passed straight back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int EnableWindowsFirewall([System.Runtime.InteropServices.In] int ExceptionsNotAllowed, [System.Runtime.InteropServices.In] int NotificationsDisabled);
        /// <summary>
        /// Takes no arguments, unlike DisableAdapterFirewall, so no adapter is named.
        /// </summary>
        [System.Runtime.InteropServices.DispId(51)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DisableWindowsFirewall();
        /// <summary>
        /// Sends one in-only BSTR. Whether it reaches a log depends on state set by EnableLog and
        /// DisableLog, which this interface does not expose.
        /// </summary>
        [System.Runtime.InteropServices.DispId(52)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int WriteLog([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string Str);
        /// <summary>
        /// Builds a second list, indexed by NetAdapterInd in the NetAdapter members. NetAdapterInd
        /// and AdapterInd are separate ints, so a number valid in one list need not name the same
        /// adapter in the other.
        /// </summary>
        [System.Runtime.InteropServices.DispId(53)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int EnumerateAllNetAdapters();
        /// <summary>
        /// The explicit In and Out on this by-ref BSTR marshal it the same way as the plain ref in
        /// GetAdapterName. MaxCount again goes as a separate int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(54)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetNetAdapterName([System.Runtime.InteropServices.In] int NetAdapterInd, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string NetAdapterName, [System.Runtime.InteropServices.In] int MaxCount);
        /// <summary>
        /// Returns the GUID as text through the in-out BSTR, not as a System.Guid. Use new
        /// Guid(string) if a typed value is needed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetNetAdapterGUID([System.Runtime.InteropServices.In] int NetAdapterInd, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string NetAdapterGuid, [System.Runtime.InteropServices.In] int MaxCount);
        /// <summary>
        /// Returns the state as a bare int. EnableNetAdapter, DisableNetAdapter and
        /// RestartNetAdapter act on the same NetAdapterInd.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetNetAdapterState([System.Runtime.InteropServices.In] int NetAdapterInd);
        /// <summary>
        /// Takes only NetAdapterInd and returns one int. Read GetNetAdapterState afterwards to see
        /// the resulting state.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int EnableNetAdapter([System.Runtime.InteropServices.In] int NetAdapterInd);
        /// <summary>
        /// Counterpart of EnableNetAdapter, with the same single NetAdapterInd.
        /// </summary>
        [System.Runtime.InteropServices.DispId(58)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DisableNetAdapter([System.Runtime.InteropServices.In] int NetAdapterInd);
        /// <summary>
        /// Takes the same single NetAdapterInd as the enable and disable calls and returns one int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int RestartNetAdapter([System.Runtime.InteropServices.In] int NetAdapterInd);
        /// <summary>
        /// Uses the six out-int octet layout of GetAvailableNetworkMac. For example,
        /// 00-1A-2B-3C-4D-5E arrives as d1 through d6 = 0, 26, 43, 60, 77, 94.
        /// </summary>
        [System.Runtime.InteropServices.DispId(60)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetAdapterMac([System.Runtime.InteropServices.In] int AdapterInd, out int d1, out int d2, out int d3, out int d4, out int d5, out int d6);
        /// <summary>
        /// Like GetAdapterIPInfo but with no DHCPEnabled parameter. The three strings are in-out
        /// BSTRs, so each needs an assigned variable and is replaced by what comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetAdapterCurrentIPInfo([System.Runtime.InteropServices.In] int AdapterInd, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string IP, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Mask, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Gateway, [System.Runtime.InteropServices.In] int MaxCount);
        /// <summary>
        /// The NetAdapterInd form of GetAdapterCurrentIPInfo, with the same three in-out strings
        /// and MaxCount.
        /// </summary>
        [System.Runtime.InteropServices.DispId(62)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetNetAdapterCurrentIPInfo([System.Runtime.InteropServices.In] int NetAdapterInd, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string IP, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Mask, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Gateway, [System.Runtime.InteropServices.In] int MaxCount);
        /// <summary>
        /// The NetAdapterInd form of GetAdapterIPInfo, with the same out int DHCPEnabled placed
        /// between the strings and MaxCount.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetNetAdapterIPInfo([System.Runtime.InteropServices.In] int NetAdapterInd, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string IP, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Mask, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Gateway, out int DHCPEnabled, [System.Runtime.InteropServices.In] int MaxCount);
        /// <summary>
        /// Same argument order as SetAdapterIPInfo, with NetAdapterInd in place of AdapterInd. All
        /// three strings are in-only, so nothing is written back to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SetNetAdapterIPInfo([System.Runtime.InteropServices.In] int NetAdapterInd, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string IP, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string Mask, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string Gateway, [System.Runtime.InteropServices.In] int DHCPEnabled);
        /// <summary>
        /// Same six out-int layout as GetAdapterMac, indexed by NetAdapterInd instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(65)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetNetAdapterMac([System.Runtime.InteropServices.In] int NetAdapterInd, out int d1, out int d2, out int d3, out int d4, out int d5, out int d6);
        /// <summary>
        /// The NetAdapterInd form of GetAdapterFirewallState, returning the state as a bare int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(66)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetNetAdapterFirewallState([System.Runtime.InteropServices.In] int NetAdapterInd);
        /// <summary>
        /// The NetAdapterInd form of EnableAdapterFirewall, again with no further options.
        /// </summary>
        [System.Runtime.InteropServices.DispId(67)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int EnableNetAdapterFirewall([System.Runtime.InteropServices.In] int NetAdapterInd);
        /// <summary>
        /// The NetAdapterInd form of DisableAdapterFirewall.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int DisableNetAdapterFirewall([System.Runtime.InteropServices.In] int NetAdapterInd);
        /// <summary>
        /// Takes its source as an in-only BSTR instead of a file name, as LoadTmpProfile does.
        /// SaveTmpProfileToString works in the opposite direction.
        /// </summary>
        [System.Runtime.InteropServices.DispId(69)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int LoadTmpProfileFromString([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string Str);
        /// <summary>
        /// Takes a network name as an in-only BSTR and returns an int, the opposite direction to
        /// GetAvailableNetworkName. It relates to the scan list of the given AdapterInd.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetAvailableNetworkIndex([System.Runtime.InteropServices.In] int AdapterInd, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string NetName);
        /// <summary>
        /// Same shape as GetAvailableNetworkIndex, but tied to the profile list from
        /// EnumerateProfiles rather than the scan list.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetProfileNetworkIndex([System.Runtime.InteropServices.In] int AdapterInd, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string NetName);
        /// <summary>
        /// Takes the six octets as in ints, in the d1-first order the Mac getters write, so their
        /// outputs can be passed straight in. It is the address-based counterpart of
        /// ConnectToNetwork.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ConnectToNetworkByMAC([System.Runtime.InteropServices.In] int AdapterInd, [System.Runtime.InteropServices.In] int d1, [System.Runtime.InteropServices.In] int d2, [System.Runtime.InteropServices.In] int d3, [System.Runtime.InteropServices.In] int d4, [System.Runtime.InteropServices.In] int d5, [System.Runtime.InteropServices.In] int d6);
        /// <summary>
        /// Writes profile text into an in-out BSTR, with MaxCount sent beside it as a separate int.
        /// It pairs with LoadTmpProfileFromString.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SaveTmpProfileToString([System.Runtime.InteropServices.In] int ProfileHandle, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Str, [System.Runtime.InteropServices.In] int MaxCount);
        /// <summary>
        /// Returns a per-network channel from the scan list, with NetworkInd counted as in the
        /// other GetAvailableNetwork members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(74)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetAvailableNetworkChannel([System.Runtime.InteropServices.In] int AdapterInd, [System.Runtime.InteropServices.In] int NetworkInd);
        /// <summary>
        /// The answer for one entry of the EnumerateAllNetAdapters list comes back as an int, not a
        /// bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(75)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int IsNetAdapterWiFi([System.Runtime.InteropServices.In] int NetAdapterInd);
        /// <summary>
        /// Takes no arguments, like IsNativeWIFI, and both report through the int result with no
        /// conversion to bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(76)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int IsDirectWIFI();
        /// <summary>
        /// OptionIndex selects a setting that takes no adapter index. SetLibraryOption writes
        /// through the same index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(77)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetLibraryOption([System.Runtime.InteropServices.In] int OptionIndex);
        /// <summary>
        /// Value is a bare int. Unlike SetAdapterOption, no adapter index is passed, so the setting
        /// is not per adapter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(78)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SetLibraryOption([System.Runtime.InteropServices.In] int OptionIndex, [System.Runtime.InteropServices.In] int Value);
        /// <summary>
        /// Takes a file name and an int of flags, both in-only. SetStorageData and GetStorageData
        /// below carry the data itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(79)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SetStorageOptions([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string FileName, [System.Runtime.InteropServices.In] int Flags);
        /// <summary>
        /// Length is sent as its own int, and the marshaller does not compare it with the length of
        /// StorageData.
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int SetStorageData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string StorageData, [System.Runtime.InteropServices.In] int Length);
        /// <summary>
        /// The only out string in the interface. Nothing is sent in, the runtime turns the returned
        /// BSTR into a managed string and frees the native copy, and MaxLength goes as a plain int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetStorageData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string StorageData, [System.Runtime.InteropServices.In] int MaxLength);
        /// <summary>
        /// Only the folder path crosses the boundary, as an in-only BSTR. UninstallDriver below
        /// takes no arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int InstallDriver([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string FolderPath);
        /// <summary>
        /// Takes no arguments, unlike InstallDriver, so no folder path is passed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(83)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int UninstallDriver();
        /// <summary>
        /// A per-adapter check whose answer comes back as an int, not a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(84)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int CheckNdisAvailable([System.Runtime.InteropServices.In] int AdapterInd);
    }
}
